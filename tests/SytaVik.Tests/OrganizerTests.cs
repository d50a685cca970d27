using System;
using System.Linq;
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
    }
}
