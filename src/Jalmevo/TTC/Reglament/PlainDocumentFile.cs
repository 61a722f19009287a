/*
 * Simple in-memory IDocumentFile whose Size falls back to the image length until a size is
 * assigned explicitly.
 */
using System.Text;

namespace Jalmevo.TTC.Reglament
{
    using RalleTro.TTC.DocFlow.BE;

    public class PlainDocumentFile : IDocumentFile
    {
        private long? _size;

        #region DocumentFile Members

        public string Name { get; set; }
        public byte[] Image { get; set; }
        public Encoding Encoding { get; set; }

        public long Size
        {
            get
            {
                if (_size != null)
                {
                    return _size.GetValueOrDefault();
                }
                // With no size assigned, a null image gives -1 and a 10-byte image gives 10; once
                // a size is set it wins, even if Image changes later.
                return Image == null ? -1 : Image.LongLength;
            }
            set { _size = value; }
        }

        #endregion
    }
}
