/*
 * Represents an import failure that can gather several child exceptions in InnerExceptions. They
 * are held in a private list type whose ToString prints each child's type, message and stack
 * trace.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
	[Serializable]
	public class ImportDocumentException : TtcException
	{
		private IList<Exception> _innerExceptions;

		public ImportDocumentException()
			: base()
		{ }

		public ImportDocumentException(string message)
			: base(message)
		{ }

		public ImportDocumentException(string message, Exception inner)
			: base(message, inner)
		{ }

		protected ImportDocumentException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }

		public IList<Exception> InnerExceptions
		{
			get
			{
				// Creates an empty list on first read, so the getter never returns null.
				return _innerExceptions ?? (_innerExceptions = new ExceptionsList());
			}
			set
			{
				// Assigning null resets to an empty list; any other value is copied into a new
				// list, so later changes to the caller's collection do not show here.
				if (value == null)
				{
					_innerExceptions = new ExceptionsList();
				}
				else
				{
					_innerExceptions = new ExceptionsList(value);
				}
			}
		}

		[Serializable]
		private class ExceptionsList : List<Exception>
		{
			public ExceptionsList()
			{ }

			public ExceptionsList(IEnumerable<Exception> exceptions) : base(exceptions)
			{ }

			public override string ToString()
			{
				var result = new StringBuilder();
				// Each entry prints as an indexed header, type name, message, stack trace and a
				// dashed separator line; an empty list yields an empty string.
				for (int i = 0; i < Count; i++)
				{
					var exception = this[i];
					result.AppendFormat("Exception[{0}]:", i).AppendLine()
						.AppendFormat("Type: {0}", exception.GetType().FullName).AppendLine()
						.AppendFormat("Message: {0}", exception.Message).AppendLine()
						.AppendFormat("StackTrace: {0}", exception.StackTrace).AppendLine()
						.AppendLine("---------------");
				}

				return result.ToString();
			}
		}
	}
}
