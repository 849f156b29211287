using System.Globalization;
using System.Threading;
using RootLibrary.WPF.Localization;
using Xunit;

namespace IxleTec.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Messages in code read UITxt as DeleteImage_Click does; the language switch sets the UI
        /// culture they answer in.
        /// </summary>
        [Fact]
        public void Messages_FollowTheUICulture()
        {
            // The program's assembly must be loaded for its key to be found.
            typeof(IxleTec.Helper.Operations).Assembly.GetName();
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                string de, en;
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                ((LocalizeExtension<string>)new LocText("IxleTec:UITxt:sure")).ResolveLocalizedValue(out de);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                ((LocalizeExtension<string>)new LocText("IxleTec:UITxt:sure")).ResolveLocalizedValue(out en);
                Assert.Equal("Sind Sie sicher?", de);
                Assert.Equal("Are you sure?", en);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }
    }
}
