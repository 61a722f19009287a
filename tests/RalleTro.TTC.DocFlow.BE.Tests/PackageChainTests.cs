/*
 * Tests three parts of PackageChain. It checks what the copy constructor carries over and how
 * AccountingPeriodLabel is built from kind, year, correction number and period description. It
 * also checks how PackageChainValidatedCollection renders the chains' subjects, both as
 * comma-joined text and as an HTML list.
 */
using System;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class PackageChainTests
    {
        [Fact]
        public void CopyConstructorCopiesTheChainButNotItsProcessingState()
        {
            var source = new PackageChain
            {
                ID = Guid.NewGuid(), FirstSubject = "subject", Reglament = "r", AccountingYear = 2015,
                AccountingKind = AccountingKind.Corrective, AccountingCorrectionNumber = "3", Visible = false,
                Version = 9, ProcessingCount = 5, IsRemoved = true, DepartmentId = Guid.NewGuid()
            };

            // The copy keeps the id, subject, accounting fields, visibility and version. It resets
            // ProcessingCount to 0, IsRemoved to false and DepartmentId to null.
            var copy = new PackageChain(source);

            Assert.Equal(source.ID, copy.ID);
            Assert.Equal("subject", copy.FirstSubject);
            Assert.Equal(2015, copy.AccountingYear);
            Assert.Equal(AccountingKind.Corrective, copy.AccountingKind);
            Assert.False(copy.Visible);
            Assert.Equal(9UL, copy.Version);
            Assert.Equal(0, copy.ProcessingCount);
            Assert.False(copy.IsRemoved);
            Assert.Null(copy.DepartmentId);
            // A fresh chain is visible by default, so the false asserted above came from the
            // source.
            Assert.True(new PackageChain().Visible);
        }

        [Fact]
        public void AccountingPeriodLabelIsBuiltFromKindYearAndDescription()
        {
            // Primary kind gives its own prefix followed by ", за ", the description and the year.
            // The correction number "4" does not appear for primary kind.
            Assert.Equal("Первичный, за 1-ый квартал 2015 года", new PackageChain
            {
                AccountingKind = AccountingKind.Primary, AccountingYear = 2015,
                AccountingPeriodDescription = "1-ый квартал", AccountingCorrectionNumber = "4"
            }.AccountingPeriodLabel);
            // With only a correction number, the label is the corrective prefix with the number in
            // parentheses and no period part.
            Assert.Equal("Корректирующий (2)", new PackageChain { AccountingCorrectionNumber = "2" }.AccountingPeriodLabel);
            // With only a year, the empty description slot leaves two spaces before the year.
            Assert.Equal("За  2016 год", new PackageChain { AccountingYear = 2016 }.AccountingPeriodLabel);
            Assert.Equal("За полугодие", new PackageChain { AccountingPeriodDescription = "полугодие" }.AccountingPeriodLabel);
            // Corrective kind with no number gives empty parentheses before the period part.
            Assert.Equal("Корректирующий (), за полугодие", new PackageChain
            {
                AccountingKind = AccountingKind.Corrective, AccountingPeriodDescription = "полугодие"
            }.AccountingPeriodLabel);
            // With nothing set, the label is an empty string.
            Assert.Equal(string.Empty, new PackageChain().AccountingPeriodLabel);
        }

        [Fact]
        public void ValidatedCollectionListsSubjects()
        {
            var collection = new PackageChainValidatedCollection();
            // An empty collection gives an empty string as text but still an empty <ul></ul> pair
            // as HTML.
            Assert.Equal(string.Empty, collection.PackageChainsToString());
            Assert.Equal("<ul></ul>", collection.PackageChainsToHtmlList());

            collection.PackageChains.Add(new PackageChain { FirstSubject = "A" });
            collection.PackageChains.Add(new PackageChain { FirstSubject = "B" });

            Assert.Equal("A, B", collection.PackageChainsToString());
            Assert.Equal("<ul><li>A</li><li>B</li></ul>", collection.PackageChainsToHtmlList());

            collection.PackageChains.Add(new PackageChain { FirstSubject = "<b>Отчет & план</b>" });
            // Each subject is HTML-encoded inside its <li>, so angle brackets and the ampersand
            // become entities.
            Assert.Equal("<ul><li>A</li><li>B</li><li>&lt;b&gt;Отчет &amp; план&lt;/b&gt;</li></ul>", collection.PackageChainsToHtmlList());
        }
    }
}
