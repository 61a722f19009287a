/*
 * Defines three levels of package image data contracts. PackageImageMeta holds identifiers and
 * file metadata, PackageImage adds the raw bytes, and PackageImageForSign adds a sign type and
 * typed hashes for signing. Cloning is shallow at the meta level, and at the image level it also
 * copies the byte array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE
{
    [DataContract]
    public class PackageImageMeta : ICloneable
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public Guid PackageId { get; set; }

        [DataMember]
        public ImageType Type { get; set; }

        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Unlike Clone, Copy leaves Id and ImageLength at their defaults; e.g. a meta with
        /// ImageLength 500 copies to one with ImageLength 0 and Id Guid.Empty.
        /// </summary>
        public PackageImageMeta Copy()
        {
            return new PackageImageMeta
            {
                PackageId = PackageId,
                Type = Type,
                FileName = FileName,
                ParentId = ParentId
            };
        }

        [DataMember]
        public Guid ParentId { get; set; }

        [DataMember]
        public long ImageLength { get; set; }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }

    [DataContract]
    public class PackageImage : PackageImageMeta
    {
        [DataMember]
        public byte[] Image { get; set; }

        public override object Clone()
        {
            // MemberwiseClone keeps the runtime type, so the cast holds; the image is then
            // duplicated with ToArray so that the clone and the original do not share bytes.
            PackageImage image = (PackageImage) base.Clone();

            image.Image = Image != null 
                ? Image.ToArray() 
                : null;

            return image;
        }
    }

    [DataContract]
    public class PackageImageForSign : PackageImage
    {
        /// <summary>
        /// Clone is inherited from PackageImage, so a clone of this type shares the same
        /// TypedHashes list with its original.
        /// </summary>
        [DataMember]
        public PackageSignType SignType { get; set; }

        // генерируется при получении изображений документа для подписания в режиме двойной ЭП 
        [DataMember]
        public IList<TypedHash> TypedHashes { get; set; }

        /// <summary>
        /// SignType starts as PackageSignType.Default unless assigned.
        /// </summary>
        public PackageImageForSign()
        {
            SignType = PackageSignType.Default;
        }

        /// <summary>
        /// Copies fields one by one, sharing the same Image array and leaving TypedHashes null; a
        /// null packageImage throws a NullReferenceException.
        /// </summary>
        public static PackageImageForSign FromPackageImage(PackageImage packageImage, PackageSignType signType)
        {
            return new PackageImageForSign
            {
                SignType = signType,
                Type = packageImage.Type,
                Id = packageImage.Id,
                PackageId = packageImage.PackageId,
                FileName = packageImage.FileName,
                Image = packageImage.Image,
                ImageLength = packageImage.ImageLength,
                ParentId = packageImage.ParentId
            };
        }
    }
}
