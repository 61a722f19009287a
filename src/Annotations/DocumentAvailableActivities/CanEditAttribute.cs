/*
 * Marks a PackageStatus field as allowing CanEdit. The extensions' static constructor ORs this
 * into that status's activity flags.
 */
using Jalmevo.TTC.Reglament.BE;

namespace RalleTro.TTC.DocFlow.BE.Annotations.DocumentAvailableActivities
{
    public sealed class CanEditAttribute : DocumentAvailableActivityBaseAttribute
    {
        public override DocumentAvailableActivitiesType Activity
        {
            get { return DocumentAvailableActivitiesType.CanEdit; }
        }
    }
}
