/*
 * Serializable exception derived from TtcException that holds nothing extra. Every constructor
 * forwards to the base, including the protected deserialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  [Serializable]
  public class InvalidOutgoingMessageException : Jalmevo.Shared.Exceptions.TtcException
  {
    public InvalidOutgoingMessageException() { }

    public InvalidOutgoingMessageException(string message) : base(message) { }

    public InvalidOutgoingMessageException(string message, Exception inner) : base(message, inner) { }

    protected InvalidOutgoingMessageException(
      SerializationInfo info, 
      StreamingContext context) 
        : base(info, context) { }
  }
}
