/*
 * Serializable subtype of NotSupportedFunctionalityException with no extra state. Every
 * constructor hands its arguments to the base, including the protected one used during
 * deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
 
  [Serializable]
  public class ReglamentNotSupportedException : RalleTro.TTC.Common.Exceptions.NotSupportedFunctionalityException
  {
    public ReglamentNotSupportedException()
    {
    }

    public ReglamentNotSupportedException(string message)
      : base(message)
    {
    }

    public ReglamentNotSupportedException(string message, Exception inner)
      : base(message, inner)
    {
    }

    protected ReglamentNotSupportedException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
