/*
 * Defines the sign-package payload: the certificates to sign with and the package images to sign.
 * A by-hash variant adds a flag for an additional document. Two small data classes hold the values
 * for each certificate and each image.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.ClientCommands
{
    [Serializable]
    [DataContract]
    public class SignPackageCommand : SerializableClientCommand
    {
        /// <summary>
        /// These are public fields rather than properties, and they are serialized as data members.
        /// Neither list is initialised, so either may be null.
        /// </summary>
        [DataMember]
        public List<CmdCertificateData> Certificates;

        [DataMember]
        public List<CmdPackageImageData> PackageImages;
    }

    [Serializable]
    [DataContract]
    public class SignPackageByHashCommand : SignPackageCommand
    {
        [DataMember]
        public bool ForAdditionalDoc { get; set; }
    }

    [Serializable]
    [DataContract]
    public class CmdCertificateData
    {
        [DataMember]
        public bool IsCloud;

        [DataMember]
        public bool IsPinRequiredForCloud;

        [DataMember]
        public string Thumbprint;

        [DataMember]
        public string SerialNumber;
    }

    [Serializable]
    [DataContract]
    public class CmdPackageImageData
    {
        [DataMember]
        public Guid PackageId;

        [DataMember]
        public Guid PackageImageId;

        /// <summary>
        /// Raw image bytes travel inside the payload, so the serialized size grows with each image.
        /// </summary>
        [DataMember]
        public byte[] Image;

        [DataMember]
        public string Type;
    }
}
