using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    internal static class BinaryRoundTrip
    {
        public static T Of<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
