namespace Jalmevo.TTC.Reglament.BE
{
    public interface IDocflowAction
    {
    }
}
