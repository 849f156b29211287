/*
 * Checks that SDCard.CopyFolder puts the output files onto the card, overwriting same-named ones,
 * and that EmptyFolder then leaves the card with no entries.
 */
using System.IO;
using IxleTec.Helper;
using Xunit;

namespace IxleTec.Tests
{
    public class SDCardTests
    {
        [Fact]
        public void CopyFolder_ThenEmptyFolder_WritesTheOutputFilesAndClearsTheCard()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string output = Directory.CreateDirectory(Path.Combine(root, "output")).FullName;
            string card = Directory.CreateDirectory(Path.Combine(root, "card")).FullName;
            File.WriteAllText(Path.Combine(output, "project.xml"), "new");
            // An older file with the same name shows that copying overwrites it.
            File.WriteAllText(Path.Combine(card, "project.xml"), "old");
            // A nested folder holding a file checks that emptying removes subfolders as well as
            // top-level files.
            Directory.CreateDirectory(Path.Combine(card, "sub"));
            File.WriteAllText(Path.Combine(card, "sub", "a.png"), "a");

            SDCard.CopyFolder(output, card);
            Assert.Equal("new", File.ReadAllText(Path.Combine(card, "project.xml")));

            SDCard.EmptyFolder(card);
            Assert.Empty(Directory.GetFileSystemEntries(card));
            // Removes both temporary folders once the checks have passed.
            Directory.Delete(root, true);
        }
    }
}
