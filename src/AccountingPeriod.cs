/*
 * Holds a year and a period string; a period containing a dash splits into a type part before it
 * and a number part after it.
 */
using System.Linq;

namespace RalleTro.TTC.DocFlow.BE
{
    public class AccountingPeriod
    {
        public int Year { get; set; }

        public string Period { get; set; }

        public bool IsComplexPeriod()
        {
            return Period.Contains('-');
        }

        public string GetPeriodType()
        {
            return Period.Split('-')[0];
        }

        /// <summary>
        /// Throws IndexOutOfRangeException when Period has no dash, so check IsComplexPeriod first.
        /// </summary>
        public string GetPeriodNumber()
        {
            return Period.Split('-')[1];
        }
    }
}
