/*
 * Tests small rule helpers. It covers splitting an AccountingPeriod code at its dash, the fields
 * AbonentInfoItem needs to be valid, and how SppfdPeriod builds its SppfdId.
 */
using System;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class SmallRulesTests
    {
        [Fact]
        public void AccountingPeriodSplitsOnTheDash()
        {
            // "Q-1" splits at the dash into type "Q" and number "1".
            var quarter = new AccountingPeriod { Year = 2026, Period = "Q-1" };
            Assert.True(quarter.IsComplexPeriod());
            Assert.Equal("Q", quarter.GetPeriodType());
            Assert.Equal("1", quarter.GetPeriodNumber());

            var year = new AccountingPeriod { Period = "Y" };
            Assert.False(year.IsComplexPeriod());
            Assert.Equal("Y", year.GetPeriodType());
            // Without a dash there is no second part, so GetPeriodNumber throws
            // IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => year.GetPeriodNumber());
        }

        [Fact]
        public void AbonentInfoNeedsNameInnAndKpp()
        {
            Assert.True(AbonentInfoItem.IsValidInfo(new AbonentInfoItem { OrgName = "ООО", OrgInn = "7701", OrgKpp = "7701001" }));
            // A whitespace-only KPP counts as missing, as does a missing INN or a missing name.
            Assert.False(AbonentInfoItem.IsValidInfo(new AbonentInfoItem { OrgName = "ООО", OrgInn = "7701", OrgKpp = " " }));
            Assert.False(AbonentInfoItem.IsValidInfo(new AbonentInfoItem { OrgName = "ООО", OrgKpp = "7701001" }));
            Assert.False(AbonentInfoItem.IsValidInfo(new AbonentInfoItem { OrgInn = "7701", OrgKpp = "7701001" }));
        }

        [Fact]
        public void SppfdIdJoinsTheKeyFields()
        {
            // SppfdId joins the first six constructor values with ';' in order, and neither the
            // last argument nor ID appears in it. An empty instance gives empty strings and zeros.
            Assert.Equal("K;2015;3;1;3;5.01", new SppfdPeriod("K", 2015, 3, 1, 3, "5.01", true) { ID = Guid.NewGuid() }.SppfdId);
            Assert.Equal(";0;0;0;0;", new SppfdPeriod().SppfdId);
        }
    }
}
