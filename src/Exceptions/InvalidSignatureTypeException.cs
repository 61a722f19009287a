/*
 * Serializable TtcException subtype without added fields. The constructors pass message and inner
 * exception through to the base, and the protected one is used for deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{

  [Serializable]
  public class InvalidSignatureTypeException : Jalmevo.Shared.Exceptions.TtcException
  {
    public InvalidSignatureTypeException()
    {
    }

    public InvalidSignatureTypeException(string message)
      : base(message)
    {
    }

    public InvalidSignatureTypeException(string message, Exception inner)
      : base(message, inner)
    {
    }

    protected InvalidSignatureTypeException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
