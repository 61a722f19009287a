/*
 * Exception for a document that cannot be found. It derives from TtcException and provides the
 * usual set of constructors.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE
{
    [Serializable]
    public class DocumentNotFoundException : TtcException
    {
        public DocumentNotFoundException()
        {
        }

        public DocumentNotFoundException(string message)
            : base(message)
        {
        }

        public DocumentNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Serialization constructor that goes with [Serializable]. It lets the exception be
        /// rebuilt from SerializationInfo, for example after crossing an app-domain boundary.
        /// </summary>
        protected DocumentNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
