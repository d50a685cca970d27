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
            this.btnInc91 = new PNGButton();
            this.btnInc90 = new PNGButton();
            this.btnInc71 = new PNGButton();
            this.btnInc70 = new PNGButton();
            this.btnInc41 = new PNGButton();
            this.btnInc40 = new PNGButton();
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
            this.gbSoundParamsPanel.Controls.Add(this.btnInc91);
            this.gbSoundParamsPanel.Controls.Add(this.btnInc90);
            this.gbSoundParamsPanel.Controls.Add(this.btnInc71);
            this.gbSoundParamsPanel.Controls.Add(this.btnInc70);
            this.gbSoundParamsPanel.Controls.Add(this.btnInc41);
            this.gbSoundParamsPanel.Controls.Add(this.btnInc40);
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
            // btnInc91
            // 
            this.btnInc91._BasePosition = "0,8";
            this.btnInc91._ClickPosition = "0,8";
            this.btnInc91._DisabledPosition = "0,8";
            this.btnInc91._OverPosition = "0,8";
            this.btnInc91._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnInc91.AllowRightClick = false;
            this.btnInc91.BackColor = System.Drawing.Color.Transparent;
            this.btnInc91.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnInc91.IsDefault = false;
            this.btnInc91.IsEnabled = true;
            this.btnInc91.IsResizable = false;
            this.btnInc91.Location = new System.Drawing.Point(110, 124);
            this.btnInc91.Name = "btnInc91";
            this.btnInc91.Size = new System.Drawing.Size(17, 10);
            this.btnInc91.TabIndex = 66;
            this.btnInc91.Tag = "";
            this.btnInc91.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnInc91.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // btnInc90
            // 
            this.btnInc90._BasePosition = "0,0";
            this.btnInc90._ClickPosition = "0,0";
            this.btnInc90._DisabledPosition = "0,0";
            this.btnInc90._OverPosition = "0,0";
            this.btnInc90._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnInc90.AllowRightClick = false;
            this.btnInc90.BackColor = System.Drawing.Color.Transparent;
            this.btnInc90.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnInc90.IsDefault = false;
            this.btnInc90.IsEnabled = true;
            this.btnInc90.IsResizable = false;
            this.btnInc90.Location = new System.Drawing.Point(110, 113);
            this.btnInc90.Name = "btnInc90";
            this.btnInc90.Size = new System.Drawing.Size(16, 8);
            this.btnInc90.TabIndex = 65;
            this.btnInc90.Tag = "";
            this.btnInc90.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnInc90.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // btnInc71
            // 
            this.btnInc71._BasePosition = "0,8";
            this.btnInc71._ClickPosition = "0,8";
            this.btnInc71._DisabledPosition = "0,8";
            this.btnInc71._OverPosition = "0,8";
            this.btnInc71._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnInc71.AllowRightClick = false;
            this.btnInc71.BackColor = System.Drawing.Color.Transparent;
            this.btnInc71.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnInc71.IsDefault = false;
            this.btnInc71.IsEnabled = true;
            this.btnInc71.IsResizable = false;
            this.btnInc71.Location = new System.Drawing.Point(110, 97);
            this.btnInc71.Name = "btnInc71";
            this.btnInc71.Size = new System.Drawing.Size(17, 10);
            this.btnInc71.TabIndex = 64;
            this.btnInc71.Tag = "";
            this.btnInc71.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnInc71.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // btnInc70
            // 
            this.btnInc70._BasePosition = "0,0";
            this.btnInc70._ClickPosition = "0,0";
            this.btnInc70._DisabledPosition = "0,0";
            this.btnInc70._OverPosition = "0,0";
            this.btnInc70._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnInc70.AllowRightClick = false;
            this.btnInc70.BackColor = System.Drawing.Color.Transparent;
            this.btnInc70.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnInc70.IsDefault = false;
            this.btnInc70.IsEnabled = true;
            this.btnInc70.IsResizable = false;
            this.btnInc70.Location = new System.Drawing.Point(110, 86);
            this.btnInc70.Name = "btnInc70";
            this.btnInc70.Size = new System.Drawing.Size(16, 8);
            this.btnInc70.TabIndex = 63;
            this.btnInc70.Tag = "";
            this.btnInc70.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnInc70.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // btnInc41
            // 
            this.btnInc41._BasePosition = "0,8";
            this.btnInc41._ClickPosition = "0,8";
            this.btnInc41._DisabledPosition = "0,8";
            this.btnInc41._OverPosition = "0,8";
            this.btnInc41._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnInc41.AllowRightClick = false;
            this.btnInc41.BackColor = System.Drawing.Color.Transparent;
            this.btnInc41.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnInc41.IsDefault = false;
            this.btnInc41.IsEnabled = true;
            this.btnInc41.IsResizable = false;
            this.btnInc41.Location = new System.Drawing.Point(205, 36);
            this.btnInc41.Name = "btnInc41";
            this.btnInc41.Size = new System.Drawing.Size(17, 10);
            this.btnInc41.TabIndex = 62;
            this.btnInc41.Tag = "";
            this.btnInc41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnInc41.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
            // 
            // btnInc40
            // 
            this.btnInc40._BasePosition = "0,0";
            this.btnInc40._ClickPosition = "0,0";
            this.btnInc40._DisabledPosition = "0,0";
            this.btnInc40._OverPosition = "0,0";
            this.btnInc40._SourceImg = SytaVik.Properties.Resources.UpDown;
            this.btnInc40.AllowRightClick = false;
            this.btnInc40.BackColor = System.Drawing.Color.Transparent;
            this.btnInc40.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnInc40.IsDefault = false;
            this.btnInc40.IsEnabled = true;
            this.btnInc40.IsResizable = false;
            this.btnInc40.Location = new System.Drawing.Point(205, 25);
            this.btnInc40.Name = "btnInc40";
            this.btnInc40.Size = new System.Drawing.Size(16, 8);
            this.btnInc40.TabIndex = 61;
            this.btnInc40.Tag = "";
            this.btnInc40.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseDown);
            this.btnInc40.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInc_MouseUp);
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
        private PNGButton btnInc91;
        private PNGButton btnInc90;
        private PNGButton btnInc71;
        private PNGButton btnInc70;
        private PNGButton btnInc41;
        private PNGButton btnInc40;
        private System.Windows.Forms.Label lblSoundRepeatAmount;
    }
}
