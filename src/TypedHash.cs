using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE
{
    [DataContract]
    public class TypedHash
    {
    }
}
