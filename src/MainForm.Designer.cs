namespace SytaVik
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlNav = new System.Windows.Forms.Panel();
            this.btnNavAbout = new System.Windows.Forms.Button();
            this.btnNavSummary = new System.Windows.Forms.Button();
            this.btnNavImportExport = new System.Windows.Forms.Button();
            this.btnNavScheduledTasks = new System.Windows.Forms.Button();
            this.pnlScheduledTasks = new System.Windows.Forms.Panel();
            this.pnlImportExport = new System.Windows.Forms.Panel();
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.aboutPanel = new SytaVik.AboutPanel();
            this.pnlNav.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNav
            // 
            this.pnlNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.pnlNav.Controls.Add(this.btnNavAbout);
            this.pnlNav.Controls.Add(this.btnNavSummary);
            this.pnlNav.Controls.Add(this.btnNavImportExport);
            this.pnlNav.Controls.Add(this.btnNavScheduledTasks);
            this.pnlNav.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNav.Location = new System.Drawing.Point(0, 0);
            this.pnlNav.Name = "pnlNav";
            this.pnlNav.Size = new System.Drawing.Size(160, 508);
            this.pnlNav.TabIndex = 0;
            // 
            // btnNavScheduledTasks
            // 
            this.btnNavScheduledTasks.Location = new System.Drawing.Point(10, 12);
            this.btnNavScheduledTasks.Name = "btnNavScheduledTasks";
            this.btnNavScheduledTasks.Size = new System.Drawing.Size(140, 27);
            this.btnNavScheduledTasks.TabIndex = 0;
            this.btnNavScheduledTasks.Text = "Scheduled tasks";
            this.btnNavScheduledTasks.UseVisualStyleBackColor = true;
            this.btnNavScheduledTasks.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnNavImportExport
            // 
            this.btnNavImportExport.Location = new System.Drawing.Point(10, 45);
            this.btnNavImportExport.Name = "btnNavImportExport";
            this.btnNavImportExport.Size = new System.Drawing.Size(140, 27);
            this.btnNavImportExport.TabIndex = 1;
            this.btnNavImportExport.Text = "Import/Export";
            this.btnNavImportExport.UseVisualStyleBackColor = true;
            this.btnNavImportExport.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnNavSummary
            // 
            this.btnNavSummary.Location = new System.Drawing.Point(10, 78);
            this.btnNavSummary.Name = "btnNavSummary";
            this.btnNavSummary.Size = new System.Drawing.Size(140, 27);
            this.btnNavSummary.TabIndex = 2;
            this.btnNavSummary.Text = "Summary";
            this.btnNavSummary.UseVisualStyleBackColor = true;
            this.btnNavSummary.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnNavAbout
            // 
            this.btnNavAbout.Location = new System.Drawing.Point(10, 111);
            this.btnNavAbout.Name = "btnNavAbout";
            this.btnNavAbout.Size = new System.Drawing.Size(140, 27);
            this.btnNavAbout.TabIndex = 3;
            this.btnNavAbout.Text = "About";
            this.btnNavAbout.UseVisualStyleBackColor = true;
            this.btnNavAbout.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // pnlScheduledTasks
            // 
            this.pnlScheduledTasks.BackColor = System.Drawing.Color.White;
            this.pnlScheduledTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScheduledTasks.Name = "pnlScheduledTasks";
            this.pnlScheduledTasks.TabIndex = 1;
            this.pnlScheduledTasks.Visible = false;
            // 
            // pnlImportExport
            // 
            this.pnlImportExport.BackColor = System.Drawing.Color.White;
            this.pnlImportExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImportExport.Name = "pnlImportExport";
            this.pnlImportExport.TabIndex = 2;
            this.pnlImportExport.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.BackColor = System.Drawing.Color.White;
            this.pnlSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.TabIndex = 3;
            this.pnlSummary.Visible = false;
            // 
            // aboutPanel
            // 
            this.aboutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aboutPanel.Name = "aboutPanel";
            this.aboutPanel.TabIndex = 4;
            this.aboutPanel.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(743, 508);
            this.Controls.Add(this.aboutPanel);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlImportExport);
            this.Controls.Add(this.pnlScheduledTasks);
            this.Controls.Add(this.pnlNav);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SytaVik";
            this.pnlNav.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlNav;
        private System.Windows.Forms.Button btnNavScheduledTasks;
        private System.Windows.Forms.Button btnNavImportExport;
        private System.Windows.Forms.Button btnNavSummary;
        private System.Windows.Forms.Button btnNavAbout;
        private System.Windows.Forms.Panel pnlScheduledTasks;
        private System.Windows.Forms.Panel pnlImportExport;
        private System.Windows.Forms.Panel pnlSummary;
        private SytaVik.AboutPanel aboutPanel;
    }
}
