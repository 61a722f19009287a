using RalleTro.TTC.DocFlow.BE.Annotations.DocumentAvailableActivities;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// State of a package; the markers on each member give the document activities it allows.
    /// </summary>
    public enum PackageStatus
    {
        [CanView, CanEdit, CanVerify]
        Created,

        [CanView, CanVerify]
        Signed,

        [CanView]
        Sent,

        Failed
    }
}
