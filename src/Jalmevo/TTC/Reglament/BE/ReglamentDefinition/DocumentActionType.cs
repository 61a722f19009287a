namespace Jalmevo.TTC.Reglament.BE.ReglamentDefinition
{
    public enum DocumentActionType
    {
        Accept,
        Reject
    }
}
