/*
 * Signals a failure to add a document to a pack; it extends the import exception with a
 * content-warning flag that callers read through IsContentWarning.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
    public class AddDocumentToPackException : ImportDocumentException
    {
		/// <summary>
		/// Set only by the two constructors taking isContentWarning; every other constructor leaves
		/// it false.
		/// </summary>
		private bool _isContentWarning;

        public AddDocumentToPackException()
            : base()
        { }

        public AddDocumentToPackException(string message)
            : base(message)
        { }

        public AddDocumentToPackException(string message, bool isContentWarning)
            : base(message)
        {
            _isContentWarning = isContentWarning;
        }

        public AddDocumentToPackException(string message, Exception inner)
            : base(message, inner)
        { }

        public AddDocumentToPackException(string message, Exception inner, bool isContentWarning)
            : base(message, inner)
        {
            _isContentWarning = isContentWarning;
        }

        public bool IsContentWarning()
        {
            return _isContentWarning;
        }

        protected AddDocumentToPackException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
