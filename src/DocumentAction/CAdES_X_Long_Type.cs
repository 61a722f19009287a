/*
 * Describes the XML shape of a signer for System.Xml.Serialization: Signer holds exactly one child
 * element, and SignerCertificate carries a certificate's thumbprint and serial number as XML
 * attributes. Warning 1591, about missing XML documentation on public members, is turned off for
 * these types.
 */
#pragma warning disable 1591

namespace RalleTro.TTC.DocFlow.BE.DocumentAction
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Signer {
        
        /// <summary>
        /// Holds either a SignerCertificate, read from a Certificate element, or a SignerPerson,
        /// read from a Person element. On writing, the runtime type picks the element name, and an
        /// object of any other type cannot be serialized.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(SignerCertificate), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Person", typeof(SignerPerson), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SignerCertificate {
        
        /// <summary>
        /// Thumbprint and serial number are kept as the raw attribute strings, and nothing here
        /// checks their format.
        /// </summary>
        private string thumbprintField;
        
        private string serialNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Thumbprint")]
        public string Thumbprint {
            get {
                return this.thumbprintField;
            }
            set {
                this.thumbprintField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SerialNumber")]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }

}
