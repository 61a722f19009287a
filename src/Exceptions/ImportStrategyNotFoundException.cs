/*
 * Signals that no import strategy was found; a serializable TtcException with the usual message,
 * inner-exception and deserialization constructors and no state of its own.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
	[Serializable]
	public class ImportStrategyNotFoundException : TtcException
	{
		public ImportStrategyNotFoundException()
			: base()
		{ }
		public ImportStrategyNotFoundException(string message)
			: base(message)
		{ }

		public ImportStrategyNotFoundException(string message, Exception inner)
			: base(message, inner)
		{ }

		protected ImportStrategyNotFoundException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
	}
}
