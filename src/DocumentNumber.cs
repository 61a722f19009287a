using System;

namespace RalleTro.TTC.DocFlow.BE
{
  /// <summary>
  /// Класс, описывающий номер документа
  /// </summary>
  public class DocumentNumber
  {
    /// <summary>
    /// Идентификатор документа (упаковки)
    /// </summary>
    public System.Guid ID
    {
      get;
      set;
    }

    /// <summary>
    /// Порядковый номер документа (упаковки)
    /// </summary>
    public int Number
    {
      // A plain int, so 0 cannot be told apart from a number that was never assigned.
      get;
      set;
    }

    /// <summary>
    /// Идентификатор абонента
    /// </summary>
    public Guid AbonentId
    {
      get;
      set;
    }

    /// <summary>
    /// Незарезервированный идентификатор
    /// </summary>
    public string Identifier
    {
      get;
      set;
    }
  }
}
