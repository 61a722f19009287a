/*
 * A name/value pair written as two XML attributes, Name and Value, used as an item of a document
 * action's AdditionalData array.
 */
using System;
using System.Xml.Serialization;

namespace RalleTro.TTC.DocFlow.BE.DocumentAction
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AdditionalParameter
    {
        [XmlAttribute(AttributeName = "Name")]
        public string Name { get; set; }

        [XmlAttribute(AttributeName = "Value")]
        public string Value { get; set; }
    }
}
