/*
 * Signals an invalid requisite of a document signer; a TtcException offering the usual message,
 * inner-exception and deserialization constructors and adding no state of its own.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
	public class InvalidDocumentSignerRequisiteException : TtcException
	{
		public InvalidDocumentSignerRequisiteException()
			: base()
		{ }
		public InvalidDocumentSignerRequisiteException(string message)
			: base(message)
		{ }

		public InvalidDocumentSignerRequisiteException(string message, Exception inner)
			: base(message, inner)
		{ }

		protected InvalidDocumentSignerRequisiteException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
	}
}
