using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Shared.Contracts;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Describes an attachment; its text form is the size in abbreviated units.
    /// </summary>
    public class AttachmentInfo
    {
        /// <summary>
        /// Gets or sets attachment Id as <see cref="Guid"/>.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets filename with extension.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets file size in bytes.
        /// </summary>
        public Int32 Size { get; set; }

        /// <summary>
        /// Convert <see cref="Size"/> to string containing /KMGT abbreviated size, i.e. 300b 5Kb 17Mb etc.
        /// </summary>
        /// <param name="size">File size in bytes.</param>
        /// <returns>Text presentation of file size with KMGT abbreviation.</returns>
        public static string ConvertSizeToTextMessage(int size)
        {
            // Each step divides by 1024 using integer division, so the fraction is dropped. For
            // example, 5000 becomes "4 Kb", and 3,000,000 becomes "2 Mb".
            string[] sizeWords = { "", "K", "M", "G", "T" };
            for (int i = 0; i < sizeWords.Length; i++)
            {
                if (size < 1024)
                {
                    return String.Format("{0} {1}b", size, sizeWords[i]);
                }
                size = size / 1024;
            }

            // Can only be reached for sizes of 1024 T or more, which an int never holds.
            return size + " Pb";
        }

        public override string ToString()
        {
            return ConvertSizeToTextMessage(Size);
        }
    }

    public class FullAttachmentInfo : AttachmentInfo
    {
        /// <summary>
        /// Gets or sets attachment file content byte image.
        /// </summary>
        public byte[] Body { get; set; }
    }

    public class PackageSignatureItem
    {
        /// <summary>
        /// The owning signature is fixed at construction; it has no public setter.
        /// </summary>
        public PackageSignatureItem(PackageSignature packageSignature)
        {
            PackageSignature = packageSignature;
        }

        public Guid Id { get; set; }

        public String OwnerName { get; set; }

        public DateTime? SignDate { get; set; }

        public byte[] Thumbprint { get; set; }

        public byte[] SerialNumber { get; set; }

        public PackageSignature PackageSignature { get; private set; }
    }

    public class PackageSignature
    {
        private IList<PackageSignatureItem> _items = new List<PackageSignatureItem>();

        public PackageSignature()
        {
            // New signatures default to SignatureOwner.User.
            SignatureOwner = SignatureOwner.User;
        }

        public Guid Id { get; set; }
        public Guid PackageId { get; set; }
        public byte[] SignatureImage { get; set; }
        public bool? Success { get; set; }
        public byte[] PublicKey { get; set; }
        public DateTime AddedDateTime { get; set; }
        public SignatureOwner SignatureOwner { get; set; }

        public Guid PackageImageId { get; set; }
        public string ContainerFileName { get; set; }
        public byte[] SignatureSign { get; set; }


        public IList<PackageSignatureItem> Items
        {
            get { return _items; }
            // An assigned list is wrapped read-only, so Add or Remove through Items then throws
            // NotSupportedException; only the initial list accepts changes. Assigning null throws
            // ArgumentNullException.
            set { _items = new System.Collections.ObjectModel.ReadOnlyCollection<PackageSignatureItem>(value); }
        }

        public string SignatureOwnerNames
        {
            get
            {
                if (_items == null || _items.Count == 0)
                {
                    return string.Empty;
                }

                // Names are sorted, then de-duplicated, then joined with ";". Example: B, A, B
                // gives "A;B".
                return string.Join(";", _items.Select(i => i.OwnerName).OrderBy(s => s).Distinct());
            }
        }

        public bool ItemsExtracted
        {
            // Also reads false after an empty list has been assigned.
            get { return Items.Count != 0; }
        }
    }
}
