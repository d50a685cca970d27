using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SytaVik
{
    public partial class MainForm : Form
    {
        private static MainForm _instance;
        private List<Task> _tasks;

        public static MainForm GetInstance()
        {
            return _instance;
        }

        public List<Task> Tasks
        {
            get { return _tasks; }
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
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!CheckLicense())
            {
                Close();
                return;
            }
            ShowPanel(NavPanel.About);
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
        }

        private void btnNav_Click(object sender, EventArgs e)
        {
            ShowPanel((NavPanel)((Control)sender).Tag);
        }
    }
}
