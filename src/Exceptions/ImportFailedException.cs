/*
 * Signals a failed import together with an ImportFailedErrorCode. Neither public constructor is
 * parameterless, so every directly created instance is given a reason code.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;
using RalleTro.TTC.DocFlow.BE.Import;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
    [Serializable]
    public class ImportFailedException : TtcException
    {
        public ImportFailedException(string message, ImportFailedErrorCode reasonCode)
            : base(message)
        {
            ReasonCode = reasonCode;
        }

        public ImportFailedException(string message, Exception innerException, ImportFailedErrorCode reasonCode)
            : base(message, innerException)
        {
            ReasonCode = reasonCode;
        }

        protected ImportFailedException(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        /// <summary>
        /// Public setter, so the code can also be changed after construction.
        /// </summary>
        public ImportFailedErrorCode ReasonCode { get; set; }
    }
}
