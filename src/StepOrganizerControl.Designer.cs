namespace SytaVik
{
    partial class StepOrganizerControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblRemindText = new System.Windows.Forms.Label();
            this.tbRemindText = new System.Windows.Forms.TextBox();
            this.gbSoundParamsPanel = new System.Windows.Forms.GroupBox();
            this.lblSoundRepeatAmount = new System.Windows.Forms.Label();
            this.btnPauseSecondsDown = new PNGButton();
            this.btnPauseSecondsUp = new PNGButton();
            this.btnPauseMinutesDown = new PNGButton();
            this.btnPauseMinutesUp = new PNGButton();
            this.btnRepeatAmountDown = new PNGButton();
            this.btnRepeatAmountUp = new PNGButton();
            this.lblPauseSeconds = new System.Windows.Forms.Label();
            this.tbPauseSeconds = new NumericTextBox();
            this.lblPauseMinutes = new System.Windows.Forms.Label();
            this.tbPauseMinutes = new NumericTextBox();
            this.lblPause = new System.Windows.Forms.Label();
            this.tbSoundRepeatAmount = new NumericTextBox();
            this.gbSoundPanel = new System.Windows.Forms.GroupBox();
            this.rbSoundNone = new System.Windows.Forms.RadioButton();
            this.tbSoundFile = new System.Windows.Forms.TextBox();
            this.btnCustomPlay = new System.Windows.Forms.Button();
            this.btnStandardPlay = new System.Windows.Forms.Button();
            this.rbSoundCustom = new System.Windows.Forms.RadioButton();
            this.rbSoundStandard = new System.Windows.Forms.RadioButton();
            this.btnSoundFile = new System.Windows.Forms.Button();
            this.cbStandardSound = new System.Windows.Forms.ComboBox();
            this.btnStandardStop = new System.Windows.Forms.Button();
            this.btnCustomStop = new System.Windows.Forms.Button();
            this.gbSoundParamsPanel.SuspendLayout();
            this.gbSoundPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRemindText
            // 
            this.lblRemindText.AutoSize = true;
            this.lblRemindText.Location = new System.Drawing.Point(0, 5);
            this.lblRemindText.Name = "lblRemindText";
            this.lblRemindText.Size = new System.Drawing.Size(108, 13);
            this.lblRemindText.TabIndex = 0;
            this.lblRemindText.Text = "Текст напоминания:";
            // 
            // tbRemindText
            // 
            this.tbRemindText.Location = new System.Drawing.Point(3, 21);
            this.tbRemindText.Multiline = true;
            this.tbRemindText.Name = "tbRemindText";
            this.tbRemindText.Size = new System.Drawing.Size(365, 36);
            this.tbRemindText.TabIndex = 1;
            this.tbRemindText.Text = "";
            // 
            // gbSoundParamsPanel
            // 
            this.gbSoundParamsPanel.Controls.Add(this.lblSoundRepeatAmount);
            this.gbSoundParamsPanel.Controls.Add(this.btnPauseSecondsDown);
            this.gbSoundParamsPanel.Controls.Add(this.btnPauseSecondsUp);
            this.gbSoundParamsPanel.Controls.Add(this.btnPauseMinutesDown);
            this.gbSoundParamsPanel.Controls.Add(this.btnPauseMinutesUp);
            this.gbSoundParamsPanel.Controls.Add(this.btnRepeatAmountDown);
            this.gbSoundParamsPanel.Controls.Add(this.btnRepeatAmountUp);
            this.gbSoundParamsPanel.Controls.Add(this.lblPauseSeconds);
            this.gbSoundParamsPanel.Controls.Add(this.tbPauseSeconds);
            this.gbSoundParamsPanel.Controls.Add(this.lblPauseMinutes);
            this.gbSoundParamsPanel.Controls.Add(this.tbPauseMinutes);
            this.gbSoundParamsPanel.Controls.Add(this.lblPause);
            this.gbSoundParamsPanel.Controls.Add(this.tbSoundRepeatAmount);
            this.gbSoundParamsPanel.Location = new System.Drawing.Point(3, 201);
            this.gbSoundParamsPanel.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.gbSoundParamsPanel.Name = "gbSoundParamsPanel";
            this.gbSoundParamsPanel.Size = new System.Drawing.Size(365, 147);
            this.gbSoundParamsPanel.TabIndex = 23;
            this.gbSoundParamsPanel.TabStop = false;
            this.gbSoundParamsPanel.Text = "Параметры звучания";
            // 
            // lblSoundRepeatAmount
            // 
            this.lblSoundRepeatAmount.AutoSize = true;
            this.lblSoundRepeatAmount.Location = new System.Drawing.Point(14, 28);
            this.lblSoundRepeatAmount.Name = "lblSoundRepeatAmount";
            this.lblSoundRepeatAmount.Size = new System.Drawing.Size(157, 13);
            this.lblSoundRepeatAmount.TabIndex = 67;
            this.lblSoundRepeatAmount.Text = "Количество повторов сигнала:";
            // 
            // btnPauseSecondsDown
            // 
            this.btnPauseSecondsDown._BasePosition = "0,8";
            this.btnPauseSecondsDown._ClickPosition = "0,8";
            this.btnPauseSecondsDown._DisabledPosition = "0,8";
            this.btnPauseSecondsDown._OverPosition = "0,8";
            this.btnPauseSecondsDown._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnPauseSecondsDown.AllowRightClick = false;
            this.btnPauseSecondsDown.BackColor = System.Drawing.Color.Transparent;
            this.btnPauseSecondsDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPauseSecondsDown.IsDefault = false;
            this.btnPauseSecondsDown.IsEnabled = true;
            this.btnPauseSecondsDown.IsResizable = false;
            this.btnPauseSecondsDown.Location = new System.Drawing.Point(110, 124);
            this.btnPauseSecondsDown.Name = "btnPauseSecondsDown";
            this.btnPauseSecondsDown.Size = new System.Drawing.Size(17, 10);
            this.btnPauseSecondsDown.TabIndex = 66;
            this.btnPauseSecondsDown.Tag = "";
            this.btnPauseSecondsDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnPauseSecondsDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // btnPauseSecondsUp
            // 
            this.btnPauseSecondsUp._BasePosition = "0,0";
            this.btnPauseSecondsUp._ClickPosition = "0,0";
            this.btnPauseSecondsUp._DisabledPosition = "0,0";
            this.btnPauseSecondsUp._OverPosition = "0,0";
            this.btnPauseSecondsUp._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnPauseSecondsUp.AllowRightClick = false;
            this.btnPauseSecondsUp.BackColor = System.Drawing.Color.Transparent;
            this.btnPauseSecondsUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPauseSecondsUp.IsDefault = false;
            this.btnPauseSecondsUp.IsEnabled = true;
            this.btnPauseSecondsUp.IsResizable = false;
            this.btnPauseSecondsUp.Location = new System.Drawing.Point(110, 113);
            this.btnPauseSecondsUp.Name = "btnPauseSecondsUp";
            this.btnPauseSecondsUp.Size = new System.Drawing.Size(16, 8);
            this.btnPauseSecondsUp.TabIndex = 65;
            this.btnPauseSecondsUp.Tag = "";
            this.btnPauseSecondsUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnPauseSecondsUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // btnPauseMinutesDown
            // 
            this.btnPauseMinutesDown._BasePosition = "0,8";
            this.btnPauseMinutesDown._ClickPosition = "0,8";
            this.btnPauseMinutesDown._DisabledPosition = "0,8";
            this.btnPauseMinutesDown._OverPosition = "0,8";
            this.btnPauseMinutesDown._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnPauseMinutesDown.AllowRightClick = false;
            this.btnPauseMinutesDown.BackColor = System.Drawing.Color.Transparent;
            this.btnPauseMinutesDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPauseMinutesDown.IsDefault = false;
            this.btnPauseMinutesDown.IsEnabled = true;
            this.btnPauseMinutesDown.IsResizable = false;
            this.btnPauseMinutesDown.Location = new System.Drawing.Point(110, 97);
            this.btnPauseMinutesDown.Name = "btnPauseMinutesDown";
            this.btnPauseMinutesDown.Size = new System.Drawing.Size(17, 10);
            this.btnPauseMinutesDown.TabIndex = 64;
            this.btnPauseMinutesDown.Tag = "";
            this.btnPauseMinutesDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnPauseMinutesDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // btnPauseMinutesUp
            // 
            this.btnPauseMinutesUp._BasePosition = "0,0";
            this.btnPauseMinutesUp._ClickPosition = "0,0";
            this.btnPauseMinutesUp._DisabledPosition = "0,0";
            this.btnPauseMinutesUp._OverPosition = "0,0";
            this.btnPauseMinutesUp._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnPauseMinutesUp.AllowRightClick = false;
            this.btnPauseMinutesUp.BackColor = System.Drawing.Color.Transparent;
            this.btnPauseMinutesUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPauseMinutesUp.IsDefault = false;
            this.btnPauseMinutesUp.IsEnabled = true;
            this.btnPauseMinutesUp.IsResizable = false;
            this.btnPauseMinutesUp.Location = new System.Drawing.Point(110, 86);
            this.btnPauseMinutesUp.Name = "btnPauseMinutesUp";
            this.btnPauseMinutesUp.Size = new System.Drawing.Size(16, 8);
            this.btnPauseMinutesUp.TabIndex = 63;
            this.btnPauseMinutesUp.Tag = "";
            this.btnPauseMinutesUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnPauseMinutesUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // btnRepeatAmountDown
            // 
            this.btnRepeatAmountDown._BasePosition = "0,8";
            this.btnRepeatAmountDown._ClickPosition = "0,8";
            this.btnRepeatAmountDown._DisabledPosition = "0,8";
            this.btnRepeatAmountDown._OverPosition = "0,8";
            this.btnRepeatAmountDown._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnRepeatAmountDown.AllowRightClick = false;
            this.btnRepeatAmountDown.BackColor = System.Drawing.Color.Transparent;
            this.btnRepeatAmountDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRepeatAmountDown.IsDefault = false;
            this.btnRepeatAmountDown.IsEnabled = true;
            this.btnRepeatAmountDown.IsResizable = false;
            this.btnRepeatAmountDown.Location = new System.Drawing.Point(205, 36);
            this.btnRepeatAmountDown.Name = "btnRepeatAmountDown";
            this.btnRepeatAmountDown.Size = new System.Drawing.Size(17, 10);
            this.btnRepeatAmountDown.TabIndex = 62;
            this.btnRepeatAmountDown.Tag = "";
            this.btnRepeatAmountDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnRepeatAmountDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // btnRepeatAmountUp
            // 
            this.btnRepeatAmountUp._BasePosition = "0,0";
            this.btnRepeatAmountUp._ClickPosition = "0,0";
            this.btnRepeatAmountUp._DisabledPosition = "0,0";
            this.btnRepeatAmountUp._OverPosition = "0,0";
            this.btnRepeatAmountUp._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnRepeatAmountUp.AllowRightClick = false;
            this.btnRepeatAmountUp.BackColor = System.Drawing.Color.Transparent;
            this.btnRepeatAmountUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRepeatAmountUp.IsDefault = false;
            this.btnRepeatAmountUp.IsEnabled = true;
            this.btnRepeatAmountUp.IsResizable = false;
            this.btnRepeatAmountUp.Location = new System.Drawing.Point(205, 25);
            this.btnRepeatAmountUp.Name = "btnRepeatAmountUp";
            this.btnRepeatAmountUp.Size = new System.Drawing.Size(16, 8);
            this.btnRepeatAmountUp.TabIndex = 61;
            this.btnRepeatAmountUp.Tag = "";
            this.btnRepeatAmountUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnRepeatAmountUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // lblPauseSeconds
            // 
            this.lblPauseSeconds.AutoSize = true;
            this.lblPauseSeconds.Location = new System.Drawing.Point(14, 117);
            this.lblPauseSeconds.Name = "lblPauseSeconds";
            this.lblPauseSeconds.Size = new System.Drawing.Size(55, 13);
            this.lblPauseSeconds.TabIndex = 24;
            this.lblPauseSeconds.Text = "Секунды:";
            // 
            // tbPauseSeconds
            // 
            this.tbPauseSeconds.Location = new System.Drawing.Point(82, 113);
            this.tbPauseSeconds.MaxLength = 2;
            this.tbPauseSeconds.Name = "tbPauseSeconds";
            this.tbPauseSeconds.Size = new System.Drawing.Size(25, 21);
            this.tbPauseSeconds.TabIndex = 23;
            this.tbPauseSeconds.Text = "0";
            this.tbPauseSeconds.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // lblPauseMinutes
            // 
            this.lblPauseMinutes.AutoSize = true;
            this.lblPauseMinutes.Location = new System.Drawing.Point(14, 90);
            this.lblPauseMinutes.Name = "lblPauseMinutes";
            this.lblPauseMinutes.Size = new System.Drawing.Size(50, 13);
            this.lblPauseMinutes.TabIndex = 22;
            this.lblPauseMinutes.Text = "Минуты:";
            // 
            // tbPauseMinutes
            // 
            this.tbPauseMinutes.Location = new System.Drawing.Point(82, 86);
            this.tbPauseMinutes.MaxLength = 2;
            this.tbPauseMinutes.Name = "tbPauseMinutes";
            this.tbPauseMinutes.Size = new System.Drawing.Size(25, 21);
            this.tbPauseMinutes.TabIndex = 21;
            this.tbPauseMinutes.Text = "1";
            this.tbPauseMinutes.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // lblPause
            // 
            this.lblPause.AutoSize = true;
            this.lblPause.Location = new System.Drawing.Point(14, 64);
            this.lblPause.Name = "lblPause";
            this.lblPause.Size = new System.Drawing.Size(170, 13);
            this.lblPause.TabIndex = 20;
            this.lblPause.Text = "Пауза между повторами сигнала:";
            // 
            // tbSoundRepeatAmount
            // 
            this.tbSoundRepeatAmount.Location = new System.Drawing.Point(177, 25);
            this.tbSoundRepeatAmount.MaxLength = 2;
            this.tbSoundRepeatAmount.Name = "tbSoundRepeatAmount";
            this.tbSoundRepeatAmount.Size = new System.Drawing.Size(25, 21);
            this.tbSoundRepeatAmount.TabIndex = 18;
            this.tbSoundRepeatAmount.Text = "1";
            this.tbSoundRepeatAmount.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // gbSoundPanel
            // 
            this.gbSoundPanel.Controls.Add(this.rbSoundNone);
            this.gbSoundPanel.Controls.Add(this.tbSoundFile);
            this.gbSoundPanel.Controls.Add(this.btnCustomPlay);
            this.gbSoundPanel.Controls.Add(this.btnStandardPlay);
            this.gbSoundPanel.Controls.Add(this.rbSoundCustom);
            this.gbSoundPanel.Controls.Add(this.rbSoundStandard);
            this.gbSoundPanel.Controls.Add(this.btnSoundFile);
            this.gbSoundPanel.Controls.Add(this.cbStandardSound);
            this.gbSoundPanel.Controls.Add(this.btnStandardStop);
            this.gbSoundPanel.Controls.Add(this.btnCustomStop);
            this.gbSoundPanel.Location = new System.Drawing.Point(3, 71);
            this.gbSoundPanel.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.gbSoundPanel.Name = "gbSoundPanel";
            this.gbSoundPanel.Size = new System.Drawing.Size(365, 116);
            this.gbSoundPanel.TabIndex = 24;
            this.gbSoundPanel.TabStop = false;
            this.gbSoundPanel.Text = "Звуковой сигнал";
            // 
            // rbSoundNone
            // 
            this.rbSoundNone.Checked = true;
            this.rbSoundNone.Location = new System.Drawing.Point(13, 19);
            this.rbSoundNone.Name = "rbSoundNone";
            this.rbSoundNone.Size = new System.Drawing.Size(80, 17);
            this.rbSoundNone.TabIndex = 30;
            this.rbSoundNone.TabStop = true;
            this.rbSoundNone.Text = "Без звука";
            this.rbSoundNone.UseVisualStyleBackColor = true;
            this.rbSoundNone.CheckedChanged += new System.EventHandler(this.any_CheckedChanged);
            // 
            // tbSoundFile
            // 
            this.tbSoundFile.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.tbSoundFile.Location = new System.Drawing.Point(101, 76);
            this.tbSoundFile.Name = "tbSoundFile";
            this.tbSoundFile.ReadOnly = true;
            this.tbSoundFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbSoundFile.Size = new System.Drawing.Size(190, 21);
            this.tbSoundFile.TabIndex = 29;
            // 
            // btnCustomPlay
            // 
            this.btnCustomPlay.Location = new System.Drawing.Point(330, 75);
            this.btnCustomPlay.Name = "btnCustomPlay";
            this.btnCustomPlay.Size = new System.Drawing.Size(27, 23);
            this.btnCustomPlay.TabIndex = 28;
            this.btnCustomPlay.Text = "►";
            this.btnCustomPlay.UseVisualStyleBackColor = true;
            this.btnCustomPlay.Click += new System.EventHandler(this.btnCustomPlay_Click);
            // 
            // btnStandardPlay
            // 
            this.btnStandardPlay.Location = new System.Drawing.Point(330, 46);
            this.btnStandardPlay.Name = "btnStandardPlay";
            this.btnStandardPlay.Size = new System.Drawing.Size(27, 23);
            this.btnStandardPlay.TabIndex = 27;
            this.btnStandardPlay.Text = "►";
            this.btnStandardPlay.UseVisualStyleBackColor = true;
            this.btnStandardPlay.Click += new System.EventHandler(this.btnStandardPlay_Click);
            // 
            // rbSoundCustom
            // 
            this.rbSoundCustom.Location = new System.Drawing.Point(13, 78);
            this.rbSoundCustom.Name = "rbSoundCustom";
            this.rbSoundCustom.Size = new System.Drawing.Size(80, 17);
            this.rbSoundCustom.TabIndex = 26;
            this.rbSoundCustom.Text = "Из файла";
            this.rbSoundCustom.UseVisualStyleBackColor = true;
            this.rbSoundCustom.CheckedChanged += new System.EventHandler(this.any_CheckedChanged);
            // 
            // rbSoundStandard
            // 
            this.rbSoundStandard.Location = new System.Drawing.Point(13, 49);
            this.rbSoundStandard.Name = "rbSoundStandard";
            this.rbSoundStandard.Size = new System.Drawing.Size(80, 17);
            this.rbSoundStandard.TabIndex = 25;
            this.rbSoundStandard.Text = "Стандартный";
            this.rbSoundStandard.UseVisualStyleBackColor = true;
            this.rbSoundStandard.CheckedChanged += new System.EventHandler(this.any_CheckedChanged);
            // 
            // btnSoundFile
            // 
            this.btnSoundFile.Location = new System.Drawing.Point(297, 75);
            this.btnSoundFile.Name = "btnSoundFile";
            this.btnSoundFile.Size = new System.Drawing.Size(27, 23);
            this.btnSoundFile.TabIndex = 24;
            this.btnSoundFile.Text = "...";
            this.btnSoundFile.UseVisualStyleBackColor = true;
            this.btnSoundFile.Click += new System.EventHandler(this.btnSoundFile_Click);
            // 
            // cbStandardSound
            // 
            this.cbStandardSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStandardSound.FormattingEnabled = true;
            this.cbStandardSound.Items.AddRange(new object[] {
            "Сигнал 1",
            "Сигнал 2",
            "Сигнал 3",
            "Сигнал 4",
            "Сигнал 5",
            "Сигнал 6",
            "Сигнал 7",
            "Сигнал 8",
            "Сигнал 9",
            "Сигнал 10"});
            this.cbStandardSound.Location = new System.Drawing.Point(100, 48);
            this.cbStandardSound.Name = "cbStandardSound";
            this.cbStandardSound.Size = new System.Drawing.Size(224, 21);
            this.cbStandardSound.TabIndex = 23;
            // 
            // btnStandardStop
            // 
            this.btnStandardStop.Location = new System.Drawing.Point(330, 46);
            this.btnStandardStop.Name = "btnStandardStop";
            this.btnStandardStop.Size = new System.Drawing.Size(27, 23);
            this.btnStandardStop.TabIndex = 31;
            this.btnStandardStop.Text = "■";
            this.btnStandardStop.UseVisualStyleBackColor = true;
            this.btnStandardStop.Visible = false;
            this.btnStandardStop.Click += new System.EventHandler(this.btnSilence_Click);
            // 
            // btnCustomStop
            // 
            this.btnCustomStop.Location = new System.Drawing.Point(330, 75);
            this.btnCustomStop.Name = "btnCustomStop";
            this.btnCustomStop.Size = new System.Drawing.Size(27, 23);
            this.btnCustomStop.TabIndex = 32;
            this.btnCustomStop.Text = "■";
            this.btnCustomStop.UseVisualStyleBackColor = true;
            this.btnCustomStop.Click += new System.EventHandler(this.btnSilence_Click);
            // 
            // StepOrganizerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.Controls.Add(this.gbSoundPanel);
            this.Controls.Add(this.gbSoundParamsPanel);
            this.Controls.Add(this.tbRemindText);
            this.Controls.Add(this.lblRemindText);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "StepOrganizerControl";
            this.Size = new System.Drawing.Size(373, 364);
            this.gbSoundParamsPanel.ResumeLayout(false);
            this.gbSoundParamsPanel.PerformLayout();
            this.gbSoundPanel.ResumeLayout(false);
            this.gbSoundPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblRemindText;
        private System.Windows.Forms.TextBox tbRemindText;
        private System.Windows.Forms.GroupBox gbSoundParamsPanel;
        private System.Windows.Forms.Label lblPauseSeconds;
        private NumericTextBox tbPauseSeconds;
        private System.Windows.Forms.Label lblPauseMinutes;
        private NumericTextBox tbPauseMinutes;
        private System.Windows.Forms.Label lblPause;
        private NumericTextBox tbSoundRepeatAmount;
        private System.Windows.Forms.GroupBox gbSoundPanel;
        private System.Windows.Forms.RadioButton rbSoundNone;
        private System.Windows.Forms.TextBox tbSoundFile;
        private System.Windows.Forms.Button btnCustomPlay;
        private System.Windows.Forms.Button btnStandardPlay;
        private System.Windows.Forms.RadioButton rbSoundCustom;
        private System.Windows.Forms.RadioButton rbSoundStandard;
        private System.Windows.Forms.Button btnSoundFile;
        private System.Windows.Forms.ComboBox cbStandardSound;
        private System.Windows.Forms.Button btnStandardStop;
        private System.Windows.Forms.Button btnCustomStop;
        private PNGButton btnPauseSecondsDown;
        private PNGButton btnPauseSecondsUp;
        private PNGButton btnPauseMinutesDown;
        private PNGButton btnPauseMinutesUp;
        private PNGButton btnRepeatAmountDown;
        private PNGButton btnRepeatAmountUp;
        private System.Windows.Forms.Label lblSoundRepeatAmount;
    }
}
