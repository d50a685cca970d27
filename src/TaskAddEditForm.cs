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
        private PictureBox pbBackground;
        private PNGButton btnNext;
        private PNGButton btnCancel;
        private PNGButton btnBack;
        private PNGButton btnClose;
        private PNGButton btnFinish;
        private PictureBox pbHeader;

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
            pbHeader.Image = isEdit ? Properties.Resources.HeaderEditTask : Properties.Resources.HeaderNewTask;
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
        /// btnNext_MouseClick rely on.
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
                    AcceptButton = btnNext;
                    stepSelectControl.Select();
                    stepSelectControl.Focus();
                    break;
                case 1:
                    RemoveOldControls();
                    Controls.Add(stepOrganizerControl);
                    AcceptButton = btnNext;
                    stepOrganizerControl.Select();
                    stepOrganizerControl.Focus();
                    break;
                case 2:
                    RemoveOldControls();
                    Controls.Add(stepWipeFilesControl);
                    AcceptButton = btnNext;
                    break;
                case 3:
                    RemoveOldControls();
                    Controls.Add(stepWipeFreeSpaceControl);
                    AcceptButton = btnNext;
                    break;
                case 4:
                    // Actions are copied into the Task before the schedule step is shown, because
                    // the schedule control may depend on which actions were chosen.
                    Task.Actions = stepSelectControl.ChoosedActions;
                    Task.Actions.ForEach(a => a.Task = Task);
                    stepScheduleControl.UpdateControlsVisibility();
                    RemoveOldControls();
                    Controls.Add(stepScheduleControl);
                    AcceptButton = btnFinish;
                    break;
            }
            // The step just added is the last control, so it is brought in front of the background
            // picture that docks to fill the form.
            Controls[Controls.Count - 1].BringToFront();
            // Back is disabled on the first step; Next and Finish share a position and are toggled
            // so exactly one shows.
            btnBack.Enabled = counter > 0;
            btnNext.Visible = counter < controls.Length - 1;
            btnFinish.Visible = counter == controls.Length - 1;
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
        private void pbHeader_MouseDown(object sender, MouseEventArgs e)
        {
            movingFormMouseDown = true;
            movingFormPrevPointLocation = new Point(e.X, e.Y);
        }

        private void pbHeader_MouseUp(object sender, MouseEventArgs e)
        {
            movingFormMouseDown = false;
        }

        private void pbHeader_MouseMove(object sender, MouseEventArgs e)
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

        private void btnBack_MouseClick(object sender, MouseEventArgs e)
        {
            UpdateControlsVisibility(tabSelectorCounter = GetPrevCounter(tabSelectorCounter));
        }

        /// <summary>
        /// The current step must validate before moving on; any failure shows a message and keeps
        /// the step.
        /// </summary>
        private void btnNext_MouseClick(object sender, MouseEventArgs e)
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
        /// The button has no DialogResult of its own, so a failed validation keeps the dialog open
        /// on its step; only a valid Finish sets OK and closes it.
        /// </summary>
        private void btnFinish_MouseClick(object sender, MouseEventArgs e)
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
            this.pbBackground = new System.Windows.Forms.PictureBox();
            this.btnFinish = new SytaVik.PNGButton();
            this.btnNext = new SytaVik.PNGButton();
            this.btnCancel = new SytaVik.PNGButton();
            this.btnBack = new SytaVik.PNGButton();
            this.btnClose = new SytaVik.PNGButton();
            this.pbHeader = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeader)).BeginInit();
            this.SuspendLayout();
            this.pbBackground.BackColor = System.Drawing.Color.Yellow;
            this.pbBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBackground.Image = SytaVik.Properties.Resources.AddEditForm;
            this.pbBackground.Location = new System.Drawing.Point(0, 0);
            this.pbBackground.Name = "pbBackground";
            this.pbBackground.Size = new System.Drawing.Size(405, 510);
            this.pbBackground.TabIndex = 35;
            this.pbBackground.TabStop = false;
            this.pbBackground.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbHeader_MouseDown);
            this.pbBackground.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbHeader_MouseMove);
            this.pbBackground.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbHeader_MouseUp);
            this.btnFinish._BasePosition = "unset;0,0,59,23";
            this.btnFinish._ClickPosition = "unset;118,0,59,23";
            this.btnFinish._DisabledPosition = "unset;354,0,59,23";
            this.btnFinish._OverPosition = "unset;236,0,59,23";
            this.btnFinish._SourceImg = SytaVik.Properties.Resources.DialogButtons;
            this.btnFinish.AllowRightClick = false;
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFinish.IsDefault = true;
            this.btnFinish.IsEnabled = true;
            this.btnFinish.IsResizable = false;
            this.btnFinish.Location = new System.Drawing.Point(330, 475);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(59, 23);
            this.btnFinish.TabIndex = 40;
            this.btnFinish.Click += new System.Windows.Forms.MouseEventHandler(this.btnFinish_MouseClick);
            this.btnNext._BasePosition = "unset;0,0,59,23";
            this.btnNext._ClickPosition = "unset;118,0,59,23";
            this.btnNext._DisabledPosition = "unset;354,0,59,23";
            this.btnNext._OverPosition = "unset;236,0,59,23";
            this.btnNext._SourceImg = SytaVik.Properties.Resources.DialogButtons;
            this.btnNext.AllowRightClick = false;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.IsDefault = true;
            this.btnNext.IsEnabled = true;
            this.btnNext.IsResizable = false;
            this.btnNext.Location = new System.Drawing.Point(330, 475);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(59, 23);
            this.btnNext.TabIndex = 39;
            this.btnNext.Click += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseClick);
            this.btnCancel._BasePosition = "unset;0,0,59,23";
            this.btnCancel._ClickPosition = "unset;118,0,59,23";
            this.btnCancel._DisabledPosition = "unset;354,0,59,23";
            this.btnCancel._OverPosition = "unset;236,0,59,23";
            this.btnCancel._SourceImg = SytaVik.Properties.Resources.DialogButtons;
            this.btnCancel.AllowRightClick = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.IsDefault = false;
            this.btnCancel.IsEnabled = true;
            this.btnCancel.IsResizable = false;
            this.btnCancel.Location = new System.Drawing.Point(200, 475);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(59, 23);
            this.btnCancel.TabIndex = 38;
            this.btnBack._BasePosition = "unset;0,0,59,23";
            this.btnBack._ClickPosition = "unset;118,0,59,23";
            this.btnBack._DisabledPosition = "unset;354,0,59,23";
            this.btnBack._OverPosition = "unset;236,0,59,23";
            this.btnBack._SourceImg = SytaVik.Properties.Resources.DialogButtons;
            this.btnBack.AllowRightClick = false;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBack.IsDefault = true;
            this.btnBack.IsEnabled = true;
            this.btnBack.IsResizable = false;
            this.btnBack.Location = new System.Drawing.Point(265, 475);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(59, 23);
            this.btnBack.TabIndex = 37;
            this.btnBack.Click += new System.Windows.Forms.MouseEventHandler(this.btnBack_MouseClick);
            this.btnClose._BasePosition = "unset;0,62,44,18";
            this.btnClose._ClickPosition = "unset;88,62,44,18";
            this.btnClose._DisabledPosition = "unset;0,62,44,18";
            this.btnClose._OverPosition = "unset;44,62,44,18";
            this.btnClose._SourceImg = SytaVik.Properties.Resources.DialogCloseButton;
            this.btnClose.AllowRightClick = false;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.IsDefault = false;
            this.btnClose.IsEnabled = true;
            this.btnClose.IsResizable = false;
            this.btnClose.Location = new System.Drawing.Point(352, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(44, 18);
            this.btnClose.TabIndex = 36;
            this.pbHeader.BackgroundImage = SytaVik.Properties.Resources.HeaderSettings;
            this.pbHeader.Image = SytaVik.Properties.Resources.HeaderNewTask;
            this.pbHeader.Location = new System.Drawing.Point(41, 0);
            this.pbHeader.Name = "pbHeader";
            this.pbHeader.Size = new System.Drawing.Size(95, 30);
            this.pbHeader.TabIndex = 41;
            this.pbHeader.TabStop = false;
            this.pbHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbHeader_MouseDown);
            this.pbHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbHeader_MouseMove);
            this.pbHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbHeader_MouseUp);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(405, 510);
            this.Controls.Add(this.pbHeader);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pbBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskAddEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TaskAddEditForm";
            this.TransparencyKey = System.Drawing.Color.Yellow;
            ((System.ComponentModel.ISupportInitialize)(this.pbBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeader)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
