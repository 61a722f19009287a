using System;

namespace RalleTro.TTC.DocFlow.BE
{
  /// <summary>
  /// Входящее сообщение
  /// </summary>
  public class IncomingMessage
  {
    #region fields

    private Guid _id;
    private Guid? _abonentId;
    private DateTime _receivedDate;
    private byte[] _message;
    private bool _processed;
    private string _toSubject;
    private int _processingCount;
    private DateTime? _nextProcessingDate;

    #endregion

    #region properties
    
    /// <summary>
    /// Идентификатор в БД
    /// </summary>
    public Guid ID
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Идентификатор абонента
    /// </summary>
    public Guid? AbonentID
    {
      get { return _abonentId; }
      set { _abonentId = value; }
    }

    /// <summary>
    /// Дата приема сообщения
    /// </summary>
    public DateTime ReceivedDate
    {
      get { return _receivedDate; }
      set { _receivedDate = value; }
    }

    /// <summary>
    /// Входящее сообщение
    /// </summary>
    public byte[] Message
    {
      get { return _message; }
      set { _message = value; }
    }

    /// <summary>
    /// Признак обработки сообщения
    /// </summary>
    public bool Processed
    {
      get { return _processed; }
      set { _processed = value; }
    }

    /// <summary>
    /// To субъект
    /// </summary>
    public string ToSubject
    {
      get { return _toSubject; }
      set { _toSubject = value; }
    }

    /// <summary>
    /// Количество попыток обработать сообщения
    /// </summary>
    public int ProcessingCount
    {
      get { return _processingCount; }
      set { _processingCount = value; }
    }

    /// <summary>
    /// Null when no time for the next attempt has been set.
    /// </summary>
    public DateTime? NextProcessingDate
    {
      get { return _nextProcessingDate; }
      set { _nextProcessingDate = value; }
    }

    #endregion
    
    #region ctor
    /// <summary>
    /// Конструктор
    /// </summary>
    public IncomingMessage()
    {
      // Defaults to the local creation time, not UTC.
      ReceivedDate = DateTime.Now;
    }

    /// <summary>
    /// Конструктор
    /// </summary>
    public IncomingMessage(Guid abonetID, DateTime receivedDate, byte[] messageBody)
    {
      // This constructor always sets an abonent, although AbonentID itself may hold null.
      // Processed, ProcessingCount and NextProcessingDate keep their defaults of false, 0 and
      // null.
      AbonentID = abonetID;
      ReceivedDate = receivedDate;
      Message = messageBody;
    }

    #endregion
  }
}
