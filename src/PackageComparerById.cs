/*
 * Equality comparer that treats packages as equal when their IDs match, for hash-based collections
 * and LINQ set operations; a shared instance is exposed as Instance.
 */
using System.Collections.Generic;

namespace RalleTro.TTC.DocFlow.BE
{
    public class PackageComparerById : IEqualityComparer<Package>
    {
        #region IEqualityComparer<Package> Members

        public bool Equals(Package x, Package y)
        {
            // Two nulls are equal; a null and a non-null package are not.
            if (x == null)
            {
                return y == null;
            }

            if (y == null)
            {
                return false;
            }

            return x.ID == y.ID;
        }

        public int GetHashCode(Package obj)
        {
            // Null hashes to 0, which agrees with Equals treating two nulls as equal.
            if (obj == null)
            {
                return 0;
            }

            return obj.ID.GetHashCode();
        }

        #endregion

        public static readonly IEqualityComparer<Package> Instance = new PackageComparerById();
    }
}
