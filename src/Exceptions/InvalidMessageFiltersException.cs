/*
 * Serializable TtcException subtype with no state of its own. Its constructors only forward the
 * optional message and inner exception, and the protected one rebuilds the instance during
 * deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  /// <summary>
  /// Ошибка из-за того что задан невалидный фильтр сообщений
  /// </summary>
  [Serializable]
  public class InvalidMessageFiltersException : Jalmevo.Shared.Exceptions.TtcException
  {
    public InvalidMessageFiltersException()
    {
    }

    public InvalidMessageFiltersException(string message) : base(message)
    {
    }

    public InvalidMessageFiltersException(string message, Exception inner) : base(message, inner)
    {
    }

    protected InvalidMessageFiltersException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
