/*
 * Wraps any IDocumentFile so it can pass through .NET runtime serialization. Its properties
 * delegate to the wrapped file, and the custom serialization writes the image gzip-compressed
 * together with the name, encoding code page and size. On deserialization the image is
 * decompressed and a PlainDocumentFile is rebuilt, so after a round trip WrappedFileData is a
 * PlainDocumentFile whatever the original type was.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace RalleTro.TTC.DocFlow.BE
{
    using Jalmevo.Shared.Extensions;
    using Jalmevo.TTC.Reglament;

    [Serializable]
    public sealed class GZipSerializableFileData : IDocumentFile, ISerializable
    {
        [NonSerialized]
        private readonly IDocumentFile _wrappedFileData;

        public GZipSerializableFileData(IDocumentFile baseFileData)
        {
            if (baseFileData == null)
            {
                throw new ArgumentNullException("baseFileData");
            }

            _wrappedFileData = baseFileData;
        }

        private GZipSerializableFileData(SerializationInfo info, StreamingContext context)
        {
            // A null "zip" entry, written for a null image, gives a null image instead of a
            // decompression attempt.
            var zip = info.GetValue("zip", typeof(byte[])) as byte[];
            var image = zip != null ? zip.DecompressGZip() : null;
            string name = info.GetString("name");
            int encodingCodePage = info.GetInt32("encoding");
            long size = info.GetInt64("size");
            // Code page 0 is the marker for no encoding, so Encoding stays null; any other value
            // is looked up with Encoding.GetEncoding.
            Encoding encoding = encodingCodePage != 0 ? Encoding.GetEncoding(encodingCodePage) : null;

            // Size is assigned explicitly, so the rebuilt file reports the stored size and not the
            // length of the decompressed image; a stored -1 stays -1.
            _wrappedFileData = new PlainDocumentFile
                {
                    Encoding = encoding,
                    Image = image,
                    Name = name,
                    Size = size
                };
        }

        #region IDocumentFile implementation

        /// <summary>
        /// Setters write through to the wrapped file, so changes appear on the original object too.
        /// </summary>
        public string Name
        {
            get
            {
                return _wrappedFileData.Name;
            }
            set
            {
                _wrappedFileData.Name = value;
            }
        }

        public byte[] Image
        {
            get
            {
                return _wrappedFileData.Image;
            }
            set
            {
                _wrappedFileData.Image = value;
            }
        }

        public Encoding Encoding
        {
            get
            {
                return _wrappedFileData.Encoding;
            }
            set
            {
                _wrappedFileData.Encoding = value;
            }
        }

        public long Size
        {
            get
            {
                return _wrappedFileData.Size;
            }
            set
            {
                _wrappedFileData.Size = value;
            }
        }

        #endregion

        public IDocumentFile WrappedFileData
        {
            get { return _wrappedFileData; }
        }

        #region ISerializable implementation

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("zip", Image != null ? Image.CompressGZip() : null);
            info.AddValue("name", Name);
            // A missing encoding is written as code page 0, the value the deserialization
            // constructor checks for.
            int encodingCodePage = Encoding != null ? Encoding.CodePage : 0;
            info.AddValue("encoding", encodingCodePage);
            info.AddValue("size", Size);
        }

        #endregion
    }
}
