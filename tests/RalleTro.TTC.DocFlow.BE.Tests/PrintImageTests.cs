/*
 * Checks that PrintImage picks its backing stream by the requested size, and checks its behaviour
 * around Dispose.
 */
using System;
using System.IO;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class PrintImageTests
    {
        [Fact]
        public void StorageDependsOnSizeAndEndsWithDispose()
        {
            // One byte below SWITCH_TO_UNMANAGED_THRESHOLD it uses a MemoryStream and returns the
            // same instance on each access.
            using (var small = new PrintImage(PrintImage.SWITCH_TO_UNMANAGED_THRESHOLD - 1))
            {
                Assert.IsType<MemoryStream>(small.UnderlyingStream);
                Assert.Same(small.UnderlyingStream, small.UnderlyingStream);
            }

            // At the threshold itself, the stream is another type that still supports write, seek
            // and read.
            var large = new PrintImage(PrintImage.SWITCH_TO_UNMANAGED_THRESHOLD);
            var stream = large.UnderlyingStream;
            Assert.IsNotType<MemoryStream>(stream);
            stream.Write(new byte[] { 1, 2, 3 }, 0, 3);
            stream.Position = 0;
            Assert.Equal(1, stream.ReadByte());

            large.Dispose();
            // A second Dispose does not throw. After Dispose, UnderlyingStream throws
            // ObjectDisposedException, and a negative size is rejected at construction.
            large.Dispose();
            Assert.Throws<ObjectDisposedException>(() => large.UnderlyingStream);
            Assert.Throws<ArgumentOutOfRangeException>(() => new PrintImage(-1));
        }
    }
}
