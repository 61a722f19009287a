/*
 * Holds one public, writable static string used as an integration product label.
 */
using RalleTro.TTC.Common;

namespace RalleTro.TTC.DocFlow.BE
{
    public static class ReconciliationIntegrationProducts
    {
        public static string Sprinter = "Онлайн-Спринтер";
    }
}
