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
            Leaf(form, "System cleanup", "Temporary files").Checked = true;
            Find<PNGButton>(form, "pngButton4").PerformClick();
            Find<TextBox>(form, "textBoxMinuteAfter").Text = "1";
            Find<PNGButton>(form, "pngButton5").PerformClick();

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

        [Fact]
        public void NextWithoutAnActionShowsTheStepOneError()
        {
            ShowMainForm();
            TaskAddEditForm form = new TaskAddEditForm(false, null);
            form.Show();
            string caption = null;
            AnswerDialog<Form>(() => Find<PNGButton>(form, "pngButton4").PerformClick(), dialog =>
            {
                caption = dialog.Text;
                dialog.Close();
            });

            Assert.Equal("ERROR_CAPTION_STEP_1", caption);
            Assert.True(Find<Control>(form, "stepsTreeView").Visible);
        }
    }
}
