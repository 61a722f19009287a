/*
 * Signals that a package was not found; a serializable TtcException with the usual message,
 * inner-exception and deserialization constructors and no state of its own.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE
{
    [Serializable]
    public class PackageNotFoundException : TtcException
    {
        public PackageNotFoundException()
            : base()
        { }
        public PackageNotFoundException(string message)
            : base(message)
        { }

        public PackageNotFoundException(string message, Exception inner)
            : base(message, inner)
        { }

        protected PackageNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

}
