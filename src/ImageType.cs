/*
 * Named image type with a uniqueness flag, exposed through a data contract. Each constructed
 * instance passes itself to PackageImageType.AddImageType. Equality, hashing and the implicit
 * string conversion all go by Name, compared ordinally, so two distinct instances with the same
 * name are equal.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE
{
  [DataContract]
  public class ImageType
  {
    [DataMember]
    public string Name { get; private set; }

    [DataMember]
    public bool IsUnique { get; private set; }

    public ImageType(string typeName, bool isUnique)
    {
      Name = typeName;
      IsUnique = isUnique;

      PackageImageType.AddImageType(this);
    }

    public static implicit operator string(ImageType instance)
    {
      return instance == null ? null : instance.Name;
    }

    public override string ToString()
    {
      return Name;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
      {
        return false;
      }

      if (ReferenceEquals(this, obj))
      {
        return true;
      }

      // The types must match exactly, so a derived instance never equals a base instance even when
      // the names are the same.
      if (obj.GetType() != this.GetType())
      {
        return false;
      }

      return Equals((ImageType)obj);
    }

    protected bool Equals(ImageType obj)
    {
      return obj != null && string.Equals(this.Name, obj.Name, StringComparison.Ordinal);
    }

    public static bool operator ==(ImageType a, ImageType b)
    {
      // Two nulls are equal, and a null left operand with a non-null right one is unequal.
      // Otherwise the instance comparison by name decides.
      return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
    }


    public static bool operator !=(ImageType a, ImageType b)
    {
      return !(a == b);
    }


    public override int GetHashCode()
    {
      return (Name == null) ? 0 : Name.GetHashCode();
    }
  }
}
