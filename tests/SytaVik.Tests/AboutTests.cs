using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SytaVik.Tests
{
    /// <summary>
    /// Drives the About panel against stubs/update_server.py, which App.config of the tests puts
    /// at RES_SERV (http://127.0.0.1:8099/).
    /// </summary>
    public class AboutTests : UiTest
    {
        private Process StartUpdateServer(string version, byte[] installer)
        {
            string installerFile = Path.Combine(Home, "installer.bin");
            File.WriteAllBytes(installerFile, installer);
            Process server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" 8099 {1} \"{2}\"", Path.Combine(Stubs, "update_server.py"), version, installerFile)) { UseShellExecute = false, RedirectStandardError = true });
            Assert.True(Pump(CommonUtils.CheckInternetConnection));
            return server;
        }

        private static void StopUpdateServer(Process server)
        {
            server.Kill();
            server.WaitForExit();
        }

        private static Label CheckForUpdates(AboutPanel about)
        {
            Label progress = Find<Label>(about, "lblProgress");
            progress.Text = string.Empty;
            Find<PNGButton>(about, "btnCheckForUpdates").PerformClick();
            Pump(() => progress.Text != string.Empty && progress.Text != Constants.CHECKING_NEW_VERSION_STATUS);
            return progress;
        }

        [Fact]
        public void CheckForUpdatesAndDownloadAgainstTheUpdateServer()
        {
            string log = UseStubs();
            File.Copy(Path.Combine(Stubs, "bin/A64D90FDC6B.exe"), Path.Combine(CommonUtils.GetAppDataDir(), "A64D90FDC6B.exe"));
            MainForm form = ShowMainForm();
            TickSettings(form, "chbxMinimizeOnClose");
            form.ShowPanel(NavPanel.About);
            AboutPanel about = Find<AboutPanel>(form, "aboutPanel");

            Assert.Equal(Constants.OFFLINE_STATUS, CheckForUpdates(about).Text);

            Process server = StartUpdateServer("1.5", new byte[0]);
            Assert.Equal(Constants.NO_NEW_VERSION_STATUS, CheckForUpdates(about).Text);
            StopUpdateServer(server);

            byte[] installer = { 77, 90, 0, 1, 2, 3 };
            server = StartUpdateServer("1.6", installer);
            try
            {
                Assert.Equal(string.Format(Constants.NEW_VERSION_STATUS, 1.6), CheckForUpdates(about).Text);
                PNGButton download = Find<PNGButton>(about, "btnDownloadAndUpdate");
                Assert.True(download.Visible);
                download.PerformClick();
                string saved = Path.Combine(CommonUtils.GetAppDataDir(), "b182f126e82.exe");
                Assert.True(Pump(() => File.Exists(saved) && File.ReadAllBytes(saved).SequenceEqual(installer)));
                Assert.True(Pump(() => File.Exists(log)));
                Assert.StartsWith("A64D90FDC6B.exe " + saved + " /u ", File.ReadAllText(log));
                Assert.True(Pump(() => form.IsDisposed));
            }
            finally
            {
                StopUpdateServer(server);
            }
        }

        [Fact]
        public void StartupVersionCheckAsksUntilDontShowAgain()
        {
            MainForm form = ShowMainForm();
            TickSettings(form, "chbxCheckForNewVersionOnStartup");
            form.Close();
            Process server = StartUpdateServer("1.6", new byte[0]);
            try
            {
                string question = null;
                AnswerDialog<NewVersionAvailableForm>(() => { form = ShowMainForm(); Pump(() => question != null); }, dialog =>
                {
                    question = Find<Label>(dialog, "lblMessage").Text;
                    Find<CheckBox>(dialog, "chbxDontShowAgain").Checked = true;
                    Find<Button>(dialog, "btnNo").PerformClick();
                });
                Assert.Equal("Version 1.6 is available (you have 1.5). Update now?", question);
                form.Close();

                bool askedAgain = false;
                AnswerDialog<NewVersionAvailableForm>(() => { ShowMainForm(); Pump(() => askedAgain, 3000); }, dialog =>
                {
                    askedAgain = true;
                    dialog.Close();
                });
                Assert.False(askedAgain);
            }
            finally
            {
                StopUpdateServer(server);
            }
        }

        [Fact]
        public void TrialDetailsShowTheDaysLeft()
        {
            MainForm form = ShowMainForm();
            form.ShowPanel(NavPanel.About);
            string text = null;

            AnswerDialog<TrialForm>(() => Find<PNGButton>(form, "btnTrialInfo").PerformClick(), dialog =>
            {
                text = Find<Label>(dialog, "lblMessage").Text;
                dialog.Close();
            });

            Assert.Equal("You have 10 days remaining in your trial.", text);
        }
    }
}
