using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SytaVik
{
    public class WarningSettingControl : UserControl
    {
        private IContainer components;
        private NumericTextBox numBoxWarnTime_Seconds;
        private CheckBox chbxWarnVisibility;
        private int _warningSeconds;
        public bool WarningVisibilityFlag
        {
            get
            {
                return this.chbxWarnVisibility.Checked;
            }
            set
            {
                this.chbxWarnVisibility.Checked = value;
            }
        }
        public int WarningSecondsAmount
        {
            get
            {
                this._warningSeconds = 0;
                int.TryParse(this.numBoxWarnTime_Seconds.Text, out this._warningSeconds);
                return this._warningSeconds;
            }
            set
            {
                this._warningSeconds = value;
                this.numBoxWarnTime_Seconds.Text = this._warningSeconds.ToString();
            }
        }
        public WarningSettingControl() 
        {
            this.InitializeComponent();
            this.numBoxWarnTime_Seconds.Enabled = this.chbxWarnVisibility.Checked;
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
            this.numBoxWarnTime_Seconds = new NumericTextBox();
            this.chbxWarnVisibility = new CheckBox();
            base.SuspendLayout();
            this.numBoxWarnTime_Seconds.BorderStyle = BorderStyle.None;
            this.numBoxWarnTime_Seconds.Location = new Point(89, 1);
            this.numBoxWarnTime_Seconds.MaxLength = 2;
            this.numBoxWarnTime_Seconds.Name = "numBoxWarnTime_Seconds";
            this.numBoxWarnTime_Seconds.Size = new Size(20, 14);
            this.numBoxWarnTime_Seconds.TabIndex = 23;
            this.numBoxWarnTime_Seconds.Text = "20";
            this.numBoxWarnTime_Seconds.TextAlign = HorizontalAlignment.Center;
            this.chbxWarnVisibility.AutoSize = true;
            this.chbxWarnVisibility.Location = new Point(0, 0);
            this.chbxWarnVisibility.Name = "chbxWarnVisibility";
            this.chbxWarnVisibility.Size = new Size(281, 17);
            this.chbxWarnVisibility.TabIndex = 22;
            this.chbxWarnVisibility.Text = "Display informational notification warning before execution starts for";
            this.chbxWarnVisibility.UseVisualStyleBackColor = true;
            this.chbxWarnVisibility.CheckedChanged += new System.EventHandler(this.chbxWarnVisibility_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.numBoxWarnTime_Seconds);
            base.Controls.Add(this.chbxWarnVisibility);
            base.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            base.Name = "WarningSettingControl";
            base.Size = new Size(306, 17);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        private void chbxWarnVisibility_CheckedChanged(object sender, System.EventArgs e)
        {
            this.numBoxWarnTime_Seconds.Enabled = this.chbxWarnVisibility.Checked;
        }
    }
}
