/*
 * Marks a PackageStatus field as allowing CanView. The extensions' static constructor ORs this
 * into that status's activity flags.
 */
using Jalmevo.TTC.Reglament.BE;

namespace RalleTro.TTC.DocFlow.BE.Annotations.DocumentAvailableActivities
{
    public sealed class CanViewAttribute : DocumentAvailableActivityBaseAttribute
    {
        public override DocumentAvailableActivitiesType Activity
        {
            get { return DocumentAvailableActivitiesType.CanView; }
        }
    }
}
