namespace Jalmevo.Shared.Enums
{
    public enum BodyStorageMethod
    {
    }
}
