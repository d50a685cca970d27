using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SytaVik
{
    public partial class MainForm : Form
    {
        private const string StoreFileName = "tasks.xml";
        private const string CheckForNewVersionKey = "ID3AC517-17C7-48C3-9702-EE060755B7D3";
        private const string DateFormat = "yyyy-MM-dd HH:mm";
        private static MainForm _instance;
        private List<Task> _tasks;
        private SettingsInfo _settings;
        private Performer _performer;
        private bool _exiting;

        public static MainForm GetInstance()
        {
            return _instance;
        }

        public List<Task> Tasks
        {
            get { return _tasks; }
        }

        private static string StorePath
        {
            get { return Path.Combine(CommonUtils.GetAppDataDir(), StoreFileName); }
        }

        private Task SelectedTask
        {
            get { return lvTasks.SelectedItems.Count > 0 ? (Task)lvTasks.SelectedItems[0].Tag : null; }
        }

        public MainForm()
        {
            _instance = this;
            _tasks = new List<Task>();
            InitializeComponent();
            btnNavScheduledTasks.Tag = NavPanel.ScheduledTasks;
            btnNavImportExport.Tag = NavPanel.ImportExport;
            btnNavSummary.Tag = NavPanel.Summary;
            btnNavAbout.Tag = NavPanel.About;
            btnImport.Tag = ImportExportMode.Import;
            btnExport.Tag = ImportExportMode.Export;
            _performer = new Performer { MainForm = this };
            _performer.TasksExecutionStateChanged += performer_TasksExecutionStateChanged;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!CheckLicense())
            {
                Close();
                return;
            }
            LoadStore();
            RefreshTasksList();
            ShowPanel(_settings.OpenRecentTasksOnStartup ? NavPanel.ScheduledTasks : NavPanel.Summary);
            notifyIcon.Visible = true;
            schedulerTimer.Start();
            if (_settings.CheckForNewVersionOnStartup && AppDataUserSettingsUtils.ReadValue(CheckForNewVersionKey, true))
                aboutPanel.MakeExternalVersionCheckRequest();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!_exiting && _settings != null && _settings.MinimizeOnClose && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                return;
            }
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            schedulerTimer.Stop();
            notifyIcon.Visible = false;
            if (_settings != null)
                SaveStore();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// True when the program is registered or its trial may go on; otherwise shows the trial
        /// dialog, after which the program ends.
        /// </summary>
        private bool CheckLicense()
        {
            string userName;
            if (LUtils.CheckForLicense(out userName))
                return true;
            bool isRegistered;
            bool isDateRangesOk;
            DateTime startDate;
            LUtils.GetTrialLicensingInfo(out isRegistered, out isDateRangesOk, out startDate);
            if (isRegistered || (isDateRangesOk && LUtils.TrialDaysRemaining > 0))
                return true;
            new TrialForm { IsDateRangesOk = isDateRangesOk, IsOnStartupDialog = true }.ShowDialog(this);
            return false;
        }

        public void ShowPanel(NavPanel panel)
        {
            pnlScheduledTasks.Visible = panel == NavPanel.ScheduledTasks;
            pnlImportExport.Visible = panel == NavPanel.ImportExport;
            pnlSummary.Visible = panel == NavPanel.Summary;
            aboutPanel.Visible = panel == NavPanel.About;
            RefreshSummary();
        }

        private void LoadStore()
        {
            try
            {
                if (File.Exists(StorePath))
                {
                    StoreObject store = SerializationUtils.XMLDeserialize(File.ReadAllText(StorePath));
                    _tasks.AddRange(store.Tasks);
                    _settings = store.Settings;
                }
            }
            catch (Exception ex)
            {
                CommonUtils.LogError(ex.ToString());
            }
            _settings = _settings ?? new SettingsInfo();
        }

        private void SaveStore()
        {
            File.WriteAllText(StorePath, SerializationUtils.XMLSerialize(new StoreObject { Tasks = _tasks, Settings = _settings }));
        }

        private void TasksChanged()
        {
            SaveStore();
            RefreshTasksList();
            RefreshSummary();
        }

        private void RefreshTasksList()
        {
            if (lvTasks.Items.Count != _tasks.Count)
            {
                lvTasks.Items.Clear();
                foreach (Task task in _tasks)
                    lvTasks.Items.Add(new ListViewItem(new string[5]) { Tag = task });
            }
            for (int i = 0; i < _tasks.Count; i++)
            {
                Task task = _tasks[i];
                ListViewItem item = lvTasks.Items[i];
                item.Tag = task;
                SetText(item, 0, task.Name);
                SetText(item, 1, GetScheduleText(task));
                SetText(item, 2, task.NextExecutionDate.HasValue ? task.NextExecutionDate.Value.ToString(DateFormat) : string.Empty);
                SetText(item, 3, task.LastExecutionDate.HasValue ? task.LastExecutionDate.Value.ToString(DateFormat) : string.Empty);
                SetText(item, 4, task.TaskExecutionStep.ToString());
            }
        }

        private static void SetText(ListViewItem item, int column, string text)
        {
            if (item.SubItems[column].Text != text)
                item.SubItems[column].Text = text;
        }

        private static string GetScheduleText(Task task)
        {
            string text;
            if (task.ScheduleMode == ScheduleMode.AFTER_TIME_EXPIRES)
                return string.Format("After {0} h {1} min", task.HValueAfter, task.MValueAfter);
            if (task.ScheduleMode == ScheduleMode.AT_INTERVAL)
                text = string.Format("Every {0} h {1} min", task.HValueInterval, task.MValueInterval);
            else
                text = string.Format("At {0:00}:{1:00}", task.HValueExact, task.MValueExact) + (task.PeriodMode == PeriodMode.ONCE ? " once" : string.Empty);
            if (task.PeriodMode == PeriodMode.AT_SPECIFIED_WEEK_DAYS)
                text += " on " + string.Join(", ", task.WeekDays.ConvertAll(day => day.ToString().Substring(0, 3)).ToArray());
            else if (task.PeriodMode == PeriodMode.EVERY_DAY)
                text += " every day";
            return text;
        }

        private void RefreshSummary()
        {
            lblSummaryTasks.Text = string.Format("Tasks: {0}", _tasks.Count);
            lblSummaryActiveTasks.Text = string.Format("Active tasks: {0}", _tasks.FindAll(task => task.IsActive).Count);
            lblSummaryTasksToday.Text = string.Format("Tasks run today: {0}", StatisticUtils.GetCurrentDayTasksStatistic());
        }

        private void ShowBalloon(string text)
        {
            notifyIcon.ShowBalloonTip(5000, Text, text, ToolTipIcon.Info);
        }

        /// <summary>
        /// Hands each due task to the Performer, keeps the next run dates and shows the one-time
        /// notice before a task whose action asks for a warning.
        /// </summary>
        private void schedulerTimer_Tick(object sender, EventArgs e)
        {
            foreach (Task task in _tasks)
            {
                bool warning;
                DateTime? nextExecutionDate;
                bool due = TimeChecker.IsTimeForExecution(task, out warning, out nextExecutionDate);
                if (!task.IsExecuting)
                    task.NextExecutionDate = nextExecutionDate;
                if (warning && !task.IsWarningAlreadyHasBeenOpened)
                {
                    task.IsWarningAlreadyHasBeenOpened = true;
                    int seconds = Math.Max(0, (int)nextExecutionDate.Value.Subtract(DateTime.Now).TotalSeconds);
                    ShowBalloon(string.Format("The task \"{0}\" starts in {1} seconds.", task.Name, seconds));
                }
                if (due)
                {
                    task.IsExecuting = true;
                    task.IsWarningAlreadyHasBeenOpened = false;
                    _performer.AddTask(task);
                }
            }
            RefreshTasksList();
        }

        private void performer_TasksExecutionStateChanged(object sender, TasksExecutionEventArgs e)
        {
            Dispatcher.Invoke(this, delegate
            {
                bool started = e.TaskState == TaskState.STARTED;
                e.Task.TaskExecutionStep = started ? TaskExecutionStep.Working : TaskExecutionStep.Finished;
                TasksChanged();
                if (!e.Task.BaloonNotificationFlag)
                    ShowBalloon(string.Format(started ? "The task \"{0}\" has started." : "The task \"{0}\" has finished.", e.Task.Name));
            });
        }

        private void btnNav_Click(object sender, EventArgs e)
        {
            ShowPanel((NavPanel)((Control)sender).Tag);
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            if (new SettingsForm(_settings).ShowDialog(this) == DialogResult.OK)
                SaveStore();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            TaskAddEditForm form = new TaskAddEditForm(false, null);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                _tasks.Add(form.Task);
                TasksChanged();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Task task = SelectedTask;
            if (task != null && new TaskAddEditForm(true, task).ShowDialog(this) == DialogResult.OK)
                TasksChanged();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Task task = SelectedTask;
            if (task == null)
                return;
            if (_settings.ConfirmTaskDelete && MessageBox.Show(this, string.Format("Delete the task \"{0}\"?", task.Name), "Delete task", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            _tasks.Remove(task);
            TasksChanged();
        }

        private void btnImportExport_Click(object sender, EventArgs e)
        {
            ImportExportMode mode = (ImportExportMode)((Control)sender).Tag;
            FileDialog dialog = mode == ImportExportMode.Export ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
            dialog.Filter = "SytaVik tasks (*.xml)|*.xml|All files (*.*)|*.*";
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                if (mode == ImportExportMode.Export)
                    ExportTasks(dialog.FileName);
                else
                    ImportTasks(dialog.FileName);
            }
            catch (Exception ex)
            {
                CommonUtils.LogError(ex.ToString());
                MessageBox.Show(this, ex.Message, "Import/Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes all tasks and the settings to the file.
        /// </summary>
        public void ExportTasks(string fileName)
        {
            File.WriteAllBytes(fileName, SerializationUtils.Serialize(new StoreObject { Tasks = _tasks, Settings = _settings }));
        }

        /// <summary>
        /// Adds the tasks of a file written by ExportTasks.
        /// </summary>
        public void ImportTasks(string fileName)
        {
            List<Task> tasks = SerializationUtils.Deserialize(File.ReadAllBytes(fileName)).Tasks;
            _tasks.AddRange(tasks);
            TasksChanged();
        }

        private void trayMenuOpen_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void trayMenuExit_Click(object sender, EventArgs e)
        {
            Exit();
        }

        /// <summary>
        /// Ends the program whatever "Minimize on close" says (the tray's Exit, and the update).
        /// </summary>
        public void Exit()
        {
            _exiting = true;
            Close();
        }
    }
}
