/*
 * TtcException subtype with no state of its own. It is not marked [Serializable], though it keeps
 * the protected serialization constructor, and its other constructors only forward message and
 * inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
	/// <summary>
	/// Класс - неверный реквизит
	/// </summary>
	public class InvalideDocumentRequisiteException : Jalmevo.Shared.Exceptions.TtcException
	{
		public InvalideDocumentRequisiteException()
			: base()
		{ }

		public InvalideDocumentRequisiteException(string message)
			: base(message)
		{ }

		public InvalideDocumentRequisiteException(string message, System.Exception inner)
			: base(message, inner)
		{ }

		protected InvalideDocumentRequisiteException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
	}
}
