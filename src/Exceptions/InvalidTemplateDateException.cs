/*
 * Serializable exception derived from TtcException with no members beyond the base. Each
 * constructor forwards its arguments, and the protected one serves deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  [Serializable]
  public class InvalidTemplateDateException : Jalmevo.Shared.Exceptions.TtcException
  {
    public InvalidTemplateDateException() { }

    public InvalidTemplateDateException(string message) : base(message) { }

    public InvalidTemplateDateException(string message, Exception inner) : base(message, inner) { }

    protected InvalidTemplateDateException(
      SerializationInfo info, 
      StreamingContext context)
        : base(info, context) { }
  }
}
