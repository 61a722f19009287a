using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.Common.Exceptions
{
    /// <summary>
    /// Raised when a requested function is not supported.
    /// </summary>
    [Serializable]
    public class NotSupportedFunctionalityException : TtcException
    {
        public NotSupportedFunctionalityException()
        {
        }

        public NotSupportedFunctionalityException(string message)
            : base(message)
        {
        }

        public NotSupportedFunctionalityException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected NotSupportedFunctionalityException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
