/*
 * Carries an organisation's name, INN, KPP and address for an abonent.
 */
namespace RalleTro.TTC.DocFlow.BE
{
    public class AbonentInfoItem
    {
        public string OrgName { get; set; }

        public string OrgInn { get; set; }

        public string OrgKpp { get; set; }

        public string OrgAddress { get; set; }

        /// <summary>
        /// True only when name, INN and KPP are all non-blank. The address is not checked, so an
        /// item with a blank address still passes. A null item throws.
        /// </summary>
        public static bool IsValidInfo(AbonentInfoItem item)
        {
            return !(string.IsNullOrWhiteSpace(item.OrgName)
                     || string.IsNullOrWhiteSpace(item.OrgInn)
                     || string.IsNullOrWhiteSpace(item.OrgKpp));
        }
    }
}
