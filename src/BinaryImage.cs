/*
 * Holds an image's bytes together with the entity it belongs to, its creation time and how its
 * body is stored.
 */
using System;
using Jalmevo.Shared.Enums;

namespace RalleTro.TTC.DocFlow.BE
{
    public class BinaryImage
    {
        public Guid EntityId { get; set; }

        public byte[] Image { get; set; }

        public DateTime CreateDate { get; set; }

        public BodyStorageMethod StorageMethod { get; set; }
    }
}
