/*
 * Maps a requisite XML tree. A root "document" element holds "group" elements, and each group has
 * a "name" attribute, nested groups and "data" items. Each data item takes its name from an
 * attribute and its value from the element text. Constructors start every list empty, so new
 * objects have no null lists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RalleTro.TTC.DocFlow.BE
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false, ElementName = "document")]
    public class RequisiteDocument
    {
        public RequisiteDocument()
        {
            Groups = new List<RequisiteGroup>();
        }

        [XmlElement("group")]
        public List<RequisiteGroup> Groups { get; set; }
    }

    public class RequisiteGroup
    {
        /// <summary>
        /// Groups nest recursively, so a tree of any depth maps onto this one type.
        /// </summary>
        public RequisiteGroup()
        {
            DataItems = new List<RequisiteData>();
            Groups = new List<RequisiteGroup>();
        }

        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }

        [XmlElement("group")]
        public List<RequisiteGroup> Groups { get; set; }

        [XmlElement("data")]
        public List<RequisiteData> DataItems { get; set; }
    }

    /// <summary>Unified Abstract Requisite Item </summary>
    public class RequisiteData
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
