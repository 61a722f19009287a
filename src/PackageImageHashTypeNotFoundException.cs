/*
 * Signals that no hash type was found for a package image; it derives from System.Exception
 * directly, not from TtcException.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
    [Serializable]
    public class PackageImageHashTypeNotFoundException : Exception
    {
        public PackageImageHashTypeNotFoundException()
        {
        }

        public PackageImageHashTypeNotFoundException(string message)
            : base(message)
        {
        }

        public PackageImageHashTypeNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
