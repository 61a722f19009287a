namespace RalleTro.TTC.DocFlow.BE
{
  /// <summary>Представление для данных контейнера</summary>
  public class PackageExportData
  {
    private System.Guid _id;
    private System.Guid _packageChainId;
    /// <summary>
    /// Message_image and Data_container store and return the same array instance, with no copy.
    /// </summary>
    private byte[] _message_image;
    private byte[] _data_container;
    private string _main_file_name;
    private string _type_message;
    /// <summary>
    /// Position of the package within the chain identified by PackageChainID.
    /// </summary>
    private int _pos_message;
    /// <summary>
    /// Direction is kept as a raw byte rather than as PackageDirection. This class does no
    /// conversion between them.
    /// </summary>
    private byte _direction;
    /// <summary>Идентификатор контейнера</summary>
    /// <remarks>Идентификатор контейнера</remarks>
    public System.Guid ID
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>Идентификатор цепочки-поперности контейнера</summary>
    /// <remarks>Идентификатор цепочки-поперности контейнера</remarks>
    public System.Guid PackageChainID
    {
      get { return _packageChainId; }
      set { _packageChainId = value; }
    }

    /// <summary>Описание тразакции для контейнера</summary>
    /// <remarks>Описание тразакции для контейнера</remarks>
    public byte[] Message_image
    {
      get { return _message_image; }
      set { _message_image = value; }
    }

    /// <summary>Образ самого контейнера</summary>
    /// <remarks>Образ самого контейнера</remarks>
    public byte[] Data_container
    {
      get { return _data_container; }
      set { _data_container = value; }
    }

    /// <summary>Имя главного файла в контейнере</summary>
    public string Main_file_name
    {
      get { return _main_file_name; }
      set { _main_file_name = value; }
    }

    /// <summary>Тип контейнера</summary>
    public string Type_message
    {
      get { return _type_message; }
      set { _type_message = value; }
    }

    /// <summary>Позиция контейнера в цепочке</summary>
    /// <remarks>Позиция контейнера в цепочке</remarks>
    public int Pos_message
    {
      get { return _pos_message; }
      set { _pos_message = value; }
    }

    /// <summary>Направление контейнера</summary>
    /// <remarks>Направление контейнера</remarks>
    public byte Direction
    {
      get { return _direction; }
      set { _direction = value; }
    }
  }
}
