namespace Jalmevo.TTC.Reglament.BE.ReglamentDefinition
{
    public enum TransactionActionType
    {
        None,
        Accepted,
        Denied
    }
}
