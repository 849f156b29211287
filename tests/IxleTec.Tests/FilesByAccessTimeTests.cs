/*
 * Checks that FilesByAccessTime.GetFiles returns a folder's files in the order its flag asks: true
 * puts the older file first, false the newer.
 */
using System;
using System.IO;
using Xunit;

namespace IxleTec.Tests
{
    public class FilesByAccessTimeTests
    {
        [Fact]
        public void GetFiles_FollowsTheAskedOrder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "new.xml"), "");
                File.WriteAllText(Path.Combine(dir, "old.xml"), "");
                // Only old.xml gets an early time, so the expected order does not depend on how
                // quickly the two files were written.
                File.SetLastWriteTime(Path.Combine(dir, "old.xml"), new DateTime(2020, 1, 1));

                Assert.Equal("old.xml", FilesByAccessTime.GetFiles(dir, "*.xml", true)[0].Name);
                Assert.Equal("new.xml", FilesByAccessTime.GetFiles(dir, "*.xml", false)[0].Name);
            }
            finally
            {
                // Runs even when an assertion fails, so the temporary folder and its files are
                // always removed.
                Directory.Delete(dir, true);
            }
        }
    }
}
