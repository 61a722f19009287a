using System.Runtime.Serialization;

namespace RalleTro.TTC.Common
{
    [DataContract]
    public class JalmevoApiUserSettings
    {
    }
}
