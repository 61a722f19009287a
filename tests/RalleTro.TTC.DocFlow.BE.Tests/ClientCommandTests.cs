using System;
using System.Collections.Generic;
using System.IO;
using RalleTro.TTC.DocFlow.BE.ClientCommands;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class ClientCommandTests
    {
        [Fact]
        public void SerializerRoundTripsADerivedPayload()
        {
            SerializableClientCommand command = new SignPackageByHashCommand
            {
                ForAdditionalDoc = true,
                Certificates = new List<CmdCertificateData> { new CmdCertificateData { Thumbprint = "AA", IsCloud = true } },
                PackageImages = new List<CmdPackageImageData> { new CmdPackageImageData { Image = new byte[] { 5, 6 }, Type = "open" } }
            };
            var serializer = ClientCommand.CreateSerializer();
            var stream = new MemoryStream();

            serializer.WriteObject(stream, command);
            stream.Position = 0;
            var restored = Assert.IsType<SignPackageByHashCommand>(serializer.ReadObject(stream));

            Assert.True(restored.ForAdditionalDoc);
            Assert.Equal("AA", Assert.Single(restored.Certificates).Thumbprint);
            Assert.True(restored.Certificates[0].IsCloud);
            Assert.Equal(new byte[] { 5, 6 }, Assert.Single(restored.PackageImages).Image);
            Assert.Equal("open", restored.PackageImages[0].Type);
        }

        [Fact]
        public void RestoreBuildsANewCommand()
        {
            var id = Guid.NewGuid();
            var packageId = Guid.NewGuid();
            var payload = new OnNewPackageCommand { Transaction = "t1" };
            var origin = new ClientCommand();

            var command = origin.Restore(id, packageId, default(ClientCommandType), true, payload);

            Assert.NotSame(origin, command);
            Assert.Equal(id, command.Id);
            Assert.Equal(packageId, command.PackageId);
            Assert.True(command.Completed);
            Assert.Same(payload, command.Payload);
            Assert.Equal(typeof(OnNewPackageCommand), command.CommandType);
            Assert.Null(origin.CommandType);
        }
    }
}
