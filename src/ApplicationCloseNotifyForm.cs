using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SytaVik
{
    public class ApplicationCloseNotifyForm : Form
    {
        private IContainer components;
        private Label lblMessage;
        private Button btnOk;
        private Button btnCancel;
        public string ApplicationName
        {
            get;
            set;
        }
        public ApplicationCloseNotifyForm()
        {
            this.InitializeComponent();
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
            this.btnOk = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(310, 45);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "The application is running and must be closed before cleaning. Close it now?";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(166, 66);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(247, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(239, 244, 249);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(334, 101);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lblMessage);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ApplicationCloseNotifyForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SytaVik";
            base.Load += new EventHandler(this.ApplicationCloseNotifyForm_Load);
            base.ResumeLayout(false);
        }
        private void ApplicationCloseNotifyForm_Load(object sender, EventArgs e)
        {
            this.lblMessage.Text = string.Format("{0} is running and must be closed before cleaning. Close it now?", this.ApplicationName);
        }
    }
}
