using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class AttachmentAndSignatureTests
    {
        [Fact]
        public void HashIsSha1OfBodyAndFollowsANewBody()
        {
            var attachment = new PackageAttachment();
            Assert.Null(attachment.Hash);

            attachment.Body = new byte[] { 1, 2, 3 };
            Assert.Equal(SHA1.Create().ComputeHash(new byte[] { 1, 2, 3 }), attachment.Hash);

            attachment.Hash = new byte[] { 9 };
            Assert.Equal(new byte[] { 9 }, attachment.Hash);
            attachment.Body = new byte[] { 4 };
            Assert.Equal(SHA1.Create().ComputeHash(new byte[] { 4 }), attachment.Hash);

            var copy = new PackageAttachment(attachment);
            Assert.Same(attachment.Body, copy.Body);
        }

        [Fact]
        public void AttachmentSizeIsShownInAbbreviatedUnits()
        {
            Assert.Equal("300 b", AttachmentInfo.ConvertSizeToTextMessage(300));
            Assert.Equal("4 Kb", AttachmentInfo.ConvertSizeToTextMessage(5000));
            Assert.Equal("2 Mb", new AttachmentInfo { Size = 3000000 }.ToString());
            Assert.Equal("1 Gb", AttachmentInfo.ConvertSizeToTextMessage(int.MaxValue));

            var info = new AttachmentInfo { Id = Guid.NewGuid(), Name = "a.pdf", Size = 10 };
            var full = info.ConvertToFullAttachmentInfo();
            Assert.Equal(info.Id, full.Id);
            Assert.Equal("a.pdf", full.Name);
            Assert.Equal(10, full.Size);
            Assert.Null(full.Body);
        }

        [Fact]
        public void OwnerNamesAreSortedAndDistinctAndAnAssignedListIsReadOnly()
        {
            var signature = new PackageSignature();
            Assert.Equal(string.Empty, signature.SignatureOwnerNames);
            Assert.False(signature.ItemsExtracted);
            signature.Items.Add(new PackageSignatureItem(signature) { OwnerName = "Z" });
            Assert.True(signature.ItemsExtracted);

            signature.Items = new List<PackageSignatureItem>
            {
                new PackageSignatureItem(signature) { OwnerName = "B" },
                new PackageSignatureItem(signature) { OwnerName = "A" },
                new PackageSignatureItem(signature) { OwnerName = "B" }
            };

            Assert.Equal("A;B", signature.SignatureOwnerNames);
            Assert.Throws<NotSupportedException>(() => signature.Items.Add(new PackageSignatureItem(signature)));
            Assert.Throws<ArgumentNullException>(() => signature.Items = null);
        }
    }
}
