namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    public interface IPackageDeliveryMessageAppContract
    {
    }
}
