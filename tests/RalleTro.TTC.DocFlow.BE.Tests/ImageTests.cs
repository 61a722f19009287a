/*
 * Exercises the image and file value types. It covers name lookup in PackageImageType, the three
 * ways to duplicate a PackageImage, the GZip serialization wrapper for document files, and the
 * size fallback of PlainDocumentFile.
 */
using System;
using System.Text;
using Jalmevo.TTC.Reglament;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class ImageTests
    {
        [Fact]
        public void GetImageTypeFindsRegisteredNamesInAnyCase()
        {
            // Lookup ignores case, so "OPEN" finds Open. Only registered names match:
            // PackageContentsInventory is registered as "PackageContentInventory", so its own
            // member name throws ArgumentOutOfRangeException.
            Assert.Same(PackageImageType.Open, PackageImageType.GetImageType("OPEN"));
            Assert.Same(PackageImageType.PackageContentsInventory, PackageImageType.GetImageType("PackageContentInventory"));
            Assert.Throws<ArgumentOutOfRangeException>(() => PackageImageType.GetImageType("PackageContentsInventory"));
            // The explicit string conversion yields the registered name, "trInfo" for
            // TransportInfo.
            Assert.Equal("trInfo", (string)PackageImageType.TransportInfo);
        }

        [Fact]
        public void CloneCopiesBytesCopyDropsIdAndFromPackageImageKeepsTheRest()
        {
            var image = new PackageImage
            {
                Id = Guid.NewGuid(), PackageId = Guid.NewGuid(), ParentId = Guid.NewGuid(),
                Type = PackageImageType.Encrypted, FileName = "f.bin", ImageLength = 3, Image = new byte[] { 1, 2, 3 }
            };

            // Clone keeps the id and gives the byte array its own copy, equal in content but a
            // different instance.
            var clone = (PackageImage)image.Clone();
            Assert.Equal(image.Id, clone.Id);
            Assert.Equal(image.Image, clone.Image);
            Assert.NotSame(image.Image, clone.Image);

            // Copy resets Id to Guid.Empty and ImageLength to 0. It keeps the package, parent,
            // type and file name.
            var copy = image.Copy();
            Assert.Equal(Guid.Empty, copy.Id);
            Assert.Equal(0, copy.ImageLength);
            Assert.Equal(image.PackageId, copy.PackageId);
            Assert.Equal(image.ParentId, copy.ParentId);
            Assert.Equal(image.Type, copy.Type);
            Assert.Equal("f.bin", copy.FileName);

            // FromPackageImage keeps the id, parent and length, shares the very same byte array,
            // and leaves TypedHashes null. A new PackageImageForSign defaults to
            // PackageSignType.Default.
            var forSign = PackageImageForSign.FromPackageImage(image, (PackageSignType)3);
            Assert.Equal((PackageSignType)3, forSign.SignType);
            Assert.Equal(image.Id, forSign.Id);
            Assert.Equal(image.ParentId, forSign.ParentId);
            Assert.Equal(3, forSign.ImageLength);
            Assert.Same(image.Image, forSign.Image);
            Assert.Null(forSign.TypedHashes);
            Assert.Equal(PackageSignType.Default, new PackageImageForSign().SignType);
        }

        [Fact]
        public void GZipSerializableFileDataComesBackAsPlainDocumentFile()
        {
            var bytes = Encoding.UTF8.GetBytes("содержимое файла");
            var file = new PlainDocumentFile { Name = "doc.txt", Image = bytes, Encoding = Encoding.UTF8, Size = 99 };

            // After the round trip, WrappedFileData is a PlainDocumentFile again with its name,
            // bytes, encoding code page and explicit size kept. SafeGetEncodingName then reports
            // "utf-8".
            var restored = BinaryRoundTrip.Of(new GZipSerializableFileData(file));

            var plain = Assert.IsType<PlainDocumentFile>(restored.WrappedFileData);
            Assert.Equal("doc.txt", plain.Name);
            Assert.Equal(bytes, plain.Image);
            Assert.Equal(Encoding.UTF8.CodePage, plain.Encoding.CodePage);
            Assert.Equal(99, plain.Size);
            Assert.Equal("utf-8", restored.SafeGetEncodingName());

            // A file with only a name comes back with a null image and encoding, and Size -1
            // because there are no bytes to measure.
            var empty = BinaryRoundTrip.Of(new GZipSerializableFileData(new PlainDocumentFile { Name = "empty" }));
            Assert.Null(empty.Image);
            Assert.Null(empty.Encoding);
            Assert.Equal(-1, empty.Size);
            // The wrapper rejects a null file at construction.
            Assert.Throws<ArgumentNullException>(() => new GZipSerializableFileData(null));
        }

        [Fact]
        public void PlainDocumentFileSizePrefersAnExplicitSize()
        {
            var file = new PlainDocumentFile();
            // Size is -1 with no image and the image length (5) once bytes are set. A Size set
            // explicitly (2) takes precedence over the length.
            Assert.Equal(-1, file.Size);
            file.Image = new byte[5];
            Assert.Equal(5, file.Size);
            file.Size = 2;
            Assert.Equal(2, file.Size);
            // SafeGetName accepts a null reference and returns null.
            Assert.Null(((IDocumentFile)null).SafeGetName());
        }
    }
}
