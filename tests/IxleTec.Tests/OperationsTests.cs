using IxleTec.Helper;
using Xunit;

namespace IxleTec.Tests
{
    public class OperationsTests
    {
        [Theory]
        [InlineData("WeltadexTft", "Tft110", new[] { 2.5, 2.0, 1.0 })]
        [InlineData("Tft110", "WeltadexTft", new[] { 2.5, 2.0, 0.0 })]
        [InlineData("Tft45", "Unknown", new[] { 1.0, 1.0, 1.0 })]
        public void GetDimensionsFactors_GivesWidthHeightXyFactorsOfThePair(string tftOld, string tftNew, double[] factors)
        {
            Assert.Equal(factors, Operations.GetDimensionsFactors(tftOld, tftNew));
        }
    }
}
