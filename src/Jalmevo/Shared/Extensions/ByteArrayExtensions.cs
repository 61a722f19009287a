using System.IO;
using System.IO.Compression;

namespace Jalmevo.Shared.Extensions
{
    /// <summary>
    /// GZip packing of byte arrays.
    /// </summary>
    public static class ByteArrayExtensions
    {
        public static byte[] CompressGZip(this byte[] data)
        {
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        public static byte[] DecompressGZip(this byte[] data)
        {
            using (var gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                gzip.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
