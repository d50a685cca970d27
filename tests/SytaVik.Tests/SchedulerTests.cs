using System;
using System.Threading;
using Xunit;

namespace SytaVik.Tests
{
    public class SchedulerTests : UiTest
    {
        private static bool IsDue(Task task, out bool warning, out DateTime? next)
        {
            return TimeChecker.IsTimeForExecution(task, out warning, out next);
        }

        [Fact]
        public void EachScheduleModeIsDueInItsMinute()
        {
            if (DateTime.Now.Second >= 57)
                Thread.Sleep(4000);
            DateTime now = DateTime.Now;
            bool warning;
            DateTime? next;
            Task task = NewTask(new RestartAction());
            task.IsActive = true;

            task.ScheduleMode = ScheduleMode.AFTER_TIME_EXPIRES;
            task.MValueAfter = 1;
            task.ActivationDate = now.AddMinutes(-1);
            Assert.True(IsDue(task, out warning, out next));
            task.ActivationDate = now;
            Assert.False(IsDue(task, out warning, out next));
            Assert.Equal(now.AddMinutes(1).ToString("g"), next.Value.ToString("g"));

            task.ScheduleMode = ScheduleMode.AT_SPECIFIED_TIME;
            task.PeriodMode = PeriodMode.ONCE;
            task.HValueExact = now.Hour;
            task.MValueExact = now.Minute;
            Assert.True(IsDue(task, out warning, out next));
            task.LastExecutionDate = now;
            Assert.False(IsDue(task, out warning, out next));
            task.LastExecutionDate = null;

            task.ScheduleMode = ScheduleMode.AT_INTERVAL;
            task.PeriodMode = PeriodMode.EVERY_DAY;
            task.MValueInterval = 30;
            task.ActivationDate = now.AddMinutes(-30);
            Assert.True(IsDue(task, out warning, out next));

            task.IsActive = false;
            Assert.False(IsDue(task, out warning, out next));
            Assert.Null(next);
        }

        [Fact]
        public void WarningIsAskedOnlyWithinTheWarningSeconds()
        {
            bool warning;
            DateTime? next;
            Task task = NewTask(new RestartAction());
            task.IsActive = true;
            task.ScheduleMode = ScheduleMode.AFTER_TIME_EXPIRES;
            task.MValueAfter = 1;
            task.WarningVisibilityFlag = true;
            task.WarningSecondsAmount = 30;

            task.ActivationDate = DateTime.Now.AddSeconds(-40);
            Assert.False(IsDue(task, out warning, out next));
            Assert.True(warning);
            task.ActivationDate = DateTime.Now;
            IsDue(task, out warning, out next);
            Assert.False(warning);
            task.Actions.Add(new TemporaryFilesAction());
            task.ActivationDate = DateTime.Now.AddSeconds(-40);
            IsDue(task, out warning, out next);
            Assert.False(warning);
        }
    }
}
