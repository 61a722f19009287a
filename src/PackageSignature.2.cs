using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Shared.Contracts;

namespace RalleTro.TTC.DocFlow.BE
{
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
