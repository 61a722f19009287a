/*
 * Holds an exported file's name, content type and raw bytes.
 */
namespace RalleTro.TTC.DocFlow.BE
{
    public class ExportData
    {
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public byte[] Content { get; set; }
    }
}
