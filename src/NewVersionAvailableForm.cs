using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SytaVik
{
    public class NewVersionAvailableForm : Form
    {
        private IContainer components;
        private Label lblMessage;
        private CheckBox chbxDontShowAgain;
        private Button btnYes;
        private Button btnNo;
        public string CurrentVersion
        {
            get;
            set;
        }
        public string NewVersion
        {
            get;
            set;
        }
        public NewVersionAvailableForm()
        {
            this.InitializeComponent();
        }
        public bool GetDontShowAgainFlag()
        {
            return this.chbxDontShowAgain.Checked;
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
            this.lblMessage = new Label();
            this.chbxDontShowAgain = new CheckBox();
            this.btnYes = new Button();
            this.btnNo = new Button();
            base.SuspendLayout();
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(310, 45);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "A new version is available. Update now?";
            this.chbxDontShowAgain.AutoSize = true;
            this.chbxDontShowAgain.Location = new Point(12, 70);
            this.chbxDontShowAgain.Name = "chbxDontShowAgain";
            this.chbxDontShowAgain.Size = new Size(113, 17);
            this.chbxDontShowAgain.TabIndex = 1;
            this.chbxDontShowAgain.Text = "Don't show again";
            this.chbxDontShowAgain.UseVisualStyleBackColor = true;
            this.btnYes.DialogResult = DialogResult.Yes;
            this.btnYes.Location = new Point(166, 66);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(75, 23);
            this.btnYes.TabIndex = 2;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnNo.DialogResult = DialogResult.No;
            this.btnNo.Location = new Point(247, 66);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(75, 23);
            this.btnNo.TabIndex = 3;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnYes;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(239, 244, 249);
            base.CancelButton = this.btnNo;
            base.ClientSize = new Size(334, 101);
            base.Controls.Add(this.btnNo);
            base.Controls.Add(this.btnYes);
            base.Controls.Add(this.chbxDontShowAgain);
            base.Controls.Add(this.lblMessage);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "NewVersionAvailableForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SytaVik Update";
            base.Load += new EventHandler(this.NewVersionAvailableForm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        private void NewVersionAvailableForm_Load(object sender, EventArgs e)
        {
            this.lblMessage.Text = string.Format("Version {0} is available (you have {1}). Update now?", this.NewVersion, this.CurrentVersion);
        }
    }
}
