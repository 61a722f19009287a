namespace RalleTro.TTC.DocFlow.BE.Import
{
    public enum ImportFailedErrorCode
    {
    }
}
