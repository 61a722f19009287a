/*
 * Builds per-abonent notifications. NewNotification holds content that does not depend on the
 * abonent, and For copies it into a Notification bound to one abonent. Notification adds its own
 * Id and AbonentId and defines the notification type enum.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
    public class NewNotification
    {
        public string Title { get; set; }
        public string SpaTitle { get; set; }
        public string Text { get; set; }
        public string SpaText { get; set; }
        public DateTime WhenDateTime { get; set; }
        public Guid? EmployeeId { get; set; }
        public Notification.NotificationType Type { get; set; }
        public Guid? PackageChainId { get; set; }

        public Notification For(Guid abonentId)
        {
            // Id is not set here, so the result carries Guid.Empty until one is assigned.
            return new Notification(abonentId, this); 
        }
    }

    public class Notification : NewNotification
    {
        public Guid Id { get; set; }
        public Guid AbonentId { get; set; }
        
        public Notification()
        {
        }

        /// <summary>
        /// Copies each NewNotification property one by one, so a property added to NewNotification
        /// must also be copied here or it is dropped; a null newNotification throws a
        /// NullReferenceException.
        /// </summary>
        public Notification(Guid abonentId, NewNotification newNotification)
        {
            AbonentId = abonentId;
            Title = newNotification.Title;
            SpaTitle = newNotification.SpaTitle;
            Text = newNotification.Text;
            SpaText = newNotification.SpaText;
            WhenDateTime = newNotification.WhenDateTime;
            EmployeeId = newNotification.EmployeeId;
            Type = newNotification.Type;
            PackageChainId = newNotification.PackageChainId;
        }

        /// <summary>
        /// Values are explicit and not in declaration order (VerificationWarning is 8), so keep
        /// existing numbers unchanged when adding members, because the number, not the position,
        /// identifies each type.
        /// </summary>
        public enum NotificationType
        {
            Default = 0,
            VerificationSucceed = 1,
            VerificationFailed = 2,
            VerificationWarning = 8,
            PackageSentSucceed = 3,
            VerifiedAndAutoSend = 4,
            PackageSendingFailed = 5,
            PackageImportSucceed = 6,
            PackageImportFailed = 7,
            ReconciliationInfo  = 9, //Сверка прошла успешно
            ReconciliationError = 10 //Сверка прошла с ошибками
        }
    }
}
