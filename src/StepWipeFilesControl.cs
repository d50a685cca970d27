using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SytaVik
{
    public class StepWipeFilesControl : UserControl
    {
        private IContainer components;
        private Label lblTitle;
        private Panel pnlBackgrnd;
        private ListBox lbxEntriesList;
        private Button btnAddFile;
        private Button btnAddFolder;
        private Button btnRemove;
        private Label lblPasses;
        private NumericTextBox numBoxPasses;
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
            this.pnlBackgrnd = new Panel();
            this.lbxEntriesList = new ListBox();
            this.btnAddFile = new Button();
            this.btnAddFolder = new Button();
            this.btnRemove = new Button();
            this.lblPasses = new Label();
            this.numBoxPasses = new NumericTextBox();
            this.pnlBackgrnd.SuspendLayout();
            base.SuspendLayout();
            this.lblTitle.Location = new Point(3, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(350, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Select files and folders to wipe.";
            this.lbxEntriesList.DisplayMember = "Path";
            this.lbxEntriesList.FormattingEnabled = true;
            this.lbxEntriesList.HorizontalScrollbar = true;
            this.lbxEntriesList.Location = new Point(8, 6);
            this.lbxEntriesList.Name = "lbxEntriesList";
            this.lbxEntriesList.Size = new Size(346, 264);
            this.lbxEntriesList.TabIndex = 0;
            this.btnAddFile.Location = new Point(8, 276);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new Size(90, 23);
            this.btnAddFile.TabIndex = 1;
            this.btnAddFile.Text = "Add file...";
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Click += new EventHandler(this.btnAddFile_Click);
            this.btnAddFolder.Location = new Point(104, 276);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new Size(90, 23);
            this.btnAddFolder.TabIndex = 2;
            this.btnAddFolder.Text = "Add folder...";
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Click += new EventHandler(this.btnAddFolder_Click);
            this.btnRemove.Location = new Point(279, 276);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(75, 23);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.lblPasses.AutoSize = true;
            this.lblPasses.Location = new Point(5, 313);
            this.lblPasses.Name = "lblPasses";
            this.lblPasses.Size = new Size(80, 13);
            this.lblPasses.TabIndex = 4;
            this.lblPasses.Text = "Passes (1-10):";
            this.numBoxPasses.Location = new Point(91, 310);
            this.numBoxPasses.MaxLength = 2;
            this.numBoxPasses.Name = "numBoxPasses";
            this.numBoxPasses.Size = new Size(30, 21);
            this.numBoxPasses.TabIndex = 5;
            this.numBoxPasses.Text = "1";
            this.numBoxPasses.TextAlign = HorizontalAlignment.Center;
            this.pnlBackgrnd.BackColor = Color.White;
            this.pnlBackgrnd.Controls.Add(this.numBoxPasses);
            this.pnlBackgrnd.Controls.Add(this.lblPasses);
            this.pnlBackgrnd.Controls.Add(this.btnRemove);
            this.pnlBackgrnd.Controls.Add(this.btnAddFolder);
            this.pnlBackgrnd.Controls.Add(this.btnAddFile);
            this.pnlBackgrnd.Controls.Add(this.lbxEntriesList);
            this.pnlBackgrnd.Location = new Point(4, 34);
            this.pnlBackgrnd.Name = "pnlBackgrnd";
            this.pnlBackgrnd.Size = new Size(365, 380);
            this.pnlBackgrnd.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(239, 244, 249);
            base.Controls.Add(this.pnlBackgrnd);
            base.Controls.Add(this.lblTitle);
            base.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            base.Name = "StepWipeFilesControl";
            base.Size = new Size(373, 419);
            this.pnlBackgrnd.ResumeLayout(false);
            this.pnlBackgrnd.PerformLayout();
            base.ResumeLayout(false);
        }
        public StepWipeFilesControl()
        {
            this.InitializeComponent();
        }
        public StepWipeFilesControl(bool isEdit, Task task) : this()
        {
            if (isEdit && task.WipeInfo != null)
            {
                if (task.WipeInfo.WipeEntries != null)
                {
                    foreach (WipeEntry current in task.WipeInfo.WipeEntries)
                    {
                        this.AddEntry(current.FileSystemEntryType, current.Path);
                    }
                }
                this.numBoxPasses.Text = task.WipeInfo.PassesNumber.ToString();
            }
        }
        public bool GetElementsExistsFlag()
        {
            if (this.lbxEntriesList.Items.Count == 0)
            {
                return false;
            }
            foreach (WipeEntry wipeEntry in this.lbxEntriesList.Items)
            {
                bool exists = (wipeEntry.FileSystemEntryType == FileSystemEntryType.FILE) ? File.Exists(wipeEntry.Path) : Directory.Exists(wipeEntry.Path);
                if (!exists)
                {
                    return false;
                }
            }
            return true;
        }
        public bool IsValidationSuccess()
        {
            int passes;
            return int.TryParse(this.numBoxPasses.Text, out passes) && passes >= 1 && passes <= 10;
        }
        public List<WipeEntry> GetWipeEntries()
        {
            List<WipeEntry> list = new List<WipeEntry>();
            foreach (WipeEntry wipeEntry in this.lbxEntriesList.Items)
            {
                list.Add(wipeEntry);
            }
            return list;
        }
        public int GetPassesNumber()
        {
            int passes = 0;
            int.TryParse(this.numBoxPasses.Text, out passes);
            return passes;
        }
        private void AddEntry(FileSystemEntryType type, string path)
        {
            this.lbxEntriesList.Items.Add(new WipeEntry
            {
                FileSystemEntryType = type,
                Path = path
            });
        }
        private void btnAddFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.AddEntry(FileSystemEntryType.FILE, openFileDialog.FileName);
                }
            }
        }
        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.AddEntry(FileSystemEntryType.FOLDER, folderBrowserDialog.SelectedPath);
                }
            }
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.lbxEntriesList.SelectedIndex >= 0)
            {
                this.lbxEntriesList.Items.RemoveAt(this.lbxEntriesList.SelectedIndex);
            }
        }
    }
}
