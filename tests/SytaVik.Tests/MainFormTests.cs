using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SytaVik.Tests
{
    public class MainFormTests : UiTest
    {
        private string StoreFile
        {
            get { return Path.Combine(Home, ".config/SytaVik/tasks.xml"); }
        }

        private static Task ImportedTask(string name)
        {
            Task task = NewTask(new TemporaryFilesAction());
            task.Name = name;
            return task;
        }

        private static void Select(MainForm form, string taskName)
        {
            Find<Button>(form, "btnNavScheduledTasks").PerformClick();
            ListView list = Find<ListView>(form, "lvTasks");
            Assert.True(Pump(() => list.Items.Count == form.Tasks.Count));
            list.Items.Cast<ListViewItem>().Single(item => item.Text == taskName).Selected = true;
        }

        [Fact]
        public void TasksAndSettingsAreStoredAtExitAndLoadedAtStart()
        {
            MainForm form = ShowMainForm();
            TickSettings(form, "chbxConfirmTaskDelete");
            Task task = NewTask(new FF_CookiesAction(), new AlarmClockAction(), new FSWipeFilesAction());
            task.Name = "Kept";
            task.PeriodMode = PeriodMode.AT_SPECIFIED_WEEK_DAYS;
            task.WeekDays = new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Friday };
            task.OrganizerInfo.RemindAboutText = "Stand up";
            task.WipeInfo.WipeEntries.Add(new WipeEntry { FileSystemEntryType = FileSystemEntryType.FOLDER, Path = "/tmp/old" });
            form.Tasks.Add(task);
            form.Close();

            Assert.True(File.Exists(StoreFile));
            MainForm restarted = ShowMainForm();
            Task back = Assert.Single(restarted.Tasks);
            Assert.Equal("Kept", back.Name);
            Assert.Equal(new[] { typeof(FF_CookiesAction), typeof(AlarmClockAction), typeof(FSWipeFilesAction) }, back.Actions.ConvertAll(a => a.GetType()));
            Assert.All(back.Actions, a => Assert.Same(back, a.Task));
            Assert.Equal(task.WeekDays, back.WeekDays);
            Assert.Equal("Stand up", back.OrganizerInfo.RemindAboutText);
            Assert.Equal(FileSystemEntryType.FOLDER, back.WipeInfo.WipeEntries[0].FileSystemEntryType);
            bool confirmDelete = false;
            AnswerDialog<SettingsForm>(() => Find<Button>(restarted, "btnSettings").PerformClick(), settings =>
            {
                confirmDelete = Find<CheckBox>(settings, "chbxConfirmTaskDelete").Checked;
                settings.Close();
            });
            Assert.True(confirmDelete);
        }

        /// <summary>
        /// Collects the text of each balloon that the main window's tray icon shows.
        /// </summary>
        private static List<string> Balloons(MainForm form)
        {
            List<string> texts = new List<string>();
            NotifyIcon tray = (NotifyIcon)typeof(MainForm).GetField("notifyIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            tray.BalloonTipShown += delegate { texts.Add(OpenForms().Single(balloon => balloon.GetType().Name == "BalloonWindow").Text); };
            return texts;
        }

        [Fact]
        public void DueTaskIsHandedToThePerformerAndFinishes()
        {
            Environment.SetEnvironmentVariable("windir", Path.Combine(Home, "Windows"));
            string dump = CreateFile("Windows/MEMORY.dmp");
            Task task = NewTask(new MemoryDumpsAction());
            task.ScheduleMode = ScheduleMode.AFTER_TIME_EXPIRES;
            task.MValueAfter = 1;
            task.ActivationDate = DateTime.Now.AddMinutes(-1);
            task.IsActive = true;
            task.TaskExecutionStep = TaskExecutionStep.Awaiting;
            MainForm form = ShowMainForm();
            List<string> balloons = Balloons(form);
            form.Tasks.Add(task);

            Assert.True(Pump(() => task.TaskExecutionStep == TaskExecutionStep.Finished));
            Assert.False(File.Exists(dump));
            Assert.False(task.IsActive);
            Assert.False(task.IsExecuting);
            Assert.NotNull(task.LastExecutionDate);
            Assert.Equal(1, StatisticUtils.GetCurrentDayTasksStatistic());
            Assert.Contains("task_execution_step=\"3\"", File.ReadAllText(StoreFile));
            Find<Button>(form, "btnNavSummary").PerformClick();
            Assert.Equal("Tasks run today: 1", Find<Label>(form, "lblSummaryTasksToday").Text);
            Assert.Equal(new[] { "The task \"Test\" has started.", "The task \"Test\" has finished." }, balloons);

            Task silent = NewTask(new MemoryDumpsAction());
            silent.Name = "Silent";
            silent.ScheduleMode = ScheduleMode.AFTER_TIME_EXPIRES;
            silent.MValueAfter = 1;
            silent.ActivationDate = DateTime.Now.AddMinutes(-1);
            silent.IsActive = true;
            silent.BaloonNotificationFlag = true;
            form.Tasks.Add(silent);
            Assert.True(Pump(() => silent.TaskExecutionStep == TaskExecutionStep.Finished));
            Assert.Equal(2, balloons.Count);
        }

        [Fact]
        public void ExportedTasksComeBackOnImport()
        {
            string file = Path.Combine(Home, "export.xml");
            MainForm form = ShowMainForm();
            form.Tasks.Add(ImportedTask("First"));
            form.Tasks.Add(ImportedTask("Second"));
            form.ExportTasks(file);
            form.Tasks.Clear();

            form.ImportTasks(file);

            Assert.Equal(new[] { "First", "Second" }, form.Tasks.Select(task => task.Name));
            Assert.Contains("Second", File.ReadAllText(StoreFile));
        }

        [Fact]
        public void DeleteAsksFirstOnlyWhenTheSettingIsOn()
        {
            MainForm form = ShowMainForm();
            form.Tasks.Add(ImportedTask("Quick"));
            form.Tasks.Add(ImportedTask("Asked"));
            Select(form, "Quick");
            Find<Button>(form, "btnDelete").PerformClick();
            Assert.Equal("Asked", Assert.Single(form.Tasks).Name);

            TickSettings(form, "chbxConfirmTaskDelete");
            Select(form, "Asked");
            string caption = null;
            AnswerDialog<Form>(() => Find<Button>(form, "btnDelete").PerformClick(), dialog =>
            {
                caption = dialog.Text;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "No").PerformClick();
            });
            Assert.Equal("Delete task", caption);
            Assert.Single(form.Tasks);
            AnswerDialog<Form>(() => Find<Button>(form, "btnDelete").PerformClick(),
                dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == "Yes").PerformClick());
            Assert.Empty(form.Tasks);
        }

        [Fact]
        public void SettingsWriteTheRunOnStartupValueAndMinimizeOnClose()
        {
            const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
            MainForm form = ShowMainForm();
            TickSettings(form, "chbxRunOnStartup", "chbxMinimizeOnClose");

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
                Assert.Equal(string.Format("\"{0}\"", Application.ExecutablePath), key.GetValue("SytaVik"));
            Assert.Contains("run_on_startup=\"True\"", File.ReadAllText(StoreFile));
            form.Close();
            Assert.False(form.IsDisposed);
            Assert.False(form.Visible);
            form.Show();

            AnswerDialog<SettingsForm>(() => Find<Button>(form, "btnSettings").PerformClick(), settings =>
            {
                Find<CheckBox>(settings, "chbxRunOnStartup").Checked = false;
                Find<Button>(settings, "btnOk").PerformClick();
            });
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
                Assert.Null(key.GetValue("SytaVik"));
        }
    }
}
