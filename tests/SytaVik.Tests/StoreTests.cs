using System;
using System.Collections.Generic;
using Xunit;

namespace SytaVik.Tests
{
    public class StoreTests : UiTest
    {
        [Fact]
        public void TaskSurvivesXmlSerialization()
        {
            Task task = NewTask(new FF_CookiesAction(), new AlarmClockAction(), new FSWipeFilesAction());
            task.ScheduleMode = ScheduleMode.AT_SPECIFIED_TIME;
            task.PeriodMode = PeriodMode.AT_SPECIFIED_WEEK_DAYS;
            task.WeekDays = new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Friday };
            task.HValueExact = 7;
            task.MValueExact = 45;
            task.IsActive = true;
            task.LastExecutionDate = new DateTime(2026, 12, 1, 7, 45, 0);
            task.OrganizerInfo = new OrganizerInfo { RemindAboutText = "Stand up", SoundMode = SoundMode.Standard, StandardSoundIndex = 3, CustomSoundFileName = "", SoundRepeatAmount = 2, PauseMinutes = 1, PauseSeconds = 5 };
            task.WipeInfo.PassesNumber = 4;
            task.WipeInfo.WipeEntries.Add(new WipeEntry { FileSystemEntryType = FileSystemEntryType.FOLDER, Path = "/tmp/old" });
            task.WipeInfo.WipeDrives.Add("D");
            StoreObject store = new StoreObject { Tasks = new List<Task> { task }, Settings = new SettingsInfo { ConfirmTaskDelete = true } };

            StoreObject loaded = SerializationUtils.XMLDeserialize(SerializationUtils.XMLSerialize(store));

            Task back = Assert.Single(loaded.Tasks);
            Assert.Equal(new[] { typeof(FF_CookiesAction), typeof(AlarmClockAction), typeof(FSWipeFilesAction) }, back.Actions.ConvertAll(a => a.GetType()));
            Assert.All(back.Actions, a => Assert.Same(back, a.Task));
            Assert.Equal(PeriodMode.AT_SPECIFIED_WEEK_DAYS, back.PeriodMode);
            Assert.Equal(task.WeekDays, back.WeekDays);
            Assert.Equal(45, back.MValueExact);
            Assert.Equal(task.LastExecutionDate, back.LastExecutionDate);
            Assert.Null(back.NextExecutionDate);
            Assert.Equal("Stand up", back.OrganizerInfo.RemindAboutText);
            Assert.Equal(3, back.OrganizerInfo.StandardSoundIndex);
            Assert.Equal(5, back.OrganizerInfo.PauseSeconds);
            Assert.Equal(4, back.WipeInfo.PassesNumber);
            Assert.Equal("/tmp/old", back.WipeInfo.WipeEntries[0].Path);
            Assert.Equal(FileSystemEntryType.FOLDER, back.WipeInfo.WipeEntries[0].FileSystemEntryType);
            Assert.Equal(new List<string> { "D" }, back.WipeInfo.WipeDrives);
            Assert.True(loaded.Settings.ConfirmTaskDelete);
        }
    }
}
