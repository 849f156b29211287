/*
 * Checks that GetMonthName gives German month names and GetMonthName2 English ones.
 */
using Xunit;

namespace IxleTec.Tests
{
    public class DateTimePropsTests
    {
        [Fact]
        public void MonthNames_AreGermanAndEnglish_FromFirstToLastMonth()
        {
            DateTimeProps dtp = new DateTimeProps();
            // Months count from 1, so 1 is January and 12 December.
            Assert.Equal("Januar", dtp.GetMonthName(1));
            Assert.Equal("Dezember", dtp.GetMonthName(12));
            Assert.Equal("January", dtp.GetMonthName2(1));
            Assert.Equal("December", dtp.GetMonthName2(12));
        }
    }
}
