namespace Jalmevo.Shared.AsyncTasks
{
    public interface ILongRunningTask
    {
    }
}
