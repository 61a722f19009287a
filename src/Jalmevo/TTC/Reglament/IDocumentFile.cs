using System.Text;

namespace Jalmevo.TTC.Reglament
{
    /// <summary>
    /// A document file: its name, bytes, text encoding and size.
    /// </summary>
    public interface IDocumentFile
    {
        string Name { get; set; }
        byte[] Image { get; set; }
        Encoding Encoding { get; set; }
        long Size { get; set; }
    }
}
