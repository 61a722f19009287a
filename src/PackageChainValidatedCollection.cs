/*
 * Holds a list of package chains that share one reason text. It renders their first subjects
 * either as a comma-separated line or as an HTML list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace RalleTro.TTC.DocFlow.BE
{
    public class PackageChainValidatedCollection
    {
        private List<PackageChain> _packageChains;

        public List<PackageChain> PackageChains
        {
            // The list is created on first read, so PackageChains is never null and callers can
            // add to it directly. The property has no setter.
            get
            { 
                if (_packageChains == null)
                {
                    _packageChains = new List<PackageChain>();
                }

                return _packageChains;
            }
        }

        private string _reason;

        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        public string PackageChainsToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (PackageChain packageChain in PackageChains)
            {
                sb.Append(packageChain.FirstSubject).Append(", ");
            }
            // Trimming spaces and commas removes the trailing ", ", so subjects "A" and "B" give
            // "A, B". It also strips those characters from the outer ends of the first and last
            // subjects. An empty list gives "", and a null subject still leaves its ", ".
            return sb.ToString().Trim(new char[] {' ', ','});
        }

        public string PackageChainsToHtmlList()
        {
            StringBuilder sb = new StringBuilder();
            // An empty list still produces "<ul></ul>". Subjects are HTML-encoded.
            sb.Append("<ul>");
            foreach (PackageChain packageChain in PackageChains)
            {
                sb.Append("<li>").Append(HttpUtility.HtmlEncode(packageChain.FirstSubject)).Append("</li>");
            }
            sb.Append("</ul>");
            return sb.ToString();
        }
    }
}
