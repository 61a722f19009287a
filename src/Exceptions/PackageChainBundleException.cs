/*
 * Base for errors that concern a set of package chains. Callers attach the affected chains to
 * PackageChains, and PackageChainsAsString renders their labels as one comma-separated line for
 * messages.
 */
using System.Collections.Generic;
using System.Text;
using RalleTro.TTC.Common.BE;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
    using System;
    using System.Runtime.Serialization;
    using Jalmevo.Shared.Exceptions;

    [Serializable]
    public class PackageChainBundleException : TtcException
    {
        /// <summary>
        /// Starts null; no constructor fills it, so it stays null until PackageChains is assigned.
        /// </summary>
        private IList<GenericEntity> _packageChains;

        public PackageChainBundleException()
            : base()
        { }
        public PackageChainBundleException(string message)
            : base(message)
        { }

        public PackageChainBundleException(string message, Exception inner)
            : base(message, inner)
        { }

        protected PackageChainBundleException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public IList<GenericEntity> PackageChains
        {
            get { return _packageChains; }
            // Keeps the caller's list itself without copying it.
            set { _packageChains = value; }
        }

        public string PackageChainsAsString
        {
            get
            {
                var result = new StringBuilder();
                if (_packageChains != null)
                {
                    foreach (var packageChain in _packageChains)
                    {
                        result.Append(packageChain.Label).Append(", ");
                    }
                }
                // Each label gets a trailing ", " and Trim then strips spaces and commas from both
                // ends; e.g. labels A and B give "A, B", and a null or empty list gives an empty
                // string.
                return result.ToString().Trim(new[] { ' ', ',' });
            }
        }
    }
}
