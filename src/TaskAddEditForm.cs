using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SytaVik
{
    /// <summary>
    /// Wizard form that builds or edits a Task through up to five steps: select actions, organizer,
    /// wipe files, wipe free space, schedule. Steps 1 to 3 are shown only when their action type is
    /// chosen.
    /// </summary>
    public class TaskAddEditForm : Form
    {
        private Task task;
        private Point movingFormPrevPointLocation;
        private bool movingFormMouseDown;
        private int tabSelectorCounter;
        private bool isEdit;
        private StepSelectControl stepSelectControl;
        private StepOrganizerControl stepOrganizerControl;
        private StepWipeFilesControl stepWipeFilesControl;
        private StepWipeFreeSpaceControl stepWipeFreeSpaceControl;
        private StepScheduleControl stepScheduleControl;
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private PNGButton pngButton4;
        private PNGButton pngButton3;
        private PNGButton pngButton2;
        private PNGButton pngButton1;
        private PNGButton pngButton5;
        private PictureBox pictureBox2;

        public Task Task
        {
            get => task;
            set => task = value;
        }

        public TaskAddEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When isEdit is false the passed task is ignored and a new Task is created, but the
        /// middle three step controls still receive the raw task argument rather than the property.
        /// </summary>
        public TaskAddEditForm(bool isEdit, Task task) : this()
        {
            this.isEdit = isEdit;
            Task = isEdit ? task : new Task();
            pictureBox2.Image = isEdit ? Properties.Resources.HeaderEditTask : Properties.Resources.HeaderNewTask;
            stepSelectControl = new StepSelectControl(isEdit, Task);
            stepOrganizerControl = new StepOrganizerControl(isEdit, task);
            stepWipeFilesControl = new StepWipeFilesControl(isEdit, task);
            stepWipeFreeSpaceControl = new StepWipeFreeSpaceControl(isEdit, task);
            stepScheduleControl = new StepScheduleControl(isEdit, Task);
            // Starts at step 0; the assignment also resets tabSelectorCounter so the counter and
            // the visible step agree.
            UpdateControlsVisibility(tabSelectorCounter = 0);
        }

        /// <summary>
        /// The organizer control is told about the close after the base handler runs, whether the
        /// dialog was confirmed or cancelled.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            stepOrganizerControl.HandleControlClose();
        }

        /// <summary>
        /// Shows the step for counter, which is clamped to 0..4. The order of the array defines the
        /// step numbers that GetNextCounter, GetPrevCounter and the validation in
        /// pngButton3_MouseClick rely on.
        /// </summary>
        private void UpdateControlsVisibility(int counter)
        {
            var controls = new Control[]
                           {
                               stepSelectControl,
                               stepOrganizerControl,
                               stepWipeFilesControl,
                               stepWipeFreeSpaceControl,
                               stepScheduleControl
                           };
            // Clamping keeps the switch and the button states consistent even if a caller passes
            // an out-of-range counter.
            counter = counter < 0 ? 0 : counter;
            counter = counter > controls.Length - 1 ? controls.Length - 1 : counter;
            foreach (var control in controls)
            {
                control.Visible = true;
                control.Width = 370;
                control.Height = 420;
                control.Left = 17;
                control.Top = 39;
            }
            switch (counter)
            {
                // Each case removes the current step before adding the new one, so only one step
                // control is ever in Controls at a time.
                case 0:
                    RemoveOldControls();
                    Controls.Add(stepSelectControl);
                    AcceptButton = pngButton4;
                    stepSelectControl.Select();
                    stepSelectControl.Focus();
                    break;
                case 1:
                    RemoveOldControls();
                    Controls.Add(stepOrganizerControl);
                    AcceptButton = pngButton4;
                    stepOrganizerControl.Select();
                    stepOrganizerControl.Focus();
                    break;
                case 2:
                    RemoveOldControls();
                    Controls.Add(stepWipeFilesControl);
                    AcceptButton = pngButton4;
                    break;
                case 3:
                    RemoveOldControls();
                    Controls.Add(stepWipeFreeSpaceControl);
                    AcceptButton = pngButton4;
                    break;
                case 4:
                    // Actions are copied into the Task before the schedule step is shown, because
                    // the schedule control may depend on which actions were chosen.
                    Task.Actions = stepSelectControl.ChoosedActions;
                    Task.Actions.ForEach(a => a.Task = Task);
                    stepScheduleControl.UpdateControlsVisibility();
                    RemoveOldControls();
                    Controls.Add(stepScheduleControl);
                    AcceptButton = pngButton5;
                    break;
            }
            // The step just added is the last control, so it is brought in front of the background
            // picture that docks to fill the form.
            Controls[Controls.Count - 1].BringToFront();
            // Back is disabled on the first step; Next (pngButton4) and Finish (pngButton5) share
            // a position and are toggled so exactly one shows.
            pngButton2.Enabled = counter > 0;
            pngButton4.Visible = counter < controls.Length - 1;
            pngButton5.Visible = counter == controls.Length - 1;
        }

        private void RemoveOldControls()
        {
            if (Controls.Contains(stepSelectControl))
                Controls.Remove(stepSelectControl);
            if (Controls.Contains(stepScheduleControl))
                Controls.Remove(stepScheduleControl);
            if (Controls.Contains(stepOrganizerControl))
                Controls.Remove(stepOrganizerControl);
            if (Controls.Contains(stepWipeFilesControl))
                Controls.Remove(stepWipeFilesControl);
            if (Controls.Contains(stepWipeFreeSpaceControl))
                Controls.Remove(stepWipeFreeSpaceControl);
        }

        private bool IsActionChoosed(Type type)
        {
            bool result = false;
            foreach (var actionBase in stepSelectControl.ChoosedActions)
                if (actionBase.GetType() == type)
                {
                    result = true;
                    break;
                }
            return result;
        }

        /// <summary>
        /// Advances past steps whose action type is not chosen, e.g. from 0 with only a free-space
        /// wipe chosen: 1 and 2 are skipped and 3 is returned. Steps 0 and 4 are never skipped, so
        /// from 0..3 the loop always ends at 4 or earlier.
        /// </summary>
        private int GetNextCounter(int counter)
        {
            int nextCounter = counter;
            bool nextStepReady = false;
            do
            {
                nextCounter++;
                if (nextCounter == 1 && !IsActionChoosed(typeof(AlarmClockAction))) continue;
                if (nextCounter == 2 && (!IsActionChoosed(typeof(FSWipeFilesAction)))) continue;
                if (nextCounter == 3 && (!IsActionChoosed(typeof(FSWipeFreeSpaceAction)))) continue;
                nextStepReady = true;
            } while (!nextStepReady);
            return nextCounter;
        }

        /// <summary>
        /// Mirror of GetNextCounter going backwards; step 0 is never skipped, so it stops there
        /// when nothing else applies. Only reachable when counter &gt; 0 because Back is disabled
        /// on step 0.
        /// </summary>
        private int GetPrevCounter(int counter)
        {
            int prevCounter = counter;
            bool prevStepReady = false;
            do
            {
                prevCounter--;
                if (prevCounter == 1 && !IsActionChoosed(typeof(AlarmClockAction))) continue;
                if (prevCounter == 2 && (!IsActionChoosed(typeof(FSWipeFilesAction)))) continue;
                if (prevCounter == 3 && (!IsActionChoosed(typeof(FSWipeFreeSpaceAction)))) continue;
                prevStepReady = true;
            } while (!prevStepReady);
            return prevCounter;
        }

        /// <summary>
        /// The header and background pictures act as a drag handle for this borderless form; the
        /// grab offset is stored in client coordinates.
        /// </summary>
        private void pictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            movingFormMouseDown = true;
            movingFormPrevPointLocation = new Point(e.X, e.Y);
        }

        private void pictureBox2_MouseUp(object sender, MouseEventArgs e)
        {
            movingFormMouseDown = false;
        }

        private void pictureBox2_MouseMove(object sender, MouseEventArgs e)
        {
            if (movingFormMouseDown)
            {
                // New location is the cursor in screen coordinates minus the grab offset, so the
                // point grabbed stays under the cursor.
                Point pointMove = PointToScreen(new Point(e.X, e.Y));
                pointMove.Offset((movingFormPrevPointLocation.X) * (-1),
                                 (movingFormPrevPointLocation.Y + SystemInformation.BorderSize.Height) * (-1));
                Location = pointMove;
            }
        }

        /// <summary>
        /// Back handler, wired to pngButton2.
        /// </summary>
        private void pngButton1_MouseClick(object sender, MouseEventArgs e)
        {
            UpdateControlsVisibility(tabSelectorCounter = GetPrevCounter(tabSelectorCounter));
        }

        /// <summary>
        /// Next handler, wired to pngButton4. The current step must validate before moving on; any
        /// failure shows a message and keeps the step.
        /// </summary>
        private void pngButton3_MouseClick(object sender, MouseEventArgs e)
        {
            if ((tabSelectorCounter == 0) && (stepSelectControl.ChoosedActions.Count <= 0))
            {
                MessageBox.Show("ERROR_TEXT_STEP_1",
                                "ERROR_CAPTION_STEP_1",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return;
            }
            if (tabSelectorCounter == 1)
            {
                if (!stepOrganizerControl.IsValidationSuccess())
                {
                    MessageBox.Show("ERROR_TEXT_STEP_2",
                                    "ERROR_CAPTION_STEP_2",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return;
                }
                if (stepOrganizerControl.IsNotifyAboutTextEmpty)
                {
                    MessageBox.Show("ERROR_TEXT_STEP_2_NOTIFY",
                                    "ERROR_CAPTION_STEP_2_NOTIFY",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (tabSelectorCounter == 2)
            {
                if (!stepWipeFilesControl.GetElementsExistsFlag())
                {
                    MessageBox.Show("ERROR_TEXT_STEP_4_ELEMENTS_NOT_EXISTS",
                                    "ERROR_CAPTION_STEP_4",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return;
                }
                if (!stepWipeFilesControl.IsValidationSuccess())
                {
                    MessageBox.Show("ERROR_TEXT_STEP_4_GENERAL",
                                    "ERROR_CAPTION_STEP_4",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (tabSelectorCounter == 3)
            {
                if (!stepWipeFreeSpaceControl.GetDrivesCheckedFlag())
                {
                    MessageBox.Show("ERROR_TEXT_STEP_5",
                                    "ERROR_CAPTION_STEP_5",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return;
                }
            }
            UpdateControlsVisibility(tabSelectorCounter = GetNextCounter(tabSelectorCounter));
        }

        /// <summary>
        /// Finish handler, wired to pngButton5. Setting DialogResult to None on failure keeps the
        /// dialog open despite the button's own OK result.
        /// </summary>
        private void pngButton4_MouseClick(object sender, MouseEventArgs e)
        {
            if (!stepScheduleControl.IsValidationSuccess())
            {
                MessageBox.Show("ERROR_TEXT_STEP_6",
                                "ERROR_CAPTION_STEP_6",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            DialogResult = DialogResult.OK;
            task.Name = stepSelectControl.GetTaskName();
            task.Actions = stepSelectControl.ChoosedActions;
            task.ScheduleMode = stepScheduleControl.ScheduleMode;
            task.PeriodMode = stepScheduleControl.PeriodMode;
            task.WeekDays = stepScheduleControl.ChoosedWeekDays;
            task.IsActive = stepScheduleControl.ActiveFlag;
            task.BaloonNotificationFlag = stepScheduleControl.BaloonNotificationFlag;
            task.HValueAfter = stepScheduleControl.HValueAfter;
            task.MValueAfter = stepScheduleControl.MValueAfter;
            task.HValueExact = stepScheduleControl.HValueExact;
            task.MValueExact = stepScheduleControl.MValueExact;
            task.HValueInterval = stepScheduleControl.HValueInterval;
            task.MValueInterval = stepScheduleControl.MValueInterval;
            task.WarningVisibilityFlag = stepScheduleControl.WarningVisibilityFlag;
            task.WarningSecondsAmount = stepScheduleControl.WarningSecondsAmount;
            task.OrganizerInfo = stepOrganizerControl.GetOrganizerInfo();
            // A fresh WipeInfo replaces any previous one, so an edit always stores the current
            // wipe settings.
            task.WipeInfo = new WipeInfo();
            task.WipeInfo.WipeEntries = stepWipeFilesControl.GetWipeEntries();
            task.WipeInfo.PassesNumber = stepWipeFilesControl.GetPassesNumber();
            task.WipeInfo.WipeDrives = stepWipeFreeSpaceControl.GetWipeDrives();
            // Saving resets the schedule anchor to now and clears the last run, so
            // AFTER_TIME_EXPIRES and AT_INTERVAL count from this moment even for edited tasks.
            task.ActivationDate = DateTime.Now;
            task.LastExecutionDate = null;
            task.TaskExecutionStep = task.IsActive ? TaskExecutionStep.Awaiting : TaskExecutionStep.Default;
            task.Actions.ForEach(action => action.Task = Task);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pngButton5 = new SytaVik.PNGButton();
            this.pngButton4 = new SytaVik.PNGButton();
            this.pngButton3 = new SytaVik.PNGButton();
            this.pngButton2 = new SytaVik.PNGButton();
            this.pngButton1 = new SytaVik.PNGButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            this.pictureBox1.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = SytaVik.Properties.Resources.AddEditForm;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(405, 510);
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseUp);
            this.pngButton5._BasePosition = "unset;0,0,59,23";
            this.pngButton5._ClickPosition = "unset;118,0,59,23";
            this.pngButton5._DisabledPosition = "unset;354,0,59,23";
            this.pngButton5._OverPosition = "unset;236,0,59,23";
            this.pngButton5._SourceImg = SytaVik.Properties.Resources.DialogButtons;
            this.pngButton5.AllowRightClick = false;
            this.pngButton5.BackColor = System.Drawing.Color.Transparent;
            this.pngButton5.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pngButton5.IsDefault = true;
            this.pngButton5.IsEnabled = true;
            this.pngButton5.IsResizable = false;
            this.pngButton5.Location = new System.Drawing.Point(330, 475);
            this.pngButton5.Name = "pngButton5";
            this.pngButton5.Size = new System.Drawing.Size(59, 23);
            this.pngButton5.TabIndex = 40;
            this.pngButton5.Click += new System.Windows.Forms.MouseEventHandler(this.pngButton4_MouseClick);
            this.pngButton4._BasePosition = "unset;0,0,59,23";
            this.pngButton4._ClickPosition = "unset;118,0,59,23";
            this.pngButton4._DisabledPosition = "unset;354,0,59,23";
            this.pngButton4._OverPosition = "unset;236,0,59,23";
            this.pngButton4._SourceImg = SytaVik.Properties.Resources.DialogButtons;
            this.pngButton4.AllowRightClick = false;
            this.pngButton4.BackColor = System.Drawing.Color.Transparent;
            this.pngButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pngButton4.IsDefault = true;
            this.pngButton4.IsEnabled = true;
            this.pngButton4.IsResizable = false;
            this.pngButton4.Location = new System.Drawing.Point(330, 475);
            this.pngButton4.Name = "pngButton4";
            this.pngButton4.Size = new System.Drawing.Size(59, 23);
            this.pngButton4.TabIndex = 39;
            this.pngButton4.Click += new System.Windows.Forms.MouseEventHandler(this.pngButton3_MouseClick);
            this.pngButton3._BasePosition = "unset;0,0,59,23";
            this.pngButton3._ClickPosition = "unset;118,0,59,23";
            this.pngButton3._DisabledPosition = "unset;354,0,59,23";
            this.pngButton3._OverPosition = "unset;236,0,59,23";
            this.pngButton3._SourceImg = SytaVik.Properties.Resources.DialogButtons;
            this.pngButton3.AllowRightClick = false;
            this.pngButton3.BackColor = System.Drawing.Color.Transparent;
            this.pngButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pngButton3.IsDefault = false;
            this.pngButton3.IsEnabled = true;
            this.pngButton3.IsResizable = false;
            this.pngButton3.Location = new System.Drawing.Point(200, 475);
            this.pngButton3.Name = "pngButton3";
            this.pngButton3.Size = new System.Drawing.Size(59, 23);
            this.pngButton3.TabIndex = 38;
            this.pngButton2._BasePosition = "unset;0,0,59,23";
            this.pngButton2._ClickPosition = "unset;118,0,59,23";
            this.pngButton2._DisabledPosition = "unset;354,0,59,23";
            this.pngButton2._OverPosition = "unset;236,0,59,23";
            this.pngButton2._SourceImg = SytaVik.Properties.Resources.DialogButtons;
            this.pngButton2.AllowRightClick = false;
            this.pngButton2.BackColor = System.Drawing.Color.Transparent;
            this.pngButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pngButton2.IsDefault = true;
            this.pngButton2.IsEnabled = true;
            this.pngButton2.IsResizable = false;
            this.pngButton2.Location = new System.Drawing.Point(265, 475);
            this.pngButton2.Name = "pngButton2";
            this.pngButton2.Size = new System.Drawing.Size(59, 23);
            this.pngButton2.TabIndex = 37;
            this.pngButton2.Click += new System.Windows.Forms.MouseEventHandler(this.pngButton1_MouseClick);
            this.pngButton1._BasePosition = "unset;0,62,44,18";
            this.pngButton1._ClickPosition = "unset;88,62,44,18";
            this.pngButton1._DisabledPosition = "unset;0,62,44,18";
            this.pngButton1._OverPosition = "unset;44,62,44,18";
            this.pngButton1._SourceImg = SytaVik.Properties.Resources.DialogCloseButton;
            this.pngButton1.AllowRightClick = false;
            this.pngButton1.BackColor = System.Drawing.Color.Transparent;
            this.pngButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pngButton1.IsDefault = false;
            this.pngButton1.IsEnabled = true;
            this.pngButton1.IsResizable = false;
            this.pngButton1.Location = new System.Drawing.Point(352, 3);
            this.pngButton1.Name = "pngButton1";
            this.pngButton1.Size = new System.Drawing.Size(44, 18);
            this.pngButton1.TabIndex = 36;
            this.pictureBox2.BackgroundImage = SytaVik.Properties.Resources.HeaderSettings;
            this.pictureBox2.Image = SytaVik.Properties.Resources.HeaderNewTask;
            this.pictureBox2.Location = new System.Drawing.Point(41, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(95, 30);
            this.pictureBox2.TabIndex = 41;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseDown);
            this.pictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseMove);
            this.pictureBox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseUp);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.pngButton3;
            this.ClientSize = new System.Drawing.Size(405, 510);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pngButton5);
            this.Controls.Add(this.pngButton4);
            this.Controls.Add(this.pngButton3);
            this.Controls.Add(this.pngButton2);
            this.Controls.Add(this.pngButton1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskAddEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TaskAddEditForm";
            this.TransparencyKey = System.Drawing.Color.Yellow;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
