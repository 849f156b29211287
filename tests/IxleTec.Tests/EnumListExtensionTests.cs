using System;
using System.ComponentModel;
using Xunit;

namespace IxleTec.Tests
{
    public class EnumListExtensionTests
    {
        public enum Side { Left, [Description("Centre")] Middle }

        [Fact]
        public void ProvideValue_GivesTheEnumValues()
        {
            Assert.Equal(new[] { Side.Left, Side.Middle }, new EnumListExtension(typeof(Side)).ProvideValue(null));
        }

        [Fact]
        public void ProvideValue_AsString_GivesDescriptionWhereThereIsOne()
        {
            Assert.Equal(new[] { "Left", "Centre" }, new EnumListExtension(typeof(Side)) { AsString = true }.ProvideValue(null));
        }

        [Fact]
        public void ProvideValue_NullableEnum_GivesALeadingEmptySlot()
        {
            Assert.Equal(new[] { default(Side), Side.Left, Side.Middle }, new EnumListExtension(typeof(Side?)).ProvideValue(null));
        }

        [Fact]
        public void ProvideValue_NullableEnumAsString_GivesALeadingNull()
        {
            Assert.Equal(new[] { null, "Left", "Centre" }, new EnumListExtension(typeof(Side?)) { AsString = true }.ProvideValue(null));
        }

        [Fact]
        public void ProvideValue_WithoutType_Throws()
        {
            Assert.Throws<InvalidOperationException>(() => new EnumListExtension().ProvideValue(null));
        }
    }
}
