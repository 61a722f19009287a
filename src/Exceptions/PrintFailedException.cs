/*
 * Signals that printing failed; a serializable TtcException with the usual message,
 * inner-exception and deserialization constructors and no state of its own.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
    [Serializable]
    public class PrintFailedException : TtcException
    {
        public PrintFailedException()
            : base()
        {
        }

        public PrintFailedException(string message)
            : base(message)
        {
        }

        public PrintFailedException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected PrintFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
