/*
 * Serializable exception deriving from PackageChainBundleException with no state of its own. Its
 * constructors hand message and inner exception to the base, and the protected one supports
 * deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  [Serializable]
  public class CannotMovePackageChainsToArchiveException : PackageChainBundleException
  {
    public CannotMovePackageChainsToArchiveException() { }

    public CannotMovePackageChainsToArchiveException(string message)
      : base(message)
    {
    }

    public CannotMovePackageChainsToArchiveException(string message, Exception inner)
      : base(message, inner)
    {
    }

    protected CannotMovePackageChainsToArchiveException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
