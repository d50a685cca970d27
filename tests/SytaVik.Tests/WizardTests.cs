using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SytaVik.Tests
{
    public class WizardTests : UiTest
    {
        private static TreeNode Leaf(TaskAddEditForm form, string group, string leaf)
        {
            foreach (TreeNode node in Find<TreeView>(form, "stepsTreeView").Nodes)
                if (node.Text == group)
                    foreach (TreeNode child in node.Nodes)
                        if (child.Text == leaf)
                            return child;
            return null;
        }

        [Fact]
        public void NewTaskIsBuiltFromTheWizardInput()
        {
            ShowMainForm();
            TaskAddEditForm form = new TaskAddEditForm(false, null);
            form.Show();
            TreeNode history = Leaf(form, "Internet Explorer cleanup", "History");
            TreeNode passwords = Leaf(form, "Internet Explorer cleanup", "Saved passwords");
            history.Checked = true;
            AnswerDialog<Form>(() => passwords.Checked = true, dialog => dialog.Close());
            Assert.False(passwords.Checked);
            history.Checked = false;
            Assert.Equal(System.Drawing.Color.Black, passwords.ForeColor);
            Leaf(form, "System cleanup", "Temporary files").Checked = true;
            Find<PNGButton>(form, "btnNext").PerformClick();
            Find<TextBox>(form, "textBoxMinuteAfter").Text = "1";
            Find<PNGButton>(form, "btnFinish").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Task task = form.Task;
            Assert.Equal("Default", task.Name);
            Assert.IsType<TemporaryFilesAction>(Assert.Single(task.Actions));
            Assert.Same(task, task.Actions[0].Task);
            Assert.Equal(ScheduleMode.AFTER_TIME_EXPIRES, task.ScheduleMode);
            Assert.Equal(0, task.HValueAfter);
            Assert.Equal(1, task.MValueAfter);
            Assert.True(task.IsActive);
            Assert.Equal(TaskExecutionStep.Awaiting, task.TaskExecutionStep);
            Assert.Equal(1, task.WipeInfo.PassesNumber);
        }

        private static string NextCaption(TaskAddEditForm form, string button)
        {
            string caption = null;
            AnswerDialog<Form>(() => Find<PNGButton>(form, button).PerformClick(), dialog =>
            {
                caption = dialog.Text;
                dialog.Close();
            });
            return caption;
        }

        [Fact]
        public void EachStepShowsItsValidationMessage()
        {
            ShowMainForm();
            TaskAddEditForm form = new TaskAddEditForm(false, null);
            form.Show();
            Assert.Equal("ERROR_CAPTION_STEP_1", NextCaption(form, "btnNext"));
            Assert.True(Find<Control>(form, "stepsTreeView").Visible);
            Leaf(form, "Organizer", "Alarm clock").Checked = true;
            Leaf(form, "File System cleanup", "Wipe files or folders").Checked = true;
            Find<PNGButton>(form, "btnNext").PerformClick();

            Assert.Equal("ERROR_CAPTION_STEP_2_NOTIFY", NextCaption(form, "btnNext"));
            Find<TextBox>(form, "tbRemindText").Text = "Back up";
            Find<TextBox>(form, "tbPauseSeconds").Text = "75";
            Assert.Equal("ERROR_CAPTION_STEP_2", NextCaption(form, "btnNext"));
            Find<TextBox>(form, "tbPauseSeconds").Text = "5";
            Find<PNGButton>(form, "btnNext").PerformClick();

            Assert.Equal("ERROR_CAPTION_STEP_4", NextCaption(form, "btnNext"));
        }

        [Fact]
        public void RefusedFinishKeepsTheShownWizardOpen()
        {
            ShowMainForm();
            TaskAddEditForm form = new TaskAddEditForm(false, null);
            string caption = null;
            bool closed = false;
            bool openAfterRefusal = false;
            form.FormClosed += delegate { closed = true; };
            DialogResult result = DialogResult.None;
            AnswerDialog<TaskAddEditForm>(() => result = form.ShowDialog(), wizard =>
            {
                Leaf(wizard, "Power actions", "Shutdown").Checked = true;
                Find<PNGButton>(wizard, "btnNext").PerformClick();
                caption = NextCaption(wizard, "btnFinish");
                openAfterRefusal = !closed && wizard.Visible && wizard.DialogResult == DialogResult.None;
                Find<TextBox>(wizard, "textBoxMinuteAfter").Text = "1";
                Find<PNGButton>(wizard, "btnFinish").PerformClick();
            });

            Assert.Equal("ERROR_CAPTION_STEP_6", caption);
            Assert.True(openAfterRefusal);
            Assert.Equal(DialogResult.OK, result);
            Assert.IsType<ShutdownAction>(Assert.Single(form.Task.Actions));
            Assert.Equal(1, form.Task.MValueAfter);
        }

        [Fact]
        public void EditedTaskKeepsItsIdentityAndTakesTheNewValues()
        {
            ShowMainForm();
            Task task = NewTask(new FF_CookiesAction());
            task.Name = "Old";
            task.MValueAfter = 5;
            task.TaskExecutionStep = TaskExecutionStep.Finished;
            TaskAddEditForm form = new TaskAddEditForm(true, task);
            form.Show();
            Assert.True(Leaf(form, "Firefox cleanup", "Cookies").Checked);
            Find<TextBox>(form, "nameTextBox").Text = "New";
            Find<PNGButton>(form, "btnNext").PerformClick();
            Assert.Equal("5", Find<TextBox>(form, "textBoxMinuteAfter").Text);
            Find<TextBox>(form, "textBoxMinuteAfter").Text = "0";
            Assert.Equal("ERROR_CAPTION_STEP_6", NextCaption(form, "btnFinish"));
            Find<TextBox>(form, "textBoxMinuteAfter").Text = "7";
            Find<RadioButton>(form, "radioButtonAtInterval").Checked = true;
            Find<TextBox>(form, "textBoxHourAfterInterval").Text = "30";
            Assert.Equal("ERROR_CAPTION_STEP_6", NextCaption(form, "btnFinish"));
            Find<TextBox>(form, "textBoxHourAfterInterval").Text = "3";
            Find<PNGButton>(form, "btnFinish").PerformClick();

            Assert.Same(task, form.Task);
            Assert.Equal("New", task.Name);
            Assert.Equal(7, task.MValueAfter);
            Assert.Equal(ScheduleMode.AT_INTERVAL, task.ScheduleMode);
            Assert.Equal(3, task.HValueInterval);
            Assert.IsType<FF_CookiesAction>(Assert.Single(task.Actions));
            Assert.False(task.IsActive);
            Assert.Equal(TaskExecutionStep.Default, task.TaskExecutionStep);
        }

        private static void Press(Control parent, string name)
        {
            PNGButton button = Find<PNGButton>(parent, name);
            foreach (string handler in new[] { "picBx_MouseEnter", "picBx_MouseDown", "picBx_MouseUp" })
                typeof(PNGButton).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { button, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        [Fact]
        public void OrganizerSpinButtonsKeepEachBoxInItsRange()
        {
            ShowMainForm();
            TaskAddEditForm form = new TaskAddEditForm(false, null);
            form.Show();
            Leaf(form, "Organizer", "Alarm clock").Checked = true;
            Find<PNGButton>(form, "btnNext").PerformClick();
            Find<RadioButton>(form, "rbSoundStandard").Checked = true;
            Find<TextBox>(form, "tbSoundRepeatAmount").Text = "1";
            Find<TextBox>(form, "tbPauseMinutes").Text = "30";
            Find<TextBox>(form, "tbPauseSeconds").Text = "58";

            Press(form, "btnRepeatAmountUp");
            Press(form, "btnPauseMinutesUp");
            Press(form, "btnPauseSecondsUp");
            Press(form, "btnPauseSecondsUp");

            Assert.Equal(new[] { "2", "30", "59" }, new[] { "tbSoundRepeatAmount", "tbPauseMinutes", "tbPauseSeconds" }.Select(box => Find<TextBox>(form, box).Text));
            Assert.Equal(System.Drawing.SystemColors.Window, Find<TextBox>(form, "tbSoundRepeatAmount").BackColor);
        }
    }
}
