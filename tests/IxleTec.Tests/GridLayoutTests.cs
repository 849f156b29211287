/*
 * Checks GridLayout scaling between display types and by plain factors, with the expected numbers
 * traced below.
 */
using Xunit;

namespace IxleTec.Tests
{
    public class GridLayoutTests
    {
        [Fact]
        public void ScaleToTft_Tft110HorizontalToTft210_TakesHeightsAndYByOneAndAQuarter()
        {
            GridLayout g = new GridLayout { UcEventTextWidth = 800, UcEventTextHeight = 80, UcEventTextPosX = 10, UcEventTextPosY = 400 };

            g.ScaleToTft("Tft110", "Tft210", false);

            // Width factor 1 keeps width 800 and X 10. Height factor 1.25 turns 80 into 100 and
            // 400 into 500.
            Assert.Equal(new[] { 800.0, 100.0, 10.0, 500.0 }, new[] { g.UcEventTextWidth, g.UcEventTextHeight, g.UcEventTextPosX, g.UcEventTextPosY });
        }

        [Fact]
        public void ScaleToTft_ToTft110AndBackVertical_GivesTheLayoutBack()
        {
            GridLayout g = new GridLayout();

            g.ScaleToTft("WeltadexTft", "Tft110", true);
            // The defaults 80 x 180 become 160 x 450, which is width factor 2 and height factor
            // 2.5 after the vertical swap.
            Assert.Equal(new[] { 160.0, 450.0 }, new[] { g.CanArrowLeftWidth, g.CanArrowLeftHeight });
            // The reverse call inverts both factors, so every value returns to its default,
            // including right arrow X 240 and event text Y 180.
            g.ScaleToTft("Tft110", "WeltadexTft", true);

            Assert.Equal(new[] { 80.0, 180.0, 240.0, 180.0 }, new[] { g.CanArrowLeftWidth, g.CanArrowLeftHeight, g.CanArrowRightPosX, g.UcEventTextPosY });
        }

        /// <summary>
        /// A new default_TFT_210_Ver project without a template: the 320x240 defaults take 600x800.
        /// </summary>
        [Fact]
        public void Scale_DefaultsToTft210Vertical_PutsTheRightArrowAndEventTextAtTheEdges()
        {
            GridLayout g = new GridLayout();

            // The factors are 1.875 across and about 3.333 down. Right arrow X 240 becomes 450
            // with width 150, ending at 600. Event text Y 180 becomes 600 with height 200, ending
            // at 800.
            g.Scale(600 / 320.0, 800 / 240.0);

            Assert.Equal(new[] { 450.0, 150.0, 600.0, 200.0 }, new[] { g.CanArrowRightPosX, g.CanArrowRightWidth, g.UcEventTextPosY, g.UcEventTextHeight });
        }
    }
}
