using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Jalmevo.TTC.Reglament.BE.ReglamentDefinition;
using RalleTro.TTC.DocFlow.BE.DocumentAction;
using Xunit;
using Action = RalleTro.TTC.DocFlow.BE.DocumentAction.DocumentAction;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class DocumentActionTests
    {
        private static Action NewAction(DocumentActionType type)
        {
            return new Action
            {
                InternalIdentifier = new Guid("22222222-2222-2222-2222-222222222222"),
                Comment = "Отказ",
                ActionType = type,
                Signers = new[] { new Signer { Item = new SignerCertificate { Thumbprint = "AB01", SerialNumber = "77" } } },
                AdditionalData = new[] { new AdditionalParameter { Name = "reason", Value = "late" } }
            };
        }

        [Fact]
        public void ActionIsWrittenToXmlAndReadBack()
        {
            var body = NewAction(DocumentActionType.Reject).Serialize();
            var xml = Encoding.UTF8.GetString(body);
            Assert.Contains("<Document", xml);
            Assert.Contains("Action=\"Reject\"", xml);
            Assert.Contains("<Certificate Thumbprint=\"AB01\" SerialNumber=\"77\"", xml);

            var restored = Action.Deserialize(body);

            Assert.Equal(new Guid("22222222-2222-2222-2222-222222222222"), restored.InternalIdentifier);
            Assert.Equal("Отказ", restored.Comment);
            Assert.Equal(DocumentActionType.Reject, restored.ActionType);
            var certificate = Assert.IsType<SignerCertificate>(Assert.Single(restored.Signers).Item);
            Assert.Equal("AB01", certificate.Thumbprint);
            Assert.Equal("77", certificate.SerialNumber);
            var parameter = Assert.Single(restored.AdditionalData);
            Assert.Equal("reason", parameter.Name);
            Assert.Equal("late", parameter.Value);

            Assert.Throws<InvalidOperationException>(() => new Action().ActionType);
            Assert.Throws<InvalidOperationException>(() => Action.Deserialize(Encoding.UTF8.GetBytes("<Document")));
        }

        [Fact]
        public void DocumentActionsHoldDocumentsWithoutAContainer()
        {
            var serializer = new XmlSerializer(typeof(DocumentActions));
            var writer = new StringWriter();
            serializer.Serialize(writer, new DocumentActions
            {
                Actions = new[] { NewAction(DocumentActionType.Accept), NewAction(DocumentActionType.Reject) }
            });
            Assert.DoesNotContain("<Actions", writer.ToString());

            var restored = (DocumentActions)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(2, restored.Actions.Length);
            Assert.Equal(DocumentActionType.Accept, restored.Actions[0].ActionType);
            Assert.Equal(DocumentActionType.Reject, restored.Actions[1].ActionType);
        }

        [Fact]
        public void ActionTypesMapToTransactionActionTypes()
        {
            Assert.Equal(TransactionActionType.Accepted, DocumentActionType.Accept.ToTransactionActionType());
            Assert.Equal(TransactionActionType.Denied, DocumentActionType.Reject.ToTransactionActionType());
            Assert.Equal(TransactionActionType.None, ((DocumentActionType)9).ToTransactionActionType());
        }

        [Fact]
        public void RequisiteDocumentReadsNestedGroups()
        {
            const string xml = "<document><group name=\"org\"><data name=\"inn\">7701</data>" +
                               "<group name=\"head\"><data name=\"fio\">Иванов</data></group></group></document>";
            var serializer = new XmlSerializer(typeof(RequisiteDocument));

            var document = (RequisiteDocument)serializer.Deserialize(new StringReader(xml));

            var org = Assert.Single(document.Groups);
            Assert.Equal("org", org.Name);
            Assert.Equal("inn", Assert.Single(org.DataItems).Name);
            Assert.Equal("7701", org.DataItems[0].Value);
            var head = Assert.Single(org.Groups);
            Assert.Equal("Иванов", Assert.Single(head.DataItems).Value);

            var writer = new StringWriter();
            serializer.Serialize(writer, document);
            Assert.Contains("<group name=\"head\">", writer.ToString());
            Assert.Contains("<data name=\"fio\">Иванов</data>", writer.ToString());
        }
    }
}
