using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  /// <summary>
  /// Исключение, выбрасываемое когда делается попытка создать документ 
  /// по ешду в котором поделения не указаны или неправильно
  /// </summary>
  public class DivisionRequisitesNotFoundException : RequisiteException
  {
    /// <summary>
    /// Derives from RequisiteException, so a handler for that type also gets missing or wrong
    /// division requisites.
    /// </summary>
    public DivisionRequisitesNotFoundException()
    {
    }

    public DivisionRequisitesNotFoundException(string message)
      : base(message)
    {
    }

    public DivisionRequisitesNotFoundException(string message, Exception inner)
      : base(message, inner)
    {
    }

    protected DivisionRequisitesNotFoundException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
