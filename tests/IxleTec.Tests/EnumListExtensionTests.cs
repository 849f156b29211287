/*
 * Checks that EnumListExtension returns an enum's values in declared order.
 */
using System.ComponentModel;
using Xunit;

namespace IxleTec.Tests
{
    public class EnumListExtensionTests
    {
        /// <summary>
        /// Middle's Description must not replace the value itself.
        /// </summary>
        public enum Side { Left, [Description("Centre")] Middle }

        [Fact]
        public void ProvideValue_GivesTheEnumValues()
        {
            Assert.Equal(new[] { Side.Left, Side.Middle }, new EnumListExtension(typeof(Side)).ProvideValue(null));
        }
    }
}
