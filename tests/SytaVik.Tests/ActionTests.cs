using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Mono.Data.Sqlite;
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

        private string CreateDatabase(string relativePath, string table)
        {
            string path = Path.Combine(Home, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                new SqliteCommand(string.Format("CREATE TABLE {0} (id INTEGER); INSERT INTO {0} VALUES (1);", table), connection).ExecuteNonQuery();
            }
            return path;
        }

        private static long Rows(string database, string table)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + database))
            {
                connection.Open();
                return (long)new SqliteCommand("SELECT COUNT(*) FROM " + table, connection).ExecuteScalar();
            }
        }

        [Fact]
        public void ChromeActionsCleanTheDefaultProfile()
        {
            string history = CreateDatabase(".local/share/Google/Chrome/User Data/Default/History", "downloads");
            string cache = CreateFile(".local/share/Google/Chrome/User Data/Default/Cache/data_1");

            Perform(ShowMainForm(), NewTask(new GH_DownloadHistoryAction(), new GH_InternetCacheAction()));

            Assert.Equal(0L, Rows(history, "downloads"));
            Assert.False(File.Exists(cache));
        }

        [Fact]
        public void SkypeActionsAskToCloseSkypeThenCleanEveryProfileAndStartItAgain()
        {
            string mainDb = CreateDatabase(".config/Skype/someone/main.db", "Messages");
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + mainDb))
            {
                connection.Open();
                new SqliteCommand("CREATE TABLE Chats (id INTEGER); INSERT INTO Chats VALUES (1);", connection).ExecuteNonQuery();
            }
            string sync = CreateFile(".config/Skype/someone/chatsync/ab/cd.dat");
            string skype = Path.Combine(Home, "Skype");
            File.Copy("/bin/sleep", skype);
            string restart = Path.Combine(Home, "skype-start");
            File.WriteAllText(restart, "#!/bin/sh\ntouch \"$0.started\"\n");
            Process.Start("chmod", "+x \"" + restart + "\"").WaitForExit();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Skype\Phone"))
                key.SetValue("SkypePath", restart);
            MainForm form = ShowMainForm();
            Process running = Process.Start(skype, "60");

            AnswerDialog<ApplicationCloseNotifyForm>(() => Perform(form, NewTask(new DeleteChatHistoryAction())),
                dialog => Find<System.Windows.Forms.Button>(dialog, "btnCancel").PerformClick());
            Assert.False(running.HasExited);
            Assert.Equal(1L, Rows(mainDb, "Messages"));

            AnswerDialog<ApplicationCloseNotifyForm>(() => Perform(form, NewTask(new DeleteChatHistoryAction(), new DeleteChatSyncFilesAction())),
                dialog => Find<System.Windows.Forms.Button>(dialog, "btnOk").PerformClick());
            Assert.True(running.WaitForExit(5000));
            Assert.True(Pump(() => File.Exists(restart + ".started")));
            Assert.Equal(0L, Rows(mainDb, "Messages"));
            Assert.Equal(0L, Rows(mainDb, "Chats"));
            Assert.False(File.Exists(sync));
        }

        [Fact]
        public void ExplorerAndInternetExplorerActionsCleanTheirRegistryValues()
        {
            const string RunMru = @"Software\Microsoft\Windows\CurrentVersion\Explorer\RunMRU";
            const string TypedUrls = @"Software\Microsoft\Internet Explorer\TypedURLs";
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunMru))
                key.SetValue("a", "notepad\\1");
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TypedUrls))
                key.SetValue("url1", "http://example.org/");

            Perform(ShowMainForm(), NewTask(new RunCommandsAction(), new IE_RecentlyTypedURLsAction()));

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunMru))
                Assert.Empty(key.GetValueNames());
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(TypedUrls))
                Assert.Empty(key.GetValueNames());
        }

        [Fact]
        public void RestartRunsShutdownThroughTheStandIn()
        {
            string log = UseStubs();

            Perform(ShowMainForm(), NewTask(new RestartAction(), new DNSCacheAction()));

            Assert.True(Pump(() => File.Exists(log) && File.ReadAllLines(log).Length == 2));
            Assert.Equal(new[] { "ipconfig.exe /flushdns", "shutdown.exe -r -t 3" }, File.ReadAllLines(log).OrderBy(line => line));
        }

        [Fact]
        public void WipeFreeSpaceStartsCipherForEachDrive()
        {
            string log = UseStubs();
            // Cipher runs in the drive's root, C:\, which under Mono is a folder of that name in the
            // current folder.
            Process.Start(new ProcessStartInfo("mkdir", "C:\\\\") { UseShellExecute = false, WorkingDirectory = Home }).WaitForExit();
            // Another program's process named Cipher is left running.
            Process.Start(new ProcessStartInfo("cp", "/bin/sleep Cipher") { UseShellExecute = false, WorkingDirectory = Home }).WaitForExit();
            Process other = Process.Start(new ProcessStartInfo(Path.Combine(Home, "Cipher"), "60") { UseShellExecute = false });
            string current = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Home;
            Task task = NewTask(new FSWipeFreeSpaceAction());
            task.WipeInfo.WipeDrives.Add("c");
            try
            {
                Perform(ShowMainForm(), task);
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }

            Assert.Equal(new[] { "Cipher.exe /W:C:" }, File.ReadAllLines(log));
            Assert.False(other.HasExited);
            other.Kill();
        }

        [Fact]
        public void BrowserActionsAskToCloseTheRunningBrowserFirst()
        {
            string firefox = Path.Combine(Home, "firefox");
            File.Copy("/bin/sleep", firefox);
            string cookies = CreateFile(".config/Mozilla/Firefox/Profiles/a.default/cookies.sqlite");
            MainForm form = ShowMainForm();
            Process browser = Process.Start(firefox, "60");
            string question = null;

            AnswerDialog<ApplicationCloseNotifyForm>(() => Perform(form, NewTask(new FF_CookiesAction())), dialog =>
            {
                question = Find<System.Windows.Forms.Label>(dialog, "lblMessage").Text;
                Find<System.Windows.Forms.Button>(dialog, "btnOk").PerformClick();
            });

            Assert.Equal("Firefox is running and must be closed before cleaning. Close it now?", question);
            Assert.True(browser.WaitForExit(5000));
            Assert.False(File.Exists(cookies));

            cookies = CreateFile(".config/Mozilla/Firefox/Profiles/a.default/cookies.sqlite");
            browser = Process.Start(firefox, "60");
            AnswerDialog<ApplicationCloseNotifyForm>(() => Perform(form, NewTask(new FF_CookiesAction())),
                dialog => Find<System.Windows.Forms.Button>(dialog, "btnCancel").PerformClick());
            Assert.False(browser.HasExited);
            browser.Kill();
            Assert.True(File.Exists(cookies));
        }
    }
}
