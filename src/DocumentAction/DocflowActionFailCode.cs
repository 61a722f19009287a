namespace RalleTro.TTC.DocFlow.BE.DocumentAction
{
    public enum DocflowActionFailCode
    {
    }
}
