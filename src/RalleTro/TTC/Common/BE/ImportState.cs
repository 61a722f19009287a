namespace RalleTro.TTC.Common.BE
{
    public enum ImportState
    {
    }
}
