namespace RalleTro.TTC.DocFlow.BE
{
  /// <summary>
  /// Класс реквизиета с расчетными полями для предварительной промежуточной проверки
  /// </summary>
	public class DocumentRequisiteValidationInfo
	{
    /// <summary>
    /// All values are plain strings. No parsing or validation happens in this class.
    /// </summary>
    private string _section;
    public string Section
    {
      get { return _section; }
      set { _section = value; }
    }

    private string _requisite;
    public string Requisite
    {
      get { return _requisite; }
      set { _requisite = value; }
    }

    private string _leftValue;
    public string LeftValue
    {
      get { return _leftValue; }
      set { _leftValue = value; }
    }

    private string _rightValue;
    public string RightValue
    {
      get { return _rightValue; }
      set { _rightValue = value; }
    }

    private string _fieldName;
    public string FieldName
    {
      get { return _fieldName; }
      set { _fieldName = value; }
    }
	}
}
