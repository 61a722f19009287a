#pragma warning disable 1591

namespace RalleTro.TTC.DocFlow.BE.DocumentAction
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SignerPerson {
    }
}
