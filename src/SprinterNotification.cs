/*
 * Extends Notification with a represented organization and a document category. It can be built
 * from an existing Notification by copying ten of its properties one by one.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
    public class SprinterNotification : Notification
    {
        public SprinterNotification() {}

        /// <summary>
        /// The two added properties stay null. A null argument throws on the first property read.
        /// </summary>
        public SprinterNotification(Notification notification)
        {
            Id = notification.Id;
            AbonentId = notification.AbonentId;
            Title = notification.Title;
            SpaTitle = notification.SpaTitle;
            Text = notification.Text;
            SpaText = notification.SpaText;
            WhenDateTime = notification.WhenDateTime;
            EmployeeId = notification.EmployeeId;
            Type = notification.Type;
            PackageChainId = notification.PackageChainId;
        }

        public Guid? RepresentedOrganizationId { get; set; }
        public Guid? DocumentCategoryId { get; set; }
    }
}
