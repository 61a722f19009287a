/*
 * Null-tolerant accessors for IDocumentFile: each returns null when the file itself is null
 * instead of throwing.
 */
using Jalmevo.TTC.Reglament;

namespace RalleTro.TTC.DocFlow.BE
{
    public static class FileDataExtensions
    {
        public static string SafeGetName(this IDocumentFile fileData)
        {
            if (fileData == null)
            {
                return null;
            }

            return fileData.Name;
        }

        public static byte[] SafeGetImage(this IDocumentFile fileData)
        {
            if (fileData == null)
            {
                return null;
            }

            return fileData.Image;
        }

        public static string SafeGetEncodingName(this IDocumentFile fileData)
        {
            // Also returns null when the file has no encoding; otherwise it gives the encoding's
            // web name, e.g. "utf-8" for UTF-8.
            if (fileData == null || fileData.Encoding == null)
            {
                return null;
            }

            return fileData.Encoding.WebName;
        }
    }
}
