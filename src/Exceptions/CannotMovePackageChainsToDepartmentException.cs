/*
 * Signals that package chains could not be moved to a department. It inherits the PackageChains
 * list and its comma-joined labels from PackageChainBundleException and adds only the usual
 * exception constructors.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
    [Serializable]
    public class CannotMovePackageChainsToDepartmentException : PackageChainBundleException
    {
        public CannotMovePackageChainsToDepartmentException()
            : base()
        { }
        public CannotMovePackageChainsToDepartmentException(string message)
            : base(message)
        { }

        public CannotMovePackageChainsToDepartmentException(string message, Exception inner)
            : base(message, inner)
        { }

        /// <summary>
        /// Deserialization constructor for the Serializable contract; it defers entirely to the
        /// base.
        /// </summary>
        protected CannotMovePackageChainsToDepartmentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
