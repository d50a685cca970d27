using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace SytaVik.Tests
{
    public class WipeTests : UiTest
    {
        [Fact]
        public void WipeFilesActionWipesTheChosenFilesAndFolders()
        {
            string file = Path.Combine(Home, "secret.txt");
            string link = Path.Combine(Home, "link.txt");
            byte[] original = new byte[100000];
            File.WriteAllBytes(file, original);
            Process.Start("ln", string.Format("\"{0}\" \"{1}\"", file, link)).WaitForExit();
            string folderFile = CreateFile("folder/sub/b.txt");
            Task task = NewTask(new FSWipeFilesAction());
            task.WipeInfo.PassesNumber = 3;
            task.WipeInfo.WipeEntries = new List<WipeEntry>
            {
                new WipeEntry { FileSystemEntryType = FileSystemEntryType.FILE, Path = file },
                new WipeEntry { FileSystemEntryType = FileSystemEntryType.FOLDER, Path = Path.Combine(Home, "folder") }
            };

            Perform(ShowMainForm(), task);

            Assert.False(File.Exists(file));
            byte[] left = File.ReadAllBytes(link);
            Assert.Equal(original.Length, left.Length);
            Assert.NotEqual(original, left);
            Assert.False(File.Exists(folderFile));
            Assert.False(Directory.Exists(Path.Combine(Home, "folder")));
        }
    }
}
