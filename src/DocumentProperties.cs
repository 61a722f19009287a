namespace RalleTro.TTC.DocFlow.BE
{
	/// <summary>
	/// Класс, описывающий агрегат-объект для работы со свойствами БД
	/// </summary>
	public class DocumentProperties
	{
    /// <summary>
    /// Names of the settings that hold the bound-to link and the mapping.
    /// </summary>
    public const string BoundToSettingName = "DocumentPropertyBoundTo";
    public const string MappingSettingName = "DocumentPropertyMapping";

    #region константы

    #region AccountingRegistry
    /// <summary> Связь свойства, содержит ключ к связанному свойству, либо ключ для связанного свойства</summary>
    public const string AccountingYearBoundToKey = "ГодОтч"; 
    /// <summary>
    /// Together with the year key above, these keys link the period, document kind and correction
    /// number properties.
    /// </summary>
    public const string AccountingPeriodBoundToKey = "ПериодЗнач";
    public const string AccountingKindBoundToKey = "ПризВидДок";
    public const string AccountingCorrectionNumberBoundToKey = "НомерКорр";
    #endregion AccountingRegistry
    #endregion

    /// <summary>Связанное свойство</summary>
    private string _boundTo;

    public string BoundTo
    {
      get { return _boundTo; }
      set { _boundTo = value; }
    }

    /// <summary> Содержит преобразование свойства в бизнес-элементы </summary>
    private string _mapping;

    public string Mapping
    {
      get { return _mapping; }
      set { _mapping = value; }
    }
	}

}
