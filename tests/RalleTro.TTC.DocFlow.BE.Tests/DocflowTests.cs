using System;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class DocflowTests
    {
        [Fact]
        public void StateListKnowsWhenFullAndWhichIsNewest()
        {
            var list = new DocflowStateList(2);
            Assert.Null(list.NewestDocflow);

            var newest = new DocflowState { StatusChanged = new DateTime(2026, 3, 1) };
            list.Add(newest);
            Assert.False(list.IsFullList);
            list.Add(new DocflowState { StatusChanged = new DateTime(2026, 2, 1) });

            Assert.True(list.IsFullList);
            Assert.Same(newest, list.NewestDocflow);
            list.Remove(newest);
            Assert.False(list.IsFullList);
            Assert.Equal(2, list.TotalCount);
        }

        [Fact]
        public void TransactionIsEmptyOnlyWithoutAnyValue()
        {
            Assert.True(new DocFlowTransaction { ExternalIdentifier = "", ReglamentData = "" }.IsEmpty());
            Assert.False(new DocFlowTransaction { ReglamentData = "data" }.IsEmpty());
            Assert.False(new DocFlowTransaction { InternalId = Guid.NewGuid() }.IsEmpty());
            Assert.False(new DocFlowTransaction { Date = DateTime.Today }.IsEmpty());
            Assert.False(new DocFlowTransaction { ExternalIdentifier = "x" }.IsEmpty());
        }

        [Fact]
        public void NotificationIsCopiedForAnAbonentAndForSprinter()
        {
            var template = new NewNotification
            {
                Title = "title", SpaTitle = "spa title", Text = "text", SpaText = "spa text",
                WhenDateTime = new DateTime(2026, 5, 6), EmployeeId = Guid.NewGuid(),
                Type = Notification.NotificationType.VerificationWarning, PackageChainId = Guid.NewGuid()
            };
            var abonentId = Guid.NewGuid();

            var notification = template.For(abonentId);
            notification.Id = Guid.NewGuid();
            var sprinter = new SprinterNotification(notification);

            foreach (var copy in new Notification[] { notification, sprinter })
            {
                Assert.Equal(abonentId, copy.AbonentId);
                Assert.Equal("title", copy.Title);
                Assert.Equal("spa title", copy.SpaTitle);
                Assert.Equal("text", copy.Text);
                Assert.Equal("spa text", copy.SpaText);
                Assert.Equal(template.WhenDateTime, copy.WhenDateTime);
                Assert.Equal(template.EmployeeId, copy.EmployeeId);
                Assert.Equal(Notification.NotificationType.VerificationWarning, copy.Type);
                Assert.Equal(template.PackageChainId, copy.PackageChainId);
            }
            Assert.Equal(notification.Id, sprinter.Id);
            Assert.Null(sprinter.RepresentedOrganizationId);
            Assert.NotSame(notification, template.For(abonentId));
        }
    }
}
