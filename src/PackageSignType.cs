namespace RalleTro.TTC.DocFlow.BE
{
    public enum PackageSignType
    {
        Default
    }
}
