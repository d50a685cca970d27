namespace SytaVik
{
	partial class StepSelectControl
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.nameLabel = new System.Windows.Forms.Label();
			this.stepsLabel = new System.Windows.Forms.Label();
			this.stepsTreeView = new CustomTreeView();
			this.SuspendLayout();
			// 
			// nameTextBox
			// 
			this.nameTextBox.Location = new System.Drawing.Point(3, 24);
			this.nameTextBox.Name = "nameTextBox";
			this.nameTextBox.Size = new System.Drawing.Size(365, 21);
			this.nameTextBox.TabIndex = 5;
			this.nameTextBox.Text = "";
			// 
			// nameLabel
			// 
			this.nameLabel.AutoSize = true;
			this.nameLabel.Location = new System.Drawing.Point(0, 5);
			this.nameLabel.Margin = new System.Windows.Forms.Padding(3);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(71, 13);
			this.nameLabel.TabIndex = 3;
			this.nameLabel.Text = "Task name:";
			// 
			// stepsLabel
			// 
			this.stepsLabel.AutoSize = true;
			this.stepsLabel.Location = new System.Drawing.Point(0, 59);
			this.stepsLabel.Margin = new System.Windows.Forms.Padding(3, 11, 3, 0);
			this.stepsLabel.Name = "stepsLabel";
			this.stepsLabel.Size = new System.Drawing.Size(48, 13);
			this.stepsLabel.TabIndex = 7;
			this.stepsLabel.Text = "Steps:";
			// 
			// stepsTreeView
			// 
			this.stepsTreeView.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.stepsTreeView.CheckBoxes = true;
			this.stepsTreeView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
			this.stepsTreeView.Location = new System.Drawing.Point(3, 75);
			this.stepsTreeView.Name = "stepsTreeView";
			this.stepsTreeView.ShowLines = false;
			this.stepsTreeView.ShowPlusMinus = false;
			this.stepsTreeView.Size = new System.Drawing.Size(365, 339);
			this.stepsTreeView.TabIndex = 10;
			this.stepsTreeView.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.BeforeCheckEvent);
			this.stepsTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeAfterCheck);
			this.stepsTreeView.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.TreeDrawNode);
			this.stepsTreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.BeforeSelectEvent);
			// 
			// StepSelectControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.Controls.Add(this.stepsTreeView);
			this.Controls.Add(this.stepsLabel);
			this.Controls.Add(this.nameTextBox);
			this.Controls.Add(this.nameLabel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Name = "StepSelectControl";
			this.Size = new System.Drawing.Size(373, 419);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox nameTextBox;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.Label stepsLabel;
		private CustomTreeView stepsTreeView;
	}
}
