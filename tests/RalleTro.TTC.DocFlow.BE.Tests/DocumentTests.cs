using System;
using System.Text;
using RalleTro.TTC.Common.BE;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class DocumentTests
    {
        [Fact]
        public void BodiesAreKeptCompressedAndSurviveBinarySerialization()
        {
            var formated = Encoding.UTF8.GetBytes("<html>печатная форма</html>");
            var document = new Document { Body = "<Файл>текст</Файл>", FormatedBody = formated };

            Assert.Equal(new byte[] { 0x1f, 0x8b }, new[] { document.BodyZip[0], document.BodyZip[1] });
            Assert.Equal(new byte[] { 0x1f, 0x8b }, new[] { document.FormatedBodyZip[0], document.FormatedBodyZip[1] });
            Assert.Equal("<Файл>текст</Файл>", document.Body);
            Assert.Equal(formated, document.FormatedBody);
            Assert.True(document.HasFormatedBody);
            Assert.Equal(DocumentVisualizationTypes.Default, document.DocumentVisualizationType);

            var restored = BinaryRoundTrip.Of(document);
            Assert.Equal("<Файл>текст</Файл>", restored.Body);
            Assert.Equal(formated, restored.FormatedBody);

            document.FormatedBody = null;
            Assert.False(document.HasFormatedBody);
            Assert.Null(document.FormatedBody);
            document.Body = null;
            Assert.Null(document.Body);
        }

        [Fact]
        public void CompositeStatesFollowTheirPriority()
        {
            Assert.Equal(DocumentStatus.WaitForResult, DocumentStatusExtension.CompositeDocumentStates(
                new[] { DocumentStatus.VerificationFail, DocumentStatus.WaitForResult }));
            Assert.Equal(DocumentStatus.VerificationFail, DocumentStatusExtension.CompositeDocumentStates(
                new[] { DocumentStatus.VerificationOk, DocumentStatus.VerificationFail, DocumentStatus.NotVerifiedYet }));
            Assert.Equal(DocumentStatus.NotVerifiedYet, DocumentStatusExtension.CompositeDocumentStates(
                new[] { DocumentStatus.VerificationWarnings, DocumentStatus.NotVerifiedYet }));
            Assert.Equal(DocumentStatus.VerificationWarnings, DocumentStatusExtension.CompositeDocumentStates(
                new[] { DocumentStatus.VerificationOk, DocumentStatus.VerificationWarnings }));
            Assert.Equal(DocumentStatus.VerificationOk, DocumentStatusExtension.CompositeDocumentStates(
                new[] { DocumentStatus.VerificationOk }));
            Assert.Equal(DocumentStatus.NotVerifiedYet, DocumentStatusExtension.CompositeDocumentStates(new DocumentStatus[0]));

            Assert.False(DocumentStatus.WaitForResult.VerificationCompleted());
            Assert.False(DocumentStatus.NotVerifiedYet.VerificationCompleted());
            Assert.True(DocumentStatus.VerificationFail.VerificationCompleted());
        }

        [Fact]
        public void CheckProtocolIsDecodedAsWindows1251()
        {
            var data = new DocumentBatchData { CheckProtocol = new byte[] { 0xCF, 0xF0, 0xEE, 0xF2, 0xEE, 0xEA, 0xEE, 0xEB } };
            Assert.Equal("Протокол", data.GetCheckProtocolAsString());
            Assert.Equal(string.Empty, new DocumentBatchData().GetCheckProtocolAsString());
        }

        [Fact]
        public void DocumentTypeStoresAnEmptyCategoryAsNull()
        {
            Assert.Null(new DocumentType(Guid.NewGuid(), "type", true, Guid.Empty, false, "tags").CategoryId);
            var category = Guid.NewGuid();
            Assert.Equal(category, new DocumentType(Guid.NewGuid(), "type", true, category, false).CategoryId);
        }

        [Fact]
        public void EachHiddenFlagChangesOnlyItsOwnProduct()
        {
            var properties = new DocumentTypeIfnsProperties();
            properties.IsHiddenInFiler = true;
            properties.IsHiddenInEditor = true;
            Assert.Equal(SupportedProductType.Filer | SupportedProductType.Editor, properties.HiddenInProducts);
            Assert.False(properties.IsHiddenInSprinter);

            properties.IsHiddenInSprinter = true;
            properties.IsHiddenInFiler = false;
            Assert.Equal(SupportedProductType.Sprinter | SupportedProductType.Editor, properties.HiddenInProducts);
            Assert.True(properties.IsHiddenInEditor);
            Assert.False(properties.IsHiddenInFiler);
        }
    }
}
