using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SytaVik.Tests
{
    public class OrganizerTests : UiTest
    {
        [Fact]
        public void AlarmClockShowsTheReminderAndReturnsAfterTheRepeats()
        {
            Task task = NewTask(new AlarmClockAction());
            task.OrganizerInfo = new OrganizerInfo { RemindAboutText = "Call home", SoundMode = SoundMode.Standard, StandardSoundIndex = 0, CustomSoundFileName = "", SoundRepeatAmount = 3, PauseMinutes = 0, PauseSeconds = 0 };
            DateTime start = DateTime.Now;

            Perform(ShowMainForm(), task);

            Assert.True(DateTime.Now - start >= TimeSpan.FromMilliseconds(3 * 500));
            OrganizerForm reminder = OpenForms().OfType<OrganizerForm>().Single();
            Assert.Equal("Call home", Find<Label>(reminder, "lblText").Text);
        }

        [Fact]
        public void ReminderClosedDuringThePausePlaysNoMore()
        {
            Task task = NewTask(new AlarmClockAction());
            task.OrganizerInfo = new OrganizerInfo { RemindAboutText = "Call home", SoundMode = SoundMode.Standard, StandardSoundIndex = 0, CustomSoundFileName = "", SoundRepeatAmount = 2, PauseMinutes = 0, PauseSeconds = 2 };
            FieldInfo player = typeof(OrganizerForm).GetField("_player", BindingFlags.NonPublic | BindingFlags.Instance);
            OrganizerForm reminder = null;
            object playerAtOk = null;
            Timer ok = new Timer { Interval = 1000 };
            ok.Tick += delegate
            {
                ok.Stop();
                reminder = OpenForms().OfType<OrganizerForm>().Single();
                playerAtOk = player.GetValue(reminder);
                Find<PNGButton>(reminder, "btnOK").PerformClick();
            };
            ok.Start();

            Perform(ShowMainForm(), task);
            Pump(() => false, 2000);

            Assert.True(reminder.IsDisposed);
            Assert.Same(playerAtOk, player.GetValue(reminder));
        }
    }
}
