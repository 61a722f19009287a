/*
 * Serializable exception with no extra state, derived from TtcException. Its constructors forward
 * message and inner exception, and the protected one serves deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  [Serializable]
  public class ExportDocumentException : Jalmevo.Shared.Exceptions.TtcException
  {
    public ExportDocumentException() { }

    public ExportDocumentException(string message)
      : base(message)
    {
    }

    public ExportDocumentException(string message, Exception inner)
      : base(message, inner)
    {
    }

    protected ExportDocumentException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
