using System.Text;
using Jalmevo.Shared.Extensions;

namespace RalleTro.TTC.Common
{
    /// <summary>
    /// Packs text (as UTF-8) and bytes with GZip; null in gives null out.
    /// </summary>
    public static class ZipUtil
    {
        public static byte[] Zip(string text)
        {
            return text == null ? null : Zip(Encoding.UTF8.GetBytes(text));
        }

        public static byte[] Zip(byte[] data)
        {
            return data == null ? null : data.CompressGZip();
        }

        public static string UnZip(byte[] zip)
        {
            return zip == null ? null : Encoding.UTF8.GetString(UnZipToBytes(zip));
        }

        public static byte[] UnZipToBytes(byte[] zip)
        {
            return zip == null ? null : zip.DecompressGZip();
        }
    }
}
