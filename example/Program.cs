using System;
using System.Linq;
using RalleTro.TTC.DocFlow.BE;
using RalleTro.TTC.DocFlow.BE.Annotations;
using RalleTro.TTC.DocFlow.BE.DocumentAction;
using Jalmevo.TTC.Reglament.BE.ReglamentDefinition;
using SqlServerStandIn;

namespace Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var package = Package.Create(Guid.NewGuid(), Guid.NewGuid(), DateTime.Now, default(PackageDirection),
                PackageStatus.Signed, "report.xml", null, null, null, null, null, null, "Декларация", "sender",
                "receiver", DateTime.Now, default(PackageKind), "Декларация по НДС", false, "fns", true, "m1", "m1",
                PackageSignaturesStatus.VerificationSuccess, null);
            Console.WriteLine("Package: {0} '{1}', status {2}", package.ID, package.Subject, package.Status);

            var chain = new PackageChain { AccountingKind = AccountingKind.Primary, AccountingYear = 2026, AccountingPeriodDescription = "1-ый квартал" };
            Console.WriteLine("Chain period: " + chain.AccountingPeriodLabel);

            var imageType = PackageImageType.GetImageType("ENCRYPTED");
            Console.WriteLine("Image type 'ENCRYPTED': {0}, unique {1}", imageType, imageType.IsUnique);

            var action = new DocumentAction { InternalIdentifier = Guid.NewGuid(), Comment = "Принято", ActionType = DocumentActionType.Accept };
            byte[] xml = action.Serialize();
            var read = DocumentAction.Deserialize(xml);
            Console.WriteLine("Action XML: {0} bytes, read back {1} -> {2}", xml.Length, read.ActionType, read.ActionType.ToTransactionActionType());

            var document = new Document { Body = "<Файл><Документ/></Файл>" };
            Console.WriteLine("Document body: {0} ({1} bytes packed)", document.Body, document.BodyZip.Length);

            foreach (PackageStatus status in Enum.GetValues(typeof(PackageStatus)))
            {
                Console.WriteLine("Activities of {0}: {1}", status, status.GetPotentialDocumentActivities());
            }

            if (args.Length == 0) return;
            var docTypes = new CategoriezedDocTypes();
            using (var context = new StoredProceduresCallersDataContext(new SqlServerStandInConnection(args[0])))
            {
                foreach (var category in context.p_document_category_select_all().ToList())
                {
                    docTypes.Categories.Add(new CategoriezedDocTypes.Category { CategoryName = category.name, CategoryData = category,
                        DocTypes = context.GetAllDocumentTypesByCategoryId(false, category.id).ToList() });
                }
            }
            foreach (var category in docTypes.Categories)
            {
                Console.WriteLine("Category {0}: {1}", category.CategoryName, string.Join(", ", category.DocTypes.Select(t => t.name)));
            }
        }
    }
}
