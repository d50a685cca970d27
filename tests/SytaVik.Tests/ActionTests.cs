using System;
using System.IO;
using Xunit;

namespace SytaVik.Tests
{
    public class ActionTests : UiTest
    {
        [Fact]
        public void FirefoxActionsCleanEveryProfile()
        {
            string cookies = CreateFile(".config/Mozilla/Firefox/Profiles/a.default/cookies.sqlite");
            string session = CreateFile(".config/Mozilla/Firefox/Profiles/b.other/sessionstore.js");
            string places = CreateFile(".config/Mozilla/Firefox/Profiles/b.other/places.sqlite");
            MainForm form = ShowMainForm();

            Perform(form, NewTask(new FF_CookiesAction(), new FF_SessionAction()));

            Assert.False(File.Exists(cookies));
            Assert.False(File.Exists(session));
            Assert.True(File.Exists(places));
        }

        [Fact]
        public void SystemActionsCleanTheWindowsFolder()
        {
            string windir = Path.Combine(Home, "Windows");
            Environment.SetEnvironmentVariable("windir", windir);
            string log = CreateFile("Windows/Logs/CBS/CBS.log");
            string dump = CreateFile("Windows/MEMORY.dmp");
            string minidump = CreateFile("Windows/Minidump/1.dmp");
            MainForm form = ShowMainForm();

            Perform(form, NewTask(new WindowsLogFilesAction(), new MemoryDumpsAction()));

            Assert.False(File.Exists(log));
            Assert.True(Directory.Exists(Path.GetDirectoryName(log)));
            Assert.False(File.Exists(dump));
            Assert.False(File.Exists(minidump));
        }
    }
}
