namespace RalleTro.TTC.DocFlow.BE.Reconciliation
{
    public enum ReconciliationItemStatus
    {
    }
}
