using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SytaVik
{
    public class StepWipeFreeSpaceControl : UserControl
    {
        private IContainer components;
        private Label lblTitle;
        private CheckedListBox chklbxDrivesList;
        private Panel pnlBackgrnd;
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
            this.lblTitle = new Label();
            this.chklbxDrivesList = new CheckedListBox();
            this.pnlBackgrnd = new Panel();
            this.pnlBackgrnd.SuspendLayout();
            base.SuspendLayout();
            this.lblTitle.Location = new Point(3, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(350, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Select drives to wipe unused space on.";
            this.chklbxDrivesList.BorderStyle = BorderStyle.None;
            this.chklbxDrivesList.CheckOnClick = true;
            this.chklbxDrivesList.FormattingEnabled = true;
            this.chklbxDrivesList.Location = new Point(8, 6);
            this.chklbxDrivesList.Name = "chklbxDrivesList";
            this.chklbxDrivesList.Size = new Size(346, 368);
            this.chklbxDrivesList.TabIndex = 2;
            this.chklbxDrivesList.SelectedIndexChanged += new System.EventHandler(this.chklbxDrivesList_SelectedIndexChanged);
            this.pnlBackgrnd.BackColor = Color.White;
            this.pnlBackgrnd.Controls.Add(this.chklbxDrivesList);
            this.pnlBackgrnd.Location = new Point(4, 34);
            this.pnlBackgrnd.Name = "pnlBackgrnd";
            this.pnlBackgrnd.Size = new Size(365, 380);
            this.pnlBackgrnd.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(239, 244, 249);
            base.Controls.Add(this.pnlBackgrnd);
            base.Controls.Add(this.lblTitle);
            base.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            base.Name = "StepWipeFreeSpaceControl";
            base.Size = new Size(373, 419);
            this.pnlBackgrnd.ResumeLayout(false);
            base.ResumeLayout(false);
        }
        public StepWipeFreeSpaceControl()
        {
            this.InitializeComponent();
        }
        public StepWipeFreeSpaceControl(bool isEdit, Task task) : this()
        {
            this.InitDrivesListBox();
            if (isEdit && task.WipeInfo != null)
            {
                this.SetWipeDrives(task.WipeInfo.WipeDrives);
            }
        }
        private void InitDrivesListBox()
        {
            this.chklbxDrivesList.Items.Clear();
            DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
            for (int i = 0; i < drives.Length; i++)
            {
                DriveInfo driveInfo = drives[i];
                if (driveInfo.DriveType == DriveType.Fixed || driveInfo.DriveType == DriveType.Removable)
                {
                    Drive drive = new Drive
                    {
                        Letter = driveInfo.Name.Substring(0, 1),
                        DriveInfo = driveInfo
                    };
                    int index = this.chklbxDrivesList.Items.Add(drive);
                    this.chklbxDrivesList.SetItemChecked(index, true);
                }
            }
        }
        public List<string> GetWipeDrives()
        {
            List<string> list = new List<string>();
            for (int i = 0; i < this.chklbxDrivesList.Items.Count; i++)
            {
                Drive drive = (Drive)this.chklbxDrivesList.Items[i];
                if (this.chklbxDrivesList.GetItemChecked(i))
                {
                    list.Add(drive.Letter);
                }
            }
            return list;
        }
        public void SetWipeDrives(List<string> drives)
        {
            for (int i = 0; i < this.chklbxDrivesList.Items.Count; i++)
            {
                Drive drive = (Drive)this.chklbxDrivesList.Items[i];
                this.chklbxDrivesList.SetItemChecked(i, false);
                foreach (string current in drives)
                {
                    if (drive.Letter.ToUpper() == current.ToUpper())
                    {
                        this.chklbxDrivesList.SetItemChecked(i, true);
                        break;
                    }
                }
            }
        }
        public bool GetDrivesCheckedFlag()
        {
            bool result = false;
            for (int i = 0; i < this.chklbxDrivesList.Items.Count; i++)
            {
                if (this.chklbxDrivesList.GetItemChecked(i))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        private void chklbxDrivesList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.chklbxDrivesList.ClearSelected();
        }
    }
}
