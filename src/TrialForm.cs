using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SytaVik
{
    public class TrialForm : Form
    {
        private IContainer components;
        private Label lblMessage;
        private Button btnBuy;
        private Button btnClose;
        public bool IsDateRangesOk
        {
            get;
            set;
        }
        public bool IsOnStartupDialog
        {
            get;
            set;
        }
        public TrialForm()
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
            this.btnBuy = new Button();
            this.btnClose = new Button();
            base.SuspendLayout();
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(310, 45);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Trial";
            this.btnBuy.Location = new Point(166, 66);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new Size(75, 23);
            this.btnBuy.TabIndex = 1;
            this.btnBuy.Text = "Buy";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new EventHandler(this.btnBuy_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(247, 66);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(239, 244, 249);
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(334, 101);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnBuy);
            base.Controls.Add(this.lblMessage);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "TrialForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SytaVik Trial";
            base.Load += new EventHandler(this.TrialForm_Load);
            base.ResumeLayout(false);
        }
        private void TrialForm_Load(object sender, EventArgs e)
        {
            string text;
            if (LUtils.TrialDaysRemaining <= 0)
            {
                text = "Your trial period has ended.";
            }
            else if (!this.IsDateRangesOk)
            {
                text = "The system date has been moved back. The trial cannot continue.";
            }
            else
            {
                text = string.Format("You have {0} days remaining in your trial.", LUtils.TrialDaysRemaining);
            }
            if (this.IsOnStartupDialog)
            {
                text += " The program will now close.";
            }
            this.lblMessage.Text = text;
        }
        private void btnBuy_Click(object sender, EventArgs e)
        {
            CommonUtils.BrowseBuyLink();
        }
    }
}
