using System;
using System.Runtime.Serialization;

namespace Jalmevo.Shared.Exceptions
{
    /// <summary>
    /// Base of the service's own errors. CustomMessageForAsyncOutput is the text shown to a caller
    /// that waits for the result asynchronously; it is null unless a subclass sets it.
    /// </summary>
    [Serializable]
    public class TtcException : Exception
    {
        public TtcException()
        {
        }

        public TtcException(string message)
            : base(message)
        {
        }

        public TtcException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected TtcException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public string CustomMessageForAsyncOutput { get; protected set; }
    }
}
