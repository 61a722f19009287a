/*
 * Signals that a package chain was not found; a serializable TtcException with the usual message,
 * inner-exception and deserialization constructors and no state of its own.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE
{
    [Serializable]
    public class PackageChainNotFoundException : TtcException
    {
        public PackageChainNotFoundException()
            : base()
        { }
        public PackageChainNotFoundException(string message)
            : base(message)
        { }

        public PackageChainNotFoundException(string message, Exception inner)
            : base(message, inner)
        { }

        protected PackageChainNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
