/*
 * Extends the document metadata with a formatted body and extended data. The formatted body is
 * stored compressed. Its plain bytes are unzipped on first read and cached in a field excluded
 * from serialization, so only the compressed copy travels. Setting either payload also updates its
 * matching presence flag on the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using RalleTro.TTC.Common;

namespace RalleTro.TTC.DocFlow.BE
{

  [Serializable]
  public class Document : DocumentMeta, ICloneable
  {
    [NonSerialized]
    private byte[] _formatedBody;

    private byte[] _formatedBodyZip;
    private byte[] _extendedData;

    public byte[] FormatedBody
    {
      get
      {
        if (_formatedBody == null)
        {
          // Unzips once per assignment, and the cache lasts until the setter clears it.
          _formatedBody = ZipUtil.UnZipToBytes(_formatedBodyZip);
        }
        return _formatedBody;
      }
      [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
      set
      {
        _formatedBodyZip = ZipUtil.Zip(value);
        _formatedBody = null;
        HasFormatedBody = value != null;
      }
    }

    public byte[] FormatedBodyZip { get { return _formatedBodyZip; } }

    public string FormatedEncodeName { get; set; }
    
    public byte[] ExtendedData
    {
      get { return _extendedData; }
      [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
      set
      {
        _extendedData = value;
        HasExtendedData = value != null;
      }
    }

    public Document()
    {
      DocumentVisualizationType = DocumentVisualizationTypes.Default;
    }
    
    object ICloneable.Clone()
    {
      return Clone();
    }

    public Document Clone()
    {
      // MemberwiseClone is shallow, so the clone shares the same byte arrays, including any cached
      // unzipped body. Changing array contents therefore affects both objects.
      return (Document)MemberwiseClone();
    }
  }
}
