using System;
using System.Collections.Generic;

namespace SytaVik
{
    /// <summary>
    /// Decides whether a task is due now, its next run time and whether the pre-run warning should
    /// show.
    /// </summary>
    public class TimeChecker
    {
        /// <summary>
        /// A task run within this many seconds counts as recent, which stops it firing again inside
        /// the same one-minute due window.
        /// </summary>
        private const int INTERVAL_IN_SECONDS = 90;

        /// <summary>
        /// Returns true only while now (seconds precision) lies in [next, next + 1 minute).
        /// Executing or inactive tasks always return false with a null date.
        /// </summary>
        public static bool IsTimeForExecution(Task task, out bool processTaskExecutionWarningFlag, out DateTime? nextExecutionDate)
        {
            bool result = false;
            processTaskExecutionWarningFlag = false;
            nextExecutionDate = null;
            if (task.IsExecuting)
                return result;
            bool taskHasBeenExecutedRecently = task.LastExecutionDate.HasValue && 
                                               (DateTime.Now.Subtract(task.LastExecutionDate.Value).TotalSeconds <= INTERVAL_IN_SECONDS);
            if (task.IsActive)
            {
                if (task.ScheduleMode == ScheduleMode.AFTER_TIME_EXPIRES)
                {
                    if (taskHasBeenExecutedRecently)
                        return result;
                    // Fires once ActivationDate plus the delay, e.g. activated 10:00 with 1h 30m
                    // gives 11:30.
                    nextExecutionDate = task.ActivationDate.AddHours(task.HValueAfter).AddMinutes(task.MValueAfter);
                }
                else if (task.ScheduleMode == ScheduleMode.AT_SPECIFIED_TIME)
                {
                    switch (task.PeriodMode)
                    {
                        case PeriodMode.ONCE:
                            {
                                if (taskHasBeenExecutedRecently)
                                    return result;
                                DateTime now = DateTime.Now;
                                // Seconds are dropped from now so a run at the exact minute still
                                // counts as today, not tomorrow.
                                var shortNow = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                                nextExecutionDate = new DateTime(now.Year,
                                                          now.Month,
                                                          now.Day,
                                                          task.HValueExact,
                                                          task.MValueExact,
                                                          0);
                                // A time already passed today moves to tomorrow, e.g. 08:00 at
                                // 09:15 gives 08:00 the next day.
                                if (nextExecutionDate < shortNow)
                                    nextExecutionDate = nextExecutionDate.Value.AddDays(1);
                                break;
                            }
                        case PeriodMode.EVERY_DAY:
                            {
                                DateTime now = DateTime.Now;
                                var shortNow = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                                nextExecutionDate = new DateTime(now.Year,
                                                          now.Month,
                                                          now.Day,
                                                          task.HValueExact,
                                                          task.MValueExact,
                                                          0);
                                if (nextExecutionDate < shortNow)
                                    nextExecutionDate = nextExecutionDate.Value.AddDays(1);
                                if (taskHasBeenExecutedRecently)
                                {
                                    // After a recent run the date moves forward by whole days
                                    // until it is more than the interval ahead, so the same slot
                                    // is not chosen again.
                                    while (nextExecutionDate.Value.Subtract(shortNow).TotalSeconds <= INTERVAL_IN_SECONDS)
                                        nextExecutionDate = nextExecutionDate.Value.AddDays(1);
                                }
                                break;
                            }
                        case PeriodMode.AT_SPECIFIED_WEEK_DAYS:
                            {
                                var nextExecutionDateTmp = GetNextExecutionDateForWeekDayMode(task.WeekDays, task.HValueExact, task.MValueExact, taskHasBeenExecutedRecently);
                                if (nextExecutionDateTmp.HasValue)
                                    nextExecutionDate = nextExecutionDateTmp.Value;
                                break;
                            }
                    }
                }
                else if (task.ScheduleMode == ScheduleMode.AT_INTERVAL)
                {
                    // The interval is added once to ActivationDate, giving a single due time
                    // rather than a repeating series.
                    TimeSpan nextTimeToAdd = new TimeSpan(task.HValueInterval, task.MValueInterval, 0);
                    if (task.PeriodMode == PeriodMode.EVERY_DAY)
                    {
                        nextExecutionDate = task.ActivationDate.Add(nextTimeToAdd);
                    }
                    else if (task.PeriodMode == PeriodMode.AT_SPECIFIED_WEEK_DAYS)
                    {
                        nextExecutionDate = GetNextExecutionDateForWeekDayMode(task, nextTimeToAdd);
                    }
                }
                if (nextExecutionDate.HasValue)
                {
                    // End of the one-minute window in which the task counts as due.
                    DateTime nextExecutionDateCorrect = nextExecutionDate.Value.AddMinutes(1);
                    DateTime nowDateTimeWithoutMSec = DateTime.Now;
                    nextExecutionDate = new DateTime(nextExecutionDate.Value.Year,
                                                     nextExecutionDate.Value.Month,
                                                     nextExecutionDate.Value.Day,
                                                     nextExecutionDate.Value.Hour,
                                                     nextExecutionDate.Value.Minute,
                                                     nextExecutionDate.Value.Second);
                    nextExecutionDateCorrect = new DateTime(nextExecutionDateCorrect.Year,
                                                            nextExecutionDateCorrect.Month,
                                                            nextExecutionDateCorrect.Day,
                                                            nextExecutionDateCorrect.Hour,
                                                            nextExecutionDateCorrect.Minute,
                                                            nextExecutionDateCorrect.Second);
                    nowDateTimeWithoutMSec = new DateTime(nowDateTimeWithoutMSec.Year,
                                                          nowDateTimeWithoutMSec.Month,
                                                          nowDateTimeWithoutMSec.Day,
                                                          nowDateTimeWithoutMSec.Hour,
                                                          nowDateTimeWithoutMSec.Minute,
                                                          nowDateTimeWithoutMSec.Second);
                    result = nowDateTimeWithoutMSec >= nextExecutionDate && nowDateTimeWithoutMSec < nextExecutionDateCorrect;
                    // The warning applies only to tasks with exactly one action whose own flag
                    // asks for it, and when the task enables warnings.
                    bool warningFlag = task.Actions.Count == 1 && task.Actions[0].WarningMessageFlag;
                    if (warningFlag && task.WarningVisibilityFlag)
                        if (nextExecutionDate.Value.Subtract(DateTime.Now).TotalSeconds <= task.WarningSecondsAmount)
                            processTaskExecutionWarningFlag = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Starts at ActivationDate plus the interval and steps day by day to a chosen weekday. A
        /// match found after the first day is skipped by continue, so only a match on day 0 counts;
        /// otherwise the result is midnight of the day reached after the loop.
        /// </summary>
        private static DateTime? GetNextExecutionDateForWeekDayMode(Task task, TimeSpan timeToAdd)
        {
            DateTime nextExecutionDate = task.ActivationDate.Add(timeToAdd);
            bool dateWasFound = false;
            for (int i = 0; i <= 7; i++)
            {
                bool foundDay = false;
                foreach (DayOfWeek dayOfWeek in task.WeekDays)
                    if (nextExecutionDate.DayOfWeek == dayOfWeek)
                    {
                        foundDay = true;
                        break;
                    }
                if (foundDay)
                {
                    if (i != 0)
                        continue;
                    dateWasFound = true;
                    break;
                }
                nextExecutionDate = nextExecutionDate.AddDays(1);
            }
            if (!dateWasFound)
            {
                nextExecutionDate = new DateTime(nextExecutionDate.Year, nextExecutionDate.Month, nextExecutionDate.Day, 0, 0, 0);
            }
            return nextExecutionDate;
        }

        /// <summary>
        /// Earliest date at hValueExact:mValueExact on a chosen weekday not before now, checking up
        /// to eight days. After a recent run, a slot within INTERVAL_IN_SECONDS is passed over.
        /// Returns null when weekDays is empty.
        /// </summary>
        private static DateTime? GetNextExecutionDateForWeekDayMode(List<DayOfWeek> weekDays, int hValueExact, int mValueExact, bool taskHasBeenExecutedRecently)
        {
            DateTime? result = null;
            var now = DateTime.Now;
            var nowWithoutMSec = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
            var nextExecutionDate = new DateTime(nowWithoutMSec.Year, nowWithoutMSec.Month, nowWithoutMSec.Day, hValueExact, mValueExact, 0);
            for (int i = 0; i <= 7; i++)
            {
                if (nextExecutionDate >= nowWithoutMSec && weekDays.Contains(nextExecutionDate.DayOfWeek))
                {
                    result = nextExecutionDate;
                    if (!taskHasBeenExecutedRecently)
                        break;
                    if (result.Value.Subtract(nowWithoutMSec).TotalSeconds > INTERVAL_IN_SECONDS)
                        break;
                }
                nextExecutionDate = nextExecutionDate.AddDays(1);
            }
            return result;
        }
    }
}
