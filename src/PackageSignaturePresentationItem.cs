using System;

namespace RalleTro.TTC.DocFlow.BE
{
    using Jalmevo.Shared.Contracts;

    /// <summary>
    /// Presentation model for package signature.
    /// </summary>
    public class PackageSignaturePresentationItem
    {
        /// <summary>
        /// Gets or sets package chain Id.
        /// </summary>
        public Guid PackageChainId { get; set; }

        /// <summary>
        /// Gets or sets package Id.
        /// </summary>
        public Guid PackageId { get; set; }

        /// <summary>
        /// Gets or sets package exchange direction.
        /// </summary>
        public PackageDirection Direction { get; set; }

        /// <summary>
        /// Gets or sets package signature Id.
        /// </summary>
        public Guid PackageSignatureId { get; set; }

        /// <summary>
        /// Gets or sets package signature owner.
        /// </summary>
        public SignatureOwner PackageSignatureOwner { get; set; }

        /// <summary>
        /// Gets or sets human readable signature owner name.
        /// </summary>
        public string SignatureOwnerName { get; set; }

        /// <summary>
        /// Gets or sets signing date.
        /// </summary>
        public DateTime? SignatureDateTime { get; set; }

        /// <summary>
        /// Gets or sets serial number.
        /// </summary>
        public byte[] SignatureSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets Thumbprint.
        /// </summary>
        public byte[] Thumbprint { get; set; }

        /// <summary>
        /// Gets or sets filled in answer (acceptance sign).
        /// </summary>
        public Guid? ImageId { get; set; }


        /// <summary>
        /// Gets or sets filled in answer image type.
        /// </summary>
        public Guid? ImageTypeId { get; set; }


        /// <summary>
        /// Gets or sets answer image type name.
        /// </summary>
        public string ImageTypeName { get; set; }

        /// <summary>
        /// Gets or sets answer image file name.
        /// </summary>
        public string ImageFileName { get; set; }

        /// <summary>
        /// Only part of the properties are filled here; PackageId and the signature date are not
        /// set. Image id and image type id always come in as non-null values.
        /// </summary>
        public PackageSignaturePresentationItem(Guid packageChainGuid, PackageDirection direction, Guid pacakgeSignatureId, SignatureOwner packageSignatureOwner, string signatureOwnerName, byte[] signatureSerialNumber, byte[] thumbprint, Guid imageId, Guid imageTypeId, string packageImageTypeName)
        {
            PackageChainId = packageChainGuid;
            Direction = direction;
            PackageSignatureId = pacakgeSignatureId;
            PackageSignatureOwner = packageSignatureOwner;
            SignatureOwnerName = signatureOwnerName;
            SignatureSerialNumber = signatureSerialNumber;
            Thumbprint = thumbprint;
            ImageId = imageId;
            ImageTypeId = imageTypeId;
            ImageTypeName = packageImageTypeName;
        }

        /// <summary>
        /// Parameterless constructor, for object initialisers and mapping.
        /// </summary>
        public PackageSignaturePresentationItem()
        {
        }
    }
}
