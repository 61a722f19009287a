/*
 * Serializable base exception that adds a free-text interaction log. GetObjectData writes the log
 * and the protected constructor reads it back under the same key, so both sides must keep that key
 * name identical.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.Exceptions;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  /// <summary>
  /// Базовый класс ошибок TRS
  /// </summary>
	[Serializable]
  public class TrsException : TtcException
  {
    public TrsException()
    {
    }

    public TrsException(string message) : base(message) { }

    public TrsException(string message, Exception inner) : base(message, inner) { }

    protected TrsException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // GetString throws if the key is absent, so serialized data lacking this entry cannot be
      // read back through this constructor.
      _trsInteractionLog = info.GetString("TrsInteractionLog");
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("TrsInteractionLog", _trsInteractionLog);
    }

    private string _trsInteractionLog;
    public string TrsInteractionLog
    {
      get { return _trsInteractionLog; }
      set { _trsInteractionLog = value; }
    }
  }
}
