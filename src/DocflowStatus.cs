namespace RalleTro.TTC.DocFlow.BE
{
    public enum DocflowStatus
    {
    }
}
