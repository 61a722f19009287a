/*
 * Sealed, serializable exception that carries the looked-up document-flow identifier as a string
 * in DocFlowId. Each public constructor stores that identifier and passes any message and inner
 * exception to the base.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  /// <summary>
  /// Документооборот с указанным идентификатором не найден
  /// </summary>
  [Serializable]
  public sealed class DocFlowNotFoundException : Jalmevo.Shared.Exceptions.TtcException
  {
    public String DocFlowId { get; private set; }

    public DocFlowNotFoundException(string docFlowId)
    {
      DocFlowId = docFlowId;
    }

    public DocFlowNotFoundException(string docFlowId, string message) : base(message)
    {
      DocFlowId = docFlowId;
    }

    public DocFlowNotFoundException(string docFlowId, string message, Exception inner) : base(message, inner)
    {
      DocFlowId = docFlowId;
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
    private DocFlowNotFoundException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
