/*
 * Serializable TtcException subtype that adds no state. All four constructors forward unchanged to
 * the base, and the last one is for deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  [Serializable]
  public class InvalidTemplateFileException : Jalmevo.Shared.Exceptions.TtcException
  {
    public InvalidTemplateFileException() { }

    public InvalidTemplateFileException(string message) : base(message) { }

    public InvalidTemplateFileException(string message, Exception inner) : base(message, inner) { }

    protected InvalidTemplateFileException(
      SerializationInfo info, 
      StreamingContext context) 
        : base(info, context) { }
  }
}
