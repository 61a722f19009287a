/*
 * Holds the document status for a package chain together with its raw check protocol bytes.
 */
using System;
using Jalmevo.TTC.Reglament.BE;
using RalleTro.TTC.Verification.BE;

namespace RalleTro.TTC.DocFlow.BE
{
    public class DocumentBatchData
    {
        public Guid PackageChainId { get; set; }

        public DocumentStatus Status { get; set; }

        public byte[] CheckProtocol { get; set; }

        /// <summary>
        /// Decodes the bytes with VerificationProtocol's own encoding. Returns an empty string when
        /// there is no protocol.
        /// </summary>
        public string GetCheckProtocolAsString()
        {
            return (CheckProtocol != null) ? VerificationProtocol.ProtocolEncoding.GetString(CheckProtocol) : string.Empty;
        }
    }
}
