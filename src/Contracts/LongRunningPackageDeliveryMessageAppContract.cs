/*
 * Adds ILongRunningTask to the package-delivery contract, with no extra members.
 */
using System.Runtime.Serialization;
using Jalmevo.Shared.AsyncTasks;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class LongRunningPackageDeliveryMessageAppContract:PackageDeliveryMessageAppContract,ILongRunningTask
    {
        
    }
}
