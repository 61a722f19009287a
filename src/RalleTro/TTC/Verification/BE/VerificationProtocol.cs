using System.Text;

namespace RalleTro.TTC.Verification.BE
{
    /// <summary>
    /// Verification protocol; its text is kept in windows-1251.
    /// </summary>
    public class VerificationProtocol
    {
        public static readonly Encoding ProtocolEncoding = Encoding.GetEncoding(1251);
    }
}
