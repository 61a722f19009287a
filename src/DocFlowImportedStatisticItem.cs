/*
 * Holds one imported item's creation date, import state, main package status and package chain
 * identifier, which is nullable.
 */
using System;
using RalleTro.TTC.Common.BE;

namespace RalleTro.TTC.DocFlow.BE
{
    public class DocFlowImportedStatisticItem
    {
        public DateTime CreatedDate { get; set; }
        public ImportState ImportState { get; set; }
        public Guid? PackageChainId { get; set; }
        public PackageStatus MainPackageStatus { get; set; }
    }
}
