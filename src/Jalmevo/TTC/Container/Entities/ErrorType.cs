namespace Jalmevo.TTC.Container.Entities
{
    public enum ErrorType
    {
    }
}
