/*
 * Serializable exception derived from NotSupportedFunctionalityException that adds no fields. Its
 * constructors forward to the base, and the protected one supports deserialization.
 */
using System;
using System.Runtime.Serialization;
using RalleTro.TTC.Common.Exceptions;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{

  [Serializable]
  public class NotSupportedDocFlowException : NotSupportedFunctionalityException
  {
    public NotSupportedDocFlowException()
    {
    }

    public NotSupportedDocFlowException(string message)
      : base(message)
    {
    }

    public NotSupportedDocFlowException(string message, Exception inner)
      : base(message, inner)
    {
    }

    protected NotSupportedDocFlowException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
