namespace RalleTro.TTC.DocFlow.BE
{
    public enum AccountingKind
    {
        Unknown = 0,
        Primary = 1,
        Corrective = 2
    }
}
