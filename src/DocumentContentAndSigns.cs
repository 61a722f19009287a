/*
 * Pairs a document's binary content with its package signatures. The one-argument constructor
 * starts with an empty signature list, so callers can add to Signs without a null check.
 */
using System.Collections.Generic;

namespace RalleTro.TTC.DocFlow.BE
{
    public class DocumentContentAndSigns
    {
        public byte[] DocumenBinaryContent { get; set; }
        public IList<PackageSignature> Signs { get; set; }

        public DocumentContentAndSigns(byte[] documenBinaryContent, IList<PackageSignature> signs)
        {
          DocumenBinaryContent = documenBinaryContent;
          Signs = signs;
        }

        public DocumentContentAndSigns(byte[] documenBinaryContent)
        {
          DocumenBinaryContent = documenBinaryContent;
          Signs = new List<PackageSignature>();
        }
      }
}
