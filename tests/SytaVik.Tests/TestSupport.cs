using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SytaVik;
using Xunit;
using Task = SytaVik.Task;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SytaVik.Tests
{
    /// <summary>
    /// Runs each test in a fresh ApplicationData and LocalApplicationData folder; the test command
    /// points HOME, and with it the registry, at a temporary folder.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
        protected readonly string Home;

        protected UiTest()
        {
            Home = Path.Combine(Path.GetTempPath(), "sytavik-test-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, ".local/share"));
            Directory.CreateDirectory(Path.Combine(Home, ".config"));
            Directory.CreateDirectory(Path.Combine(Home, ".local/share"));
        }

        public virtual void Dispose()
        {
            foreach (Form form in new List<Form>(OpenForms()))
            {
                if (form.GetType().Assembly == typeof(MainForm).Assembly)
                {
                    form.Close();
                    form.Dispose();
                }
            }
        }

        protected static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Processes window messages until done returns true or the timeout passes.
        /// </summary>
        protected static bool Pump(Func<bool> done, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// Calls answer with the first dialog of type T that opens while action runs.
        /// </summary>
        protected static void AnswerDialog<T>(Action action, Action<T> answer) where T : Form
        {
            List<Form> before = new List<Form>(OpenForms());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in OpenForms())
                {
                    if (form is T && form.Visible && !before.Contains(form))
                    {
                        timer.Stop();
                        answer((T)form);
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        protected static MainForm ShowMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Ticks the named check boxes of the Settings dialog and saves it.
        /// </summary>
        protected static void TickSettings(MainForm form, params string[] checkBoxes)
        {
            AnswerDialog<SettingsForm>(() => Find<Button>(form, "btnSettings").PerformClick(), settings =>
            {
                foreach (string name in checkBoxes)
                    Find<CheckBox>(settings, name).Checked = true;
                Find<Button>(settings, "btnOk").PerformClick();
            });
        }

        protected static Task NewTask(params ActionBase[] actions)
        {
            Task task = new Task
            {
                Name = "Test",
                Actions = new List<ActionBase>(actions),
                WeekDays = new List<DayOfWeek>(),
                OrganizerInfo = new OrganizerInfo { RemindAboutText = "", CustomSoundFileName = "" },
                WipeInfo = new WipeInfo { WipeEntries = new List<WipeEntry>(), WipeDrives = new List<string>(), PassesNumber = 1 }
            };
            foreach (ActionBase action in actions)
                action.Task = task;
            return task;
        }

        /// <summary>
        /// Hands the task to a Performer of the shown main window and waits until it finishes.
        /// </summary>
        protected static void Perform(MainForm form, Task task)
        {
            bool finished = false;
            Performer performer = new Performer { MainForm = form };
            performer.TasksExecutionStateChanged += (sender, e) => finished |= e.TaskState == TaskState.FINISHED;
            performer.AddTask(task);
            Assert.True(Pump(() => finished, 20000), "the task did not finish");
        }

        /// <summary>
        /// Puts stubs/bin on PATH and returns the log its scripts write in this test.
        /// </summary>
        protected string UseStubs()
        {
            string log = Path.Combine(Home, "stubs.log");
            Environment.SetEnvironmentVariable("SYTAVIK_STUB_LOG", log);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Stubs, "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
            return log;
        }

        protected string CreateFile(string relativePath)
        {
            string path = Path.Combine(Home, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "data");
            return path;
        }
    }
}
