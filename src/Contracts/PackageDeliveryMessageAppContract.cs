/*
 * Data contract for delivering a package message. It carries the authorizing certificate's
 * thumbprint and serial number, the package and abonent ids, the caller's IP address and an
 * optional employee id. NullPackageDeliveryMessageAppContract adds nothing and differs only in its
 * type.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class PackageDeliveryMessageAppContract:IPackageDeliveryMessageAppContract
    {
        [DataMember]
        public string AuthorizationCertificateThumbprint { get; set; }
        [DataMember]
        public string AuthorizationCertificateSerialNumber { get; set; }
        [DataMember]
        public Guid PackageId { get; set; }
        [DataMember]
        public Guid AbonentId { get; set; }
        [DataMember]
        public string IPAddress { get; set; }
        [DataMember]
        public Guid? EmployeeId { get; set; }
    }

    [DataContract]
    public class NullPackageDeliveryMessageAppContract : PackageDeliveryMessageAppContract
    {
        
    }
}
