/*
 * Serializable member of the PackageChainBundleException family that adds no fields. Each
 * constructor forwards to the matching base constructor, including the protected one used during
 * deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
  [Serializable]
  public class CannotRemovePackageChainsException : PackageChainBundleException
  {
    public CannotRemovePackageChainsException() { }

    public CannotRemovePackageChainsException(string message)
      : base(message)
    {
    }

    public CannotRemovePackageChainsException(string message, Exception inner)
      : base(message, inner)
    {
    }

    protected CannotRemovePackageChainsException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
