using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SytaVik.Tests
{
    public class LicenceTests : UiTest
    {
        private const string TrialKey = @"Software\ValdeDor\{AF80C195-7C3A-4c29-B084-5B1E2CD5D8A9}";

        public override void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(TrialKey, false);
            base.Dispose();
        }

        [Fact]
        public void FirstStartShowsTheTrialDaysOnTheAboutPanel()
        {
            Registry.CurrentUser.DeleteSubKeyTree(TrialKey, false);

            MainForm form = ShowMainForm();
            Find<Button>(form, "btnNavAbout").PerformClick();

            Assert.True(form.Visible);
            AboutPanel about = Find<AboutPanel>(form, "aboutPanel");
            Assert.True(about.Visible);
            Assert.Equal("Unregistered", Find<Label>(about, "lblLicenseOwner").Text);
            Assert.Equal("You have 10 days remaining.", Find<Label>(about, "lblTrialNotRegistered").Text);
        }

        private static string StartWithTrialDates(DateTime installed, DateTime lastStart)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TrialKey))
            {
                key.SetValue("InstallationDate", installed.ToBinary());
                key.SetValue("ClickCounter", lastStart.ToBinary());
            }
            string text = null;
            MainForm form = null;
            AnswerDialog<TrialForm>(() => form = ShowMainForm(), dialog =>
            {
                text = string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text));
                dialog.Close();
            });
            Assert.True(Pump(() => form.IsDisposed));
            return text;
        }

        [Fact]
        public void TrialThatCannotGoOnShowsTheTrialDialogAndEndsTheProgram()
        {
            Assert.Equal("Your trial period has ended. The program will now close.", StartWithTrialDates(DateTime.Now.AddDays(-11), DateTime.Now.AddDays(-1)));
            Assert.Equal("The system date has been moved back. The trial cannot continue. The program will now close.", StartWithTrialDates(DateTime.Now.AddDays(-2), DateTime.Now.AddDays(1)));
        }
    }
}
