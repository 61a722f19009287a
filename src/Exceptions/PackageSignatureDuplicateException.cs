/*
 * Signals a duplicate package signature, optionally naming the affected package through PackageId.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
    [Serializable]
    public class PackageSignatureDuplicateException : TtcException
    {
        public PackageSignatureDuplicateException()
            : base()
        {
        }

        public PackageSignatureDuplicateException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Chains to the message constructor, then records the package; all other constructors
        /// leave PackageId as Guid.Empty.
        /// </summary>
        public PackageSignatureDuplicateException(string message, Guid packageId)
            : this(message)
        {
            PackageId = packageId;
        }

        public PackageSignatureDuplicateException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected PackageSignatureDuplicateException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The private setter means only the constructor taking a Guid assigns it.
        /// </summary>
        public Guid PackageId { get; private set; }
    }
}
