/*
 * Serializable document metadata whose text body is kept compressed. Reading Body unzips the
 * stored bytes once and caches the string in a field excluded from serialization. Writing Body
 * zips the value and drops the cache, so the next read rebuilds it. BodyZip exposes the compressed
 * bytes, and most other members are unchecked auto-properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using RalleTro.TTC.Common;

namespace RalleTro.TTC.DocFlow.BE
{
  [Serializable]
  public class DocumentMeta
  {
    [NonSerialized]
    private string _body;
    private byte[] _bodyZip;

    public virtual Guid ID { get; set; }
    public virtual Guid PackageID { get; set; }

    public virtual string Body
    {
      get
      {
        if (_body == null)
        {
          _body = ZipUtil.UnZip(_bodyZip);
        }
        return _body;
      }
      [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
      set
      {
        _bodyZip = ZipUtil.Zip(value);
        _body = null;
      }
    }

    public byte[] BodyZip { get { return _bodyZip; } }

    public virtual Guid TemplateID { get; set; }
    public virtual Guid DocumentTypeID { get; set; }
    public virtual DateTime ModifiedDatetime { get; set; }
    public virtual int? FileNumber { get; set; }
    public virtual string AutosavedBody { get; set; }
    public virtual DateTime? AutosaveDatetime { get; set; }
    public virtual DocumentVisualizationTypes DocumentVisualizationType { get; set; }

    public string FormatedFileName { get; set; }
    public long FormatedBodySize { get; set; }
    public long ExtendedDataSize { get; set; }

    /// <summary>
    /// Derived-class setters such as those in Document set these flags, and callers may also set
    /// them directly. Nothing in this class keeps them in step with the size or file-name
    /// properties.
    /// </summary>
    public bool HasFormatedBody { get; set; }
    public string Card { get; set; }
    public bool HasExtendedData { get; set; }
    public string ExtendedDataFileName { get; set; }

    /// <summary>
    /// Состояние документа
    /// </summary>
    public DocumentStatus Status { get; set; }
  }
}
