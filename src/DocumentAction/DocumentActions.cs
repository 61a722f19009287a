/*
 * Root DocumentActions element holding repeated Document elements, one per DocumentAction, with no
 * wrapping array element in between.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RalleTro.TTC.DocFlow.BE.DocumentAction
{
    [XmlRoot(ElementName = "DocumentActions", Namespace = "", IsNullable = false)]
    public class DocumentActions
    {
        [XmlElement(ElementName = "Document", Form = XmlSchemaForm.Unqualified)]
        public DocumentAction[] Actions { get; set; }
    }
}
