/*
 * Holds the print types: the request sent over a data contract, the progress result, and the image
 * buffer. PrintImage chooses its storage on first access to UnderlyingStream. Below the size
 * threshold it uses an in-memory stream; otherwise it creates a randomly named memory-mapped file
 * of exactly the declared size. Disposal releases whichever was created and blocks further access.
 */
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.Serialization;
using RalleTro.TTC.DocFlow.BE.Reconciliation;

namespace RalleTro.TTC.DocFlow.BE
{
  /// <summary>
  /// Образ печатной формы: небольшие образы хранятся в памяти, крупные - в отображаемом в память файле
  /// </summary>
  public class PrintImage : IDisposable
  {
    /// <summary>
    /// Public and writable, and read only when the stream is first created. At the default of 1
    /// MiB, a size of 1,048,575 stays in memory, while 1,048,576 goes to a mapped file.
    /// </summary>
    public static long SWITCH_TO_UNMANAGED_THRESHOLD = 1024L * 1024L;

    private readonly long _size;
    private Stream _underlyingStream;
    private bool _disposed;
    private MemoryMappedFile _memoryMappedFile;

    /// <summary>
    /// Leaves the size at zero, which gives an in-memory stream while the threshold stays positive.
    /// </summary>
    public PrintImage()
    {
    }

    public PrintImage(long size)
    {
      if (size < 0)
      {
        throw new ArgumentOutOfRangeException("size", size, "Must be non negative value");
      }
      _size = size;
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (_disposed)
      {
        return;
      }

      if (disposing)
      {
        if (_underlyingStream != null)
        {
          _underlyingStream.Dispose();
        }
        if (_memoryMappedFile != null)
        {
          _memoryMappedFile.Dispose();
        }
      }

      // The fields are cleared even on the finalizer path, where this method does not dispose the
      // referenced objects.
      _underlyingStream = null;
      _memoryMappedFile = null;
      _disposed = true;
    }

    ~PrintImage()
    {
      Dispose(false);
    }

    public virtual Stream UnderlyingStream
    {
      get
      {
        if (_disposed)
        {
          throw new ObjectDisposedException("PrintImage");
        }
        if (_underlyingStream == null)
        {
          CreateUnderlyingStream();
        }
        return _underlyingStream;
      }
    }

    private void CreateUnderlyingStream()
    {
      if (_size < SWITCH_TO_UNMANAGED_THRESHOLD)
      {
        _underlyingStream = new MemoryStream();
        return;
      }

      // A view over the mapped file has a fixed capacity equal to _size, so writes past it fail,
      // unlike the growable memory stream.
      _memoryMappedFile = MemoryMappedFile.CreateNew(Guid.NewGuid().ToString(), _size);
      _underlyingStream = _memoryMappedFile.CreateViewStream();
    }
  }

  /// <summary>
  /// описание задания на печать
  /// WCF может работать только с публичными полями и свойствами
  /// </summary>
  [DataContract]
  public class PrintRequest
  {
    [DataMember]
    public Guid AbonentId { get; set; }
    [DataMember]
    public Guid DocumentId { get; set; }
  }

  public class PrintResult
  {
    public Guid Id { get; set; }

    public DateTime ModificationDate { get; set; }

    public PrintStatus Status { get; set; }

    public double Progress { get; set; }
  }
}
