/*
 * Carries a package's ID, status, abonent, chain and direction, with direction kept as a raw byte.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
    public class PackageSecurityInfo
    {
        public Guid ID { get; set; }
        public PackageStatus Status { get; set; }
        public Guid AbonentID { get; set; }
        public Guid PackageChainID { get; set; }
        public byte Direction { get; set; }
    }
}
