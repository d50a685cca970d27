using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SytaVik
{
    public class SettingsForm : Form
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string RunValueName = "SytaVik";
        private IContainer components;
        private SettingsInfo _settings;
        private CheckBox chbxRunOnStartup;
        private CheckBox chbxOpenRecentTasksOnStartup;
        private CheckBox chbxConfirmTaskDelete;
        private CheckBox chbxMinimizeOnClose;
        private CheckBox chbxCheckForNewVersionOnStartup;
        private Button btnOk;
        private Button btnCancel;
        public SettingsForm(SettingsInfo settings)
        {
            this.InitializeComponent();
            this._settings = settings;
            this.chbxRunOnStartup.Checked = settings.RunOnStartup;
            this.chbxOpenRecentTasksOnStartup.Checked = settings.OpenRecentTasksOnStartup;
            this.chbxConfirmTaskDelete.Checked = settings.ConfirmTaskDelete;
            this.chbxMinimizeOnClose.Checked = settings.MinimizeOnClose;
            this.chbxCheckForNewVersionOnStartup.Checked = settings.CheckForNewVersionOnStartup;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.chbxRunOnStartup = new CheckBox();
            this.chbxOpenRecentTasksOnStartup = new CheckBox();
            this.chbxConfirmTaskDelete = new CheckBox();
            this.chbxMinimizeOnClose = new CheckBox();
            this.chbxCheckForNewVersionOnStartup = new CheckBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.chbxRunOnStartup.Location = new Point(12, 12);
            this.chbxRunOnStartup.Name = "chbxRunOnStartup";
            this.chbxRunOnStartup.Size = new Size(310, 20);
            this.chbxRunOnStartup.TabIndex = 0;
            this.chbxRunOnStartup.Text = "Run on startup";
            this.chbxRunOnStartup.UseVisualStyleBackColor = true;
            this.chbxOpenRecentTasksOnStartup.Location = new Point(12, 38);
            this.chbxOpenRecentTasksOnStartup.Name = "chbxOpenRecentTasksOnStartup";
            this.chbxOpenRecentTasksOnStartup.Size = new Size(310, 20);
            this.chbxOpenRecentTasksOnStartup.TabIndex = 1;
            this.chbxOpenRecentTasksOnStartup.Text = "Open recent tasks on startup";
            this.chbxOpenRecentTasksOnStartup.UseVisualStyleBackColor = true;
            this.chbxConfirmTaskDelete.Location = new Point(12, 64);
            this.chbxConfirmTaskDelete.Name = "chbxConfirmTaskDelete";
            this.chbxConfirmTaskDelete.Size = new Size(310, 20);
            this.chbxConfirmTaskDelete.TabIndex = 2;
            this.chbxConfirmTaskDelete.Text = "Confirm task delete";
            this.chbxConfirmTaskDelete.UseVisualStyleBackColor = true;
            this.chbxMinimizeOnClose.Location = new Point(12, 90);
            this.chbxMinimizeOnClose.Name = "chbxMinimizeOnClose";
            this.chbxMinimizeOnClose.Size = new Size(310, 20);
            this.chbxMinimizeOnClose.TabIndex = 3;
            this.chbxMinimizeOnClose.Text = "Minimize on close";
            this.chbxMinimizeOnClose.UseVisualStyleBackColor = true;
            this.chbxCheckForNewVersionOnStartup.Location = new Point(12, 116);
            this.chbxCheckForNewVersionOnStartup.Name = "chbxCheckForNewVersionOnStartup";
            this.chbxCheckForNewVersionOnStartup.Size = new Size(310, 20);
            this.chbxCheckForNewVersionOnStartup.TabIndex = 4;
            this.chbxCheckForNewVersionOnStartup.Text = "Check for new version on startup";
            this.chbxCheckForNewVersionOnStartup.UseVisualStyleBackColor = true;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(166, 150);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(247, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(239, 244, 249);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(334, 185);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.chbxCheckForNewVersionOnStartup);
            base.Controls.Add(this.chbxMinimizeOnClose);
            base.Controls.Add(this.chbxConfirmTaskDelete);
            base.Controls.Add(this.chbxOpenRecentTasksOnStartup);
            base.Controls.Add(this.chbxRunOnStartup);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SettingsForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Stores the choices in the settings and writes or removes the program under the
        /// current user's Run key.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this._settings.RunOnStartup = this.chbxRunOnStartup.Checked;
            this._settings.OpenRecentTasksOnStartup = this.chbxOpenRecentTasksOnStartup.Checked;
            this._settings.ConfirmTaskDelete = this.chbxConfirmTaskDelete.Checked;
            this._settings.MinimizeOnClose = this.chbxMinimizeOnClose.Checked;
            this._settings.CheckForNewVersionOnStartup = this.chbxCheckForNewVersionOnStartup.Checked;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                if (this._settings.RunOnStartup)
                    key.SetValue(RunValueName, string.Format("\"{0}\"", Application.ExecutablePath));
                else
                    key.DeleteValue(RunValueName, false);
            }
        }
    }
}
