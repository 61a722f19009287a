/*
 * Declares three exceptions: DocFlowException for document flow errors, ExchangeDirectionException
 * derived from it, and RequisiteException. Only ExchangeDirectionException copies its message into
 * the inherited CustomMessageForAsyncOutput member.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
	[Serializable]
	public class DocFlowException : TtcException
	{
		public DocFlowException()
			: base()
		{ }

		public DocFlowException(string message)
			: base(message)
		{ }


		public DocFlowException(string message, Exception inner)
			: base(message, inner)
		{ }

		protected DocFlowException(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{ }
	}

	public class ExchangeDirectionException : DocFlowException
	{
		public ExchangeDirectionException()
			: base()
		{ }

		/// <summary>
		/// The message is also stored in CustomMessageForAsyncOutput; the parameterless and
		/// deserialization constructors leave it unset.
		/// </summary>
		public ExchangeDirectionException(string message)
			: base(message)
		{
			CustomMessageForAsyncOutput = message;
		}

		public ExchangeDirectionException(string message, Exception inner)
			: base(message, inner)
		{
			CustomMessageForAsyncOutput = message;
		}

		protected ExchangeDirectionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{ }
	}

	/// <summary>
	/// Derives from TtcException directly, so a handler catching DocFlowException does not catch
	/// it.
	/// </summary>
	public class RequisiteException : TtcException
	{
		public RequisiteException()
			: base()
		{ }
		public RequisiteException(string message)
			: base(message)
		{ }


		public RequisiteException(string message, Exception inner)
			: base(message, inner)
		{ }

		protected RequisiteException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
	}
}
