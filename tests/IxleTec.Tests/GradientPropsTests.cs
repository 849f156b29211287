/*
 * Checks that GradientProps.Clone copies both colours and the gradient type into an independent
 * object.
 */
using Xunit;

namespace IxleTec.Tests
{
    public class GradientPropsTests
    {
        [Fact]
        public void Clone_HasTheSameColoursAndTypeAndChangingItLeavesTheOriginal()
        {
            GradientProps original = new GradientProps() { Color1 = "Indigo", Color2 = "Gold", GradientTyp = TGradientTyp.Radial };
            GradientProps clone = (GradientProps)original.Clone();
            Assert.Equal(new object[] { "Indigo", "Gold", TGradientTyp.Radial }, new object[] { clone.Color1, clone.Color2, clone.GradientTyp });

            // Changing every field of the clone must leave the original as set above. That fails
            // if Clone returns the same instance.
            clone.Color1 = "Black";
            clone.Color2 = "White";
            clone.GradientTyp = TGradientTyp.None;
            Assert.Equal(new object[] { "Indigo", "Gold", TGradientTyp.Radial }, new object[] { original.Color1, original.Color2, original.GradientTyp });
        }
    }
}
