using System;

namespace Jalmevo.TTC.Reglament.BE
{
    [Flags]
    public enum DocumentAvailableActivitiesType
    {
        None = 0,
        CanView = 1,
        CanEdit = 2,
        CanVerify = 4
    }
}
