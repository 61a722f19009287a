/*
 * A package attachment holding a content type, transfer encoding and body bytes. Its SHA-1 hash is
 * computed from the body on first read and cached. Assigning a new Body clears the cache, while
 * assigning Hash overrides it until the body changes.
 */
using System;
using System.Security.Cryptography;

namespace RalleTro.TTC.DocFlow.BE
{
  public class PackageAttachment
  {
    #region поля

    private Guid _id;
    private Guid _packageID;
    private string _contentType;
    private string _contentTransferEncoding;
    private byte[] _body;

    private byte[] _hash;
    #endregion
    public virtual Guid ID
    {
      get { return _id; }
      set { _id = value; }
    }

    public virtual Guid PackageID
    {
      get { return _packageID; }
      set { _packageID = value; }
    }

    public virtual string ContentType
    {
      get { return _contentType; }
      set { _contentType = value; }
    }

    public virtual string ContentTransferEncoding
    {
      get { return _contentTransferEncoding; }
      set { _contentTransferEncoding = value; }
    }

    public byte[] Body
    {
      get { return _body; }
      set
      {
        _body = value;
        _hash = null;
      }
    }

    public byte[] Hash
    {
      get
      {
        if (_hash != null)
        {
          return _hash;
        }
        // With no body the result is null and nothing is cached, so a body assigned later is still
        // hashed.
        if (Body == null)
        {
          return null;
        }
        using (var sha = new SHA1CryptoServiceProvider())
        {
          _hash = sha.ComputeHash(Body);
        }
        return _hash;
      }
      set
      {
        _hash = value;
      }
    }

    public PackageAttachment()
    {

    }

    /// <summary>
    /// Copies the body reference, not the bytes. The hash is not copied, because the Body setter
    /// clears it, and it is recomputed on demand.
    /// </summary>
    public PackageAttachment(PackageAttachment pa)
    {
      ID = pa.ID;
      PackageID = pa.PackageID;
      ContentType = pa.ContentType;
      ContentTransferEncoding = pa.ContentTransferEncoding;
      Body = pa.Body;
    }
  }
}
