/*
 * Links an incoming and an outgoing template id under an integer id, with a flag for showing an
 * adviser.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
    public class DocCompatibilityInfo
    {
        public int Id { get; set; }
        public bool ShowAdviser { get; set; }
        public Guid TempateIdIn { get; set; }
        public Guid TempateIdOut { get; set; }
    }
}
