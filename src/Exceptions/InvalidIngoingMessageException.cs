/*
 * Serializable TtcException subtype that adds no members. The four constructors forward directly
 * to the base, with the last one used when deserializing.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  [Serializable]
  public class InvalidIngoingMessageException : Jalmevo.Shared.Exceptions.TtcException
  {
    public InvalidIngoingMessageException() { }

    public InvalidIngoingMessageException(string message) : base(message) { }

    public InvalidIngoingMessageException(string message, Exception inner) : base(message, inner) { }

    protected InvalidIngoingMessageException(
      SerializationInfo info, 
      StreamingContext context)
        : base(info, context) { }
  }
}
