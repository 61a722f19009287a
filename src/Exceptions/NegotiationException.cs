/*
 * Signals an error during negotiation; a serializable TtcException offering the usual message,
 * inner-exception and deserialization constructors, with no state of its own.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
        [Serializable]
        public class NegotiationException : TtcException
        {
            public NegotiationException()
                : base()
            { }
            public NegotiationException(string message)
                : base(message)
            { }

            public NegotiationException(string message, Exception inner)
                : base(message, inner)
            { }

            protected NegotiationException(SerializationInfo info, StreamingContext context)
                : base(info, context)
            { }
        }
}
