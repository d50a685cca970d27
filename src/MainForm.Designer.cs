namespace SytaVik
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlNav = new System.Windows.Forms.Panel();
            this.btnNavAbout = new System.Windows.Forms.Button();
            this.btnNavSummary = new System.Windows.Forms.Button();
            this.btnNavImportExport = new System.Windows.Forms.Button();
            this.btnNavScheduledTasks = new System.Windows.Forms.Button();
            this.pnlScheduledTasks = new System.Windows.Forms.Panel();
            this.pnlImportExport = new System.Windows.Forms.Panel();
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.aboutPanel = new SytaVik.AboutPanel();
            this.components = new System.ComponentModel.Container();
            this.btnSettings = new System.Windows.Forms.Button();
            this.lvTasks = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colSchedule = new System.Windows.Forms.ColumnHeader();
            this.colNextRun = new System.Windows.Forms.ColumnHeader();
            this.colLastRun = new System.Windows.Forms.ColumnHeader();
            this.colState = new System.Windows.Forms.ColumnHeader();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.lblSummaryTasks = new System.Windows.Forms.Label();
            this.lblSummaryActiveTasks = new System.Windows.Forms.Label();
            this.lblSummaryTasksToday = new System.Windows.Forms.Label();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.schedulerTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlNav.SuspendLayout();
            this.pnlScheduledTasks.SuspendLayout();
            this.pnlImportExport.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNav
            // 
            this.pnlNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.pnlNav.Controls.Add(this.btnSettings);
            this.pnlNav.Controls.Add(this.btnNavAbout);
            this.pnlNav.Controls.Add(this.btnNavSummary);
            this.pnlNav.Controls.Add(this.btnNavImportExport);
            this.pnlNav.Controls.Add(this.btnNavScheduledTasks);
            this.pnlNav.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNav.Location = new System.Drawing.Point(0, 0);
            this.pnlNav.Name = "pnlNav";
            this.pnlNav.Size = new System.Drawing.Size(160, 508);
            this.pnlNav.TabIndex = 0;
            // 
            // btnNavScheduledTasks
            // 
            this.btnNavScheduledTasks.Location = new System.Drawing.Point(10, 12);
            this.btnNavScheduledTasks.Name = "btnNavScheduledTasks";
            this.btnNavScheduledTasks.Size = new System.Drawing.Size(140, 27);
            this.btnNavScheduledTasks.TabIndex = 0;
            this.btnNavScheduledTasks.Text = "Scheduled tasks";
            this.btnNavScheduledTasks.UseVisualStyleBackColor = true;
            this.btnNavScheduledTasks.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnNavImportExport
            // 
            this.btnNavImportExport.Location = new System.Drawing.Point(10, 45);
            this.btnNavImportExport.Name = "btnNavImportExport";
            this.btnNavImportExport.Size = new System.Drawing.Size(140, 27);
            this.btnNavImportExport.TabIndex = 1;
            this.btnNavImportExport.Text = "Import/Export";
            this.btnNavImportExport.UseVisualStyleBackColor = true;
            this.btnNavImportExport.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnNavSummary
            // 
            this.btnNavSummary.Location = new System.Drawing.Point(10, 78);
            this.btnNavSummary.Name = "btnNavSummary";
            this.btnNavSummary.Size = new System.Drawing.Size(140, 27);
            this.btnNavSummary.TabIndex = 2;
            this.btnNavSummary.Text = "Summary";
            this.btnNavSummary.UseVisualStyleBackColor = true;
            this.btnNavSummary.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnNavAbout
            // 
            this.btnNavAbout.Location = new System.Drawing.Point(10, 111);
            this.btnNavAbout.Name = "btnNavAbout";
            this.btnNavAbout.Size = new System.Drawing.Size(140, 27);
            this.btnNavAbout.TabIndex = 3;
            this.btnNavAbout.Text = "About";
            this.btnNavAbout.UseVisualStyleBackColor = true;
            this.btnNavAbout.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(10, 160);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(140, 27);
            this.btnSettings.TabIndex = 4;
            this.btnSettings.Text = "Settings...";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // pnlScheduledTasks
            // 
            this.pnlScheduledTasks.BackColor = System.Drawing.Color.White;
            this.pnlScheduledTasks.Controls.Add(this.btnDelete);
            this.pnlScheduledTasks.Controls.Add(this.btnEdit);
            this.pnlScheduledTasks.Controls.Add(this.btnNew);
            this.pnlScheduledTasks.Controls.Add(this.lvTasks);
            this.pnlScheduledTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScheduledTasks.Name = "pnlScheduledTasks";
            this.pnlScheduledTasks.TabIndex = 1;
            this.pnlScheduledTasks.Visible = false;
            // 
            // pnlImportExport
            // 
            this.pnlImportExport.BackColor = System.Drawing.Color.White;
            this.pnlImportExport.Controls.Add(this.btnImport);
            this.pnlImportExport.Controls.Add(this.btnExport);
            this.pnlImportExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImportExport.Name = "pnlImportExport";
            this.pnlImportExport.TabIndex = 2;
            this.pnlImportExport.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.BackColor = System.Drawing.Color.White;
            this.pnlSummary.Controls.Add(this.lblSummaryTasksToday);
            this.pnlSummary.Controls.Add(this.lblSummaryActiveTasks);
            this.pnlSummary.Controls.Add(this.lblSummaryTasks);
            this.pnlSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.TabIndex = 3;
            this.pnlSummary.Visible = false;
            // 
            // lvTasks
            // 
            this.lvTasks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colSchedule,
            this.colNextRun,
            this.colLastRun,
            this.colState});
            this.lvTasks.FullRowSelect = true;
            this.lvTasks.HideSelection = false;
            this.lvTasks.Location = new System.Drawing.Point(10, 12);
            this.lvTasks.MultiSelect = false;
            this.lvTasks.Name = "lvTasks";
            this.lvTasks.Size = new System.Drawing.Size(563, 440);
            this.lvTasks.TabIndex = 0;
            this.lvTasks.UseCompatibleStateImageBehavior = false;
            this.lvTasks.View = System.Windows.Forms.View.Details;
            this.lvTasks.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 120;
            // 
            // colSchedule
            // 
            this.colSchedule.Text = "Schedule";
            this.colSchedule.Width = 160;
            // 
            // colNextRun
            // 
            this.colNextRun.Text = "Next run";
            this.colNextRun.Width = 105;
            // 
            // colLastRun
            // 
            this.colLastRun.Text = "Last run";
            this.colLastRun.Width = 105;
            // 
            // colState
            // 
            this.colState.Text = "State";
            this.colState.Width = 65;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(10, 465);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 27);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "New...";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(106, 465);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 27);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit...";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(202, 465);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 27);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(10, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 27);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export...";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnImportExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(126, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(110, 27);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import...";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImportExport_Click);
            // 
            // lblSummaryTasks
            // 
            this.lblSummaryTasks.Location = new System.Drawing.Point(10, 12);
            this.lblSummaryTasks.Name = "lblSummaryTasks";
            this.lblSummaryTasks.Size = new System.Drawing.Size(400, 20);
            this.lblSummaryTasks.TabIndex = 0;
            this.lblSummaryTasks.Text = "Tasks:";
            // 
            // lblSummaryActiveTasks
            // 
            this.lblSummaryActiveTasks.Location = new System.Drawing.Point(10, 37);
            this.lblSummaryActiveTasks.Name = "lblSummaryActiveTasks";
            this.lblSummaryActiveTasks.Size = new System.Drawing.Size(400, 20);
            this.lblSummaryActiveTasks.TabIndex = 1;
            this.lblSummaryActiveTasks.Text = "Active tasks:";
            // 
            // lblSummaryTasksToday
            // 
            this.lblSummaryTasksToday.Location = new System.Drawing.Point(10, 62);
            this.lblSummaryTasksToday.Name = "lblSummaryTasksToday";
            this.lblSummaryTasksToday.Size = new System.Drawing.Size(400, 20);
            this.lblSummaryTasksToday.TabIndex = 2;
            this.lblSummaryTasksToday.Text = "Tasks run today:";
            // 
            // aboutPanel
            // 
            this.aboutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aboutPanel.Name = "aboutPanel";
            this.aboutPanel.TabIndex = 4;
            this.aboutPanel.Visible = false;
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.trayMenu;
            this.notifyIcon.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon.Text = "SytaVik";
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayMenuOpen,
            this.trayMenuExit});
            this.trayMenu.Name = "trayMenu";
            // 
            // trayMenuOpen
            // 
            this.trayMenuOpen.Name = "trayMenuOpen";
            this.trayMenuOpen.Text = "Open";
            this.trayMenuOpen.Click += new System.EventHandler(this.trayMenuOpen_Click);
            // 
            // trayMenuExit
            // 
            this.trayMenuExit.Name = "trayMenuExit";
            this.trayMenuExit.Text = "Exit";
            this.trayMenuExit.Click += new System.EventHandler(this.trayMenuExit_Click);
            // 
            // schedulerTimer
            // 
            this.schedulerTimer.Interval = 1000;
            this.schedulerTimer.Tick += new System.EventHandler(this.schedulerTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(743, 508);
            this.Controls.Add(this.aboutPanel);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlImportExport);
            this.Controls.Add(this.pnlScheduledTasks);
            this.Controls.Add(this.pnlNav);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SytaVik";
            this.pnlNav.ResumeLayout(false);
            this.pnlScheduledTasks.ResumeLayout(false);
            this.pnlImportExport.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlNav;
        private System.Windows.Forms.Button btnNavScheduledTasks;
        private System.Windows.Forms.Button btnNavImportExport;
        private System.Windows.Forms.Button btnNavSummary;
        private System.Windows.Forms.Button btnNavAbout;
        private System.Windows.Forms.Panel pnlScheduledTasks;
        private System.Windows.Forms.Panel pnlImportExport;
        private System.Windows.Forms.Panel pnlSummary;
        private SytaVik.AboutPanel aboutPanel;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.ListView lvTasks;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colSchedule;
        private System.Windows.Forms.ColumnHeader colNextRun;
        private System.Windows.Forms.ColumnHeader colLastRun;
        private System.Windows.Forms.ColumnHeader colState;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Label lblSummaryTasks;
        private System.Windows.Forms.Label lblSummaryActiveTasks;
        private System.Windows.Forms.Label lblSummaryTasksToday;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem trayMenuOpen;
        private System.Windows.Forms.ToolStripMenuItem trayMenuExit;
        private System.Windows.Forms.Timer schedulerTimer;
    }
}
