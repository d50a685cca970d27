namespace SytaVik {
    partial class OrganizerForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {

            this.lblText = new System.Windows.Forms.Label();
            this.pbMain = new System.Windows.Forms.PictureBox();
            this.buttonCancel = new PNGButton();
            this.btnOK = new PNGButton();
            this.pbHeader = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.lblText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblText.Location = new System.Drawing.Point(12, 33);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(376, 106);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "This is text.";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbMain
            // 
            this.pbMain.BackColor = System.Drawing.Color.Yellow;
            this.pbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMain.Image = global::SytaVik.Properties.Resources.OrganizerForm;
            this.pbMain.Location = new System.Drawing.Point(0, 0);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(400, 189);
            this.pbMain.TabIndex = 35;
            this.pbMain.TabStop = false;
            this.pbMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseDown);
            this.pbMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseMove);
            this.pbMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseUp);
            // 
            // buttonCancel
            // 
            this.buttonCancel._BasePosition = "0,0";
            this.buttonCancel._ClickPosition = "0,70";
            this.buttonCancel._DisabledPosition = "0,105";
            this.buttonCancel._OverPosition = "0,35";
            this.buttonCancel._SourceImg = global::SytaVik.Properties.Resources.MinimizeCloseButtons;
            this.buttonCancel.AllowRightClick = false;
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.IsDefault = false;
            this.buttonCancel.IsEnabled = true;
            this.buttonCancel.IsResizable = false;
            this.buttonCancel.Location = new System.Drawing.Point(349, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(44, 18);
            this.buttonCancel.TabIndex = 47;
            this.buttonCancel.Click += new System.Windows.Forms.MouseEventHandler(this.btnOK_MouseClick);
            // 
            // btnOK
            // 
            this.btnOK._BasePosition = "0,0";
            this.btnOK._ClickPosition = "200,24";
            this.btnOK._DisabledPosition = "200,48";
            this.btnOK._OverPosition = "200,0";
            this.btnOK._SourceImg = global::SytaVik.Properties.Resources.DialogButtons;
            this.btnOK.AllowRightClick = false;
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.IsDefault = true;
            this.btnOK.IsEnabled = true;
            this.btnOK.IsResizable = false;
            this.btnOK.Location = new System.Drawing.Point(171, 153);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(59, 23);
            this.btnOK.TabIndex = 46;
            this.btnOK.Click += new System.Windows.Forms.MouseEventHandler(this.btnOK_MouseClick);
            // 
            // pbHeader
            // 
            this.pbHeader.BackgroundImage = global::SytaVik.Properties.Resources.HeaderSettings;
            this.pbHeader.Image = global::SytaVik.Properties.Resources.HeaderOrganizerNotification;
            this.pbHeader.Location = new System.Drawing.Point(41, 0);
            this.pbHeader.Name = "pbHeader";
            this.pbHeader.Size = new System.Drawing.Size(189, 30);
            this.pbHeader.TabIndex = 48;
            this.pbHeader.TabStop = false;
            this.pbHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseDown);
            this.pbHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseMove);
            this.pbHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseUp);
            // 
            // OrganizerForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(400, 189);
            this.Controls.Add(this.pbHeader);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.pbMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OrganizerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SytaVik.";
            this.TransparencyKey = System.Drawing.Color.Yellow;
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeader)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.PictureBox pbMain;
        private PNGButton buttonCancel;
        private PNGButton btnOK;
        private System.Windows.Forms.PictureBox pbHeader;
    }
}
