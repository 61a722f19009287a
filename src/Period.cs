/*
 * Holds a period's code, description and version as plain strings.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
    public class Period
    {
        public String Code { get; set; }
        public String Description { get; set; }
        public String Version { get; set; }
    }
}
