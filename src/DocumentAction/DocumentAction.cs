/*
 * Represents one document action as XML and converts it to and from bytes with XmlSerializer. The
 * action type lives in a nullable backing property that XML ignores. The Action attribute reads
 * and writes that value through a non-nullable wrapper.
 */
using System;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using Jalmevo.TTC.Reglament.BE.ReglamentDefinition;

namespace RalleTro.TTC.DocFlow.BE.DocumentAction
{
    [XmlRoot(ElementName = "Document", Namespace = "", IsNullable = true)]
    public class DocumentAction
    {
        [XmlAttribute(AttributeName = "InternalId", Form = XmlSchemaForm.Unqualified)]
        public Guid InternalIdentifier { get; set; }

        [XmlElement(ElementName = "Comment", Form = XmlSchemaForm.Unqualified)]
        public string Comment { get; set; }

        /// <summary>
        /// Reading this while ActionTypeData is null throws InvalidOperationException. Serializing
        /// an action whose type was never set hits this too.
        /// </summary>
        [XmlAttribute(AttributeName = "Action", Form = XmlSchemaForm.Unqualified)]
        public DocumentActionType ActionType
        {
            get { return ActionTypeData.Value; }
            set { ActionTypeData = value; }
        }

        [XmlArrayItem(IsNullable = false, Form = XmlSchemaForm.Unqualified)]
        public Signer[] Signers { get; set; }

        [XmlArrayItem(IsNullable = false, Form = XmlSchemaForm.Unqualified)]
        public AdditionalParameter[] AdditionalData { get; set; }

        [XmlIgnore]
        public DocumentActionType? ActionTypeData { get; set; }

        /// <summary>
        /// Builds a new XmlSerializer on each call and returns the whole written buffer as a byte
        /// array.
        /// </summary>
        public byte[] Serialize()
        {
            var xmlSerializer = new XmlSerializer(typeof(DocumentAction));
            using (var stream = new MemoryStream())
            {
                xmlSerializer.Serialize(stream, this);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// XmlSerializer throws InvalidOperationException on bytes that do not hold a Document
        /// element in the empty namespace.
        /// </summary>
        public static DocumentAction Deserialize(byte[] body)
        {
            var xmlSerializer = new XmlSerializer(typeof(DocumentAction));
            using (var stream = new MemoryStream(body))
            {
                return (DocumentAction) xmlSerializer.Deserialize(stream);
            }
        }
    }
}
