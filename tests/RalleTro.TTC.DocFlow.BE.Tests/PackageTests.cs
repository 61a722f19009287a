/*
 * Covers Package. It checks that the long Create factory puts each argument into its matching
 * property and that Clone is shallow. It also checks which document activities each PackageStatus
 * allows and how PackageComparerById compares packages. NewPackage passes a distinct value for
 * almost every Create argument, so two swapped arguments show up as a failed assertion.
 */
using System;
using System.Linq;
using Jalmevo.TTC.Reglament.BE;
using RalleTro.TTC.DocFlow.BE.Annotations;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class PackageTests
    {
        /// <summary>
        /// Only the id and the status vary between callers. The chain id and all other values are
        /// fixed.
        /// </summary>
        private static Package NewPackage(Guid id, PackageStatus status)
        {
            // Direction and kind are passed as their defaults and are the only Create values not
            // asserted below.
            return Package.Create(id, new Guid("11111111-1111-1111-1111-111111111111"), new DateTime(2026, 1, 2),
                default(PackageDirection), status, "main.xml", "owner", new byte[] { 1 }, "abonent owner",
                new byte[] { 2 }, new byte[] { 3 }, new byte[] { 4 }, "subject", "sender", "receiver",
                new DateTime(2026, 1, 3), default(PackageKind), "display", true, "reglament", true, "mid", "xmid",
                (PackageSignaturesStatus)7, new DateTime(2026, 1, 4));
        }

        [Fact]
        public void CreateSetsEveryValueAndCloneIsShallow()
        {
            var id = Guid.NewGuid();
            var package = NewPackage(id, PackageStatus.Signed);

            Assert.Equal(id, package.ID);
            Assert.Equal(new Guid("11111111-1111-1111-1111-111111111111"), package.PackageChainID);
            Assert.Equal(new DateTime(2026, 1, 2), package.AddedDatetime);
            Assert.Equal(PackageStatus.Signed, package.Status);
            Assert.Equal("main.xml", package.MainFileName);
            Assert.Equal("owner", package.EncryptionCertificateOwner);
            Assert.Equal(new byte[] { 1 }, package.EncryptionCertificateThumbprint);
            Assert.Equal("abonent owner", package.EncryptionCertificateOwnerAbonent);
            Assert.Equal(new byte[] { 2 }, package.EncryptionCertificateThumbprintAbonent);
            Assert.Equal(new byte[] { 3 }, package.EncryptionInitializationVector);
            Assert.Equal(new byte[] { 4 }, package.EncryptionSessionKey);
            Assert.Equal("subject", package.Subject);
            Assert.Equal("sender", package.Sender);
            Assert.Equal("receiver", package.Receiver);
            Assert.Equal(new DateTime(2026, 1, 3), package.WhenDatetime);
            Assert.Equal("display", package.DisplayText);
            Assert.True(package.Reviewed);
            Assert.Equal("reglament", package.Reglament);
            Assert.True(package.Succeed);
            Assert.Equal("mid", package.MessageID);
            Assert.Equal("xmid", package.XMessageID);
            Assert.Equal((PackageSignaturesStatus)7, package.SignaturesStatus);
            Assert.Equal(new DateTime(2026, 1, 4), package.TransactionCreationTime);
            // A package from the parameterless constructor starts with VerificationSuccess as its
            // signatures status.
            Assert.Equal(PackageSignaturesStatus.VerificationSuccess, new Package().SignaturesStatus);

            // Clone returns a new Package whose reference fields point to the same objects, here
            // the same session-key array. The ICloneable path behaves the same way.
            var clone = package.Clone();
            Assert.NotSame(package, clone);
            Assert.Equal(package.Subject, clone.Subject);
            Assert.Same(package.EncryptionSessionKey, clone.EncryptionSessionKey);
            Assert.Same(package.EncryptionSessionKey, ((Package)((ICloneable)package).Clone()).EncryptionSessionKey);
        }

        [Fact]
        public void PotentialDocumentActivitiesFollowTheStatusMarkers()
        {
            // Activities follow the status. Signed allows view and verify, Created adds edit, Sent
            // allows only view, and Failed allows none.
            Assert.Equal(DocumentAvailableActivitiesType.CanView | DocumentAvailableActivitiesType.CanVerify,
                NewPackage(Guid.NewGuid(), PackageStatus.Signed).GetPotentialDocumentActivities());
            Assert.Equal(DocumentAvailableActivitiesType.CanView | DocumentAvailableActivitiesType.CanEdit |
                DocumentAvailableActivitiesType.CanVerify, PackageStatus.Created.GetPotentialDocumentActivities());
            Assert.Equal(DocumentAvailableActivitiesType.CanView, PackageStatus.Sent.GetPotentialDocumentActivities());
            Assert.Equal(DocumentAvailableActivitiesType.None, PackageStatus.Failed.GetPotentialDocumentActivities());
            // An undefined status value (42) throws InvalidOperationException rather than yielding
            // None.
            Assert.Throws<InvalidOperationException>(() => ((PackageStatus)42).GetPotentialDocumentActivities());
        }

        [Fact]
        public void ComparerByIdMatchesOnIdAlone()
        {
            var id = Guid.NewGuid();
            var first = NewPackage(id, PackageStatus.Sent);
            var second = NewPackage(id, PackageStatus.Failed);
            var other = NewPackage(Guid.NewGuid(), PackageStatus.Sent);
            var comparer = PackageComparerById.Instance;

            // Equality looks at ID alone, so packages with the same id but different statuses are
            // equal and hash alike.
            Assert.True(comparer.Equals(first, second));
            Assert.Equal(comparer.GetHashCode(first), comparer.GetHashCode(second));
            Assert.False(comparer.Equals(first, other));
            // A null on either side is unequal to a package, while two nulls count as equal.
            Assert.False(comparer.Equals(first, null));
            Assert.False(comparer.Equals(null, first));
            Assert.True(comparer.Equals(null, null));
            // Distinct with this comparer drops the second package, which repeats an id, leaving 2
            // of 3.
            Assert.Equal(2, new[] { first, second, other }.Distinct(comparer).Count());
        }
    }
}
