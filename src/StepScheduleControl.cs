/*
 * Lets a user edit a task's schedule in a WinForms panel: one of three timing modes with hour and
 * minute boxes, a period choice with week-day boxes, and active, notification and warning options.
 * Public properties map each control to a task value, and the task constructor copies a task's
 * values into them when editing. Radio-button changes call UpdateControlsEnableState, which
 * enables only the rows of the chosen mode and the period choices that mode allows. Text edits
 * turn each number box pink when it is out of range, and IsValidationSuccess reads those colours
 * back. The small spin buttons step a box by one on press and, while held, keep stepping on a 50
 * ms timer until a limit is reached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SytaVik.Properties;

namespace SytaVik
{
	public class StepScheduleControl : UserControl
	{
		/// <summary>
		/// Set from the constructor argument; true means the controls were filled from an existing
		/// task.
		/// </summary>
		private bool isEdit;

		/// <summary>
		/// Task whose actions UpdateControlsVisibility inspects and whose values fill the controls
		/// in edit mode.
		/// </summary>
		private Task task;

		/// <summary>
		/// Hour range 0 to 23 for the interval boxes, used both by the spin buttons and by the text
		/// colour check.
		/// </summary>
		private const int H_VALUE_INTERVAL_MIN = 0;

		private const int H_VALUE_INTERVAL_MAX = 23;

		private const int M_VALUE_INTERVAL_MAX = 99;

		/// <summary>
		/// Upper hour for the exact-time boxes; the after-time hour box uses a literal 99 in both
		/// places.
		/// </summary>
		private const int H_VALUE_EXACT_MAX = 23;

		/// <summary>
		/// Minute range 0 to 59, shared by all three minute boxes.
		/// </summary>
		private const int M_VALUE_EXACT_MIN = 0;

		private const int M_VALUE_EXACT_MAX = 59;

		/// <summary>
		/// Spin timer period in milliseconds.
		/// </summary>
		private const int SPIN_TIMER_INTERVAL = 50;

		/// <summary>
		/// Number of ticks the counter must exceed before a held spin button starts repeating; see
		/// spinTimer_Tick.
		/// </summary>
		private const int SPIN_TIMER_THRESHOLD = 6;

		/// <summary>
		/// Counts ticks since the last spin press; zero marks the first, immediate step.
		/// </summary>
		private int timerCounter = 0;

		private Timer spinTimer;

		/// <summary>
		/// Box that the current spin press acts on, chosen by spinButton_MouseDown from the
		/// button's name.
		/// </summary>
		private TextBox textBoxBeingChanged;

		/// <summary>
		/// 1 means step up and 2 means step down; it is 0 only before any press.
		/// </summary>
		private int plusMinusFlag = 0;

		/// <summary>
		/// Inclusive range that the current spin press keeps the value within.
		/// </summary>
		private int minLimit = 0;

		private int maxLimit;

		/// <summary>
		/// Value after the latest step; the timer stops once it reaches either limit.
		/// </summary>
		private int spinValue;

		/// <summary>
		/// These colours also carry validity: textBoxValue_TextChanged sets one of them, and
		/// IsValidationSuccess compares against validBackColor.
		/// </summary>
		private Color validBackColor;

		private Color invalidBackColor;

		private IContainer components = null;

		private GroupBox groupBoxAdditionalOptions;

		private CheckBox checkBoxToggleNotification;

		private CheckBox checkBoxActiveFlag;

		private GroupBox groupBox2;

		private CheckBox checkBoxSun;

		private CheckBox checkBoxSat;

		private CheckBox checkBoxFri;

		private CheckBox checkBoxThu;

		private CheckBox checkBoxWed;

		private CheckBox checkBoxTue;

		private CheckBox checkBoxMon;

		private RadioButton radioButtonEveryDay;

		private RadioButton radioButtonOnce;

		private GroupBox groupBox3;

		private RadioButton radioButtonAfterTimeExpires;

		private Label label1;

		private Label label2;

		private Label label3;

		private WarningSettingControl warningSettingControl;

		private RadioButton radioButtonAtTime;

		private Label label9;

		private NumericTextBox textBoxHourAfter;

		private PNGButton buttonPlusHourAfter;

		private PNGButton buttonPlusExactMinute;

		private PNGButton buttonPlusExactHour;

		private PNGButton buttonMinusHourAfter;

		private PNGButton buttonMinusMinuteAfter;

		private PNGButton buttonMinusExactMinute;

		private PNGButton buttonMinusExactHour;

		private PNGButton buttonPlusMinuteAfter;

		private NumericTextBox textBoxMinuteAfter;

		private NumericTextBox textBoxMinuteExact;

		private NumericTextBox textBoxHourExact;

		private NumericTextBox textBoxHourAfterInterval;

		private RadioButton radioButtonAtInterval;

		private RadioButton radioButtonWeekDays;

		private PNGButton buttonMinusHourInterval;

		private PNGButton buttonMinusMinuteInterval;

		private PNGButton buttonPlusHourInterval;

		private PNGButton buttonPlusMinuteInterval;

		private NumericTextBox textBoxMinuteAfterInterval;

		private Label label15;

		private Label label16;

		/// <summary>
		/// Reads the checked mode radio button and falls back to AFTER_TIME_EXPIRES when none is
		/// checked; the setter ignores other values and keeps the current choice. Checking a radio
		/// button fires CheckedChanged, which reruns UpdateControlsEnableState.
		/// </summary>
		public ScheduleMode ScheduleMode
		{
			get
			{
				ScheduleMode scheduleMode = ScheduleMode.AFTER_TIME_EXPIRES;
				if (radioButtonAfterTimeExpires.Checked)
				{
					scheduleMode = ScheduleMode.AFTER_TIME_EXPIRES;
				}
				else if (radioButtonAtTime.Checked)
				{
					scheduleMode = ScheduleMode.AT_SPECIFIED_TIME;
				}
				else if (radioButtonAtInterval.Checked)
				{
					scheduleMode = ScheduleMode.AT_INTERVAL;
				}
				return scheduleMode;
			}
			set
			{
				if (value == ScheduleMode.AFTER_TIME_EXPIRES)
				{
					radioButtonAfterTimeExpires.Checked = true;
				}
				else if (value == ScheduleMode.AT_SPECIFIED_TIME)
				{
					radioButtonAtTime.Checked = true;
				}
				else if (value == ScheduleMode.AT_INTERVAL)
				{
					radioButtonAtInterval.Checked = true;
				}
			}
		}

		/// <summary>
		/// The getter falls back to ONCE; the setter maps any value other than ONCE and EVERY_DAY
		/// to the week-days button.
		/// </summary>
		public PeriodMode PeriodMode
		{
			get
			{
				PeriodMode periodMode = PeriodMode.ONCE;
				if (radioButtonOnce.Checked)
				{
					periodMode = PeriodMode.ONCE;
				}
				else if (radioButtonEveryDay.Checked)
				{
					periodMode = PeriodMode.EVERY_DAY;
				}
				else if (radioButtonWeekDays.Checked)
				{
					periodMode = PeriodMode.AT_SPECIFIED_WEEK_DAYS;
				}
				return periodMode;
			}
			set
			{
				RadioButton radioButton = null;
				if (value == PeriodMode.ONCE)
				{
					radioButton = radioButtonOnce;
				}
				else if (value == PeriodMode.EVERY_DAY)
				{
					radioButton = radioButtonEveryDay;
				}
				else
				{
					radioButton = radioButtonWeekDays;
				}
				radioButton.Checked = true;
			}
		}

		/// <summary>
		/// The getter lists checked days from Sunday to Saturday, or returns an empty list if none
		/// is checked. The setter only checks boxes for listed days and unchecks none, and a null
		/// list changes nothing.
		/// </summary>
		public List<DayOfWeek> ChoosedWeekDays
		{
			get
			{
				List<DayOfWeek> list = new List<DayOfWeek>();
				if (checkBoxSun.Checked)
				{
					list.Add(DayOfWeek.Sunday);
				}
				if (checkBoxMon.Checked)
				{
					list.Add(DayOfWeek.Monday);
				}
				if (checkBoxTue.Checked)
				{
					list.Add(DayOfWeek.Tuesday);
				}
				if (checkBoxWed.Checked)
				{
					list.Add(DayOfWeek.Wednesday);
				}
				if (checkBoxThu.Checked)
				{
					list.Add(DayOfWeek.Thursday);
				}
				if (checkBoxFri.Checked)
				{
					list.Add(DayOfWeek.Friday);
				}
				if (checkBoxSat.Checked)
				{
					list.Add(DayOfWeek.Saturday);
				}
				return list;
			}
			set
			{
				if (value != null)
				{
					foreach (DayOfWeek item in value)
					{
						if (item == DayOfWeek.Sunday)
						{
							checkBoxSun.Checked = true;
						}
						if (item == DayOfWeek.Monday)
						{
							checkBoxMon.Checked = true;
						}
						if (item == DayOfWeek.Tuesday)
						{
							checkBoxTue.Checked = true;
						}
						if (item == DayOfWeek.Wednesday)
						{
							checkBoxWed.Checked = true;
						}
						if (item == DayOfWeek.Thursday)
						{
							checkBoxThu.Checked = true;
						}
						if (item == DayOfWeek.Friday)
						{
							checkBoxFri.Checked = true;
						}
						if (item == DayOfWeek.Saturday)
						{
							checkBoxSat.Checked = true;
						}
					}
				}
			}
		}

		public bool ActiveFlag
		{
			get
			{
				return checkBoxActiveFlag.Checked;
			}
			set
			{
				checkBoxActiveFlag.Checked = value;
			}
		}

		public bool BaloonNotificationFlag
		{
			get
			{
				return checkBoxToggleNotification.Checked;
			}
			set
			{
				checkBoxToggleNotification.Checked = value;
			}
		}

		/// <summary>
		/// The six hour and minute properties convert box text with Convert.ToInt32, which throws
		/// FormatException on text that is not a number, such as an empty box; such text also shows
		/// as pink and fails IsValidationSuccess.
		/// </summary>
		public int HValueAfter
		{
			get
			{
				return Convert.ToInt32(textBoxHourAfter.Text);
			}
			set
			{
				textBoxHourAfter.Text = value.ToString();
			}
		}

		public int MValueAfter
		{
			get
			{
				return Convert.ToInt32(textBoxMinuteAfter.Text);
			}
			set
			{
				textBoxMinuteAfter.Text = value.ToString();
			}
		}

		public int HValueExact
		{
			get
			{
				return Convert.ToInt32(textBoxHourExact.Text);
			}
			set
			{
				textBoxHourExact.Text = value.ToString();
			}
		}

		public int MValueExact
		{
			get
			{
				return Convert.ToInt32(textBoxMinuteExact.Text);
			}
			set
			{
				textBoxMinuteExact.Text = value.ToString();
			}
		}

		public int HValueInterval
		{
			get
			{
				return Convert.ToInt32(textBoxHourAfterInterval.Text);
			}
			set
			{
				textBoxHourAfterInterval.Text = value.ToString();
			}
		}

		public int MValueInterval
		{
			get
			{
				return Convert.ToInt32(textBoxMinuteAfterInterval.Text);
			}
			set
			{
				textBoxMinuteAfterInterval.Text = value.ToString();
			}
		}

		/// <summary>
		/// Both warning properties pass straight through to the embedded warning control.
		/// </summary>
		public bool WarningVisibilityFlag
		{
			get
			{
				return warningSettingControl.WarningVisibilityFlag;
			}
			set
			{
				warningSettingControl.WarningVisibilityFlag = value;
			}
		}

		public int WarningSecondsAmount
		{
			get
			{
				return warningSettingControl.WarningSecondsAmount;
			}
			set
			{
				warningSettingControl.WarningSecondsAmount = value;
			}
		}

		/// <summary>
		/// Builds the controls; the spin timer is created here, but its interval and Tick handler
		/// are attached in the task constructor.
		/// </summary>
		public StepScheduleControl()
		{
			spinTimer = new Timer();
			validBackColor = SystemColors.Window;
			invalidBackColor = Color.LightPink;
			InitializeComponent();
		}

		/// <summary>
		/// In edit mode, copies every task setting into the controls; otherwise it prefills the
		/// exact-time boxes with the current hour and minute.
		/// </summary>
		public StepScheduleControl(bool isEdit, Task task)
			: this()
		{
			this.isEdit = isEdit;
			this.task = task;
			if (isEdit)
			{
				ScheduleMode = task.ScheduleMode;
				PeriodMode = task.PeriodMode;
				ChoosedWeekDays = task.WeekDays;
				ActiveFlag = task.IsActive;
				BaloonNotificationFlag = task.BaloonNotificationFlag;
				HValueAfter = task.HValueAfter;
				MValueAfter = task.MValueAfter;
				HValueExact = task.HValueExact;
				MValueExact = task.MValueExact;
				HValueInterval = task.HValueInterval;
				MValueInterval = task.MValueInterval;
				WarningVisibilityFlag = task.WarningVisibilityFlag;
				WarningSecondsAmount = task.WarningSecondsAmount;
			}
			else
			{
				textBoxHourExact.Text = DateTime.Now.Hour.ToString();
				textBoxMinuteExact.Text = DateTime.Now.Minute.ToString();
			}
			// Runs the enable rules once more so the controls match the loaded or default state,
			// even when no radio button changed and so no CheckedChanged fired.
			UpdateControlsEnableState();
			spinTimer.Interval = SPIN_TIMER_INTERVAL;
			spinTimer.Tick += spinTimer_Tick;
		}

		/// <summary>
		/// True when any action of the task has WarningMessageFlag set; a null action list gives
		/// false.
		/// </summary>
		private bool IsTaskContainsEventWarningAction(Task task)
		{
			bool result = false;
			if (task.Actions != null)
			{
				foreach (ActionBase action in task.Actions)
				{
					if (action.WarningMessageFlag)
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// True when any action's type is exactly AlarmClockAction; subclasses do not count,
		/// because the types are compared for equality.
		/// </summary>
		private bool IsTaskContainsRepeatActionBase(Task task)
		{
			bool result = false;
			if (task.Actions != null)
			{
				foreach (ActionBase action in task.Actions)
				{
					if (action.GetType() == typeof(AlarmClockAction))
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Enables each mode's row of labels, boxes and spin buttons only for the checked mode
		/// radio button, then enables the period group only for the exact-time and interval modes.
		/// </summary>
		public void UpdateControlsEnableState()
		{
			bool afterTimeChecked = radioButtonAfterTimeExpires.Checked;
			bool atTimeChecked = radioButtonAtTime.Checked;
			bool atInterval = radioButtonAtInterval.Checked;
			new List<Control>
			{
				label3,
				textBoxHourAfter,
				buttonPlusHourAfter,
				buttonMinusHourAfter,
				label1,
				textBoxMinuteAfter,
				buttonPlusMinuteAfter,
				buttonMinusMinuteAfter
			}.ForEach(delegate(Control c)
			{
				c.Enabled = afterTimeChecked;
			});
			new List<Control>
			{
				label9,
				textBoxHourExact,
				buttonPlusExactHour,
				buttonMinusExactHour,
				label2,
				textBoxMinuteExact,
				buttonPlusExactMinute,
				buttonMinusExactMinute
			}.ForEach(delegate(Control c)
			{
				c.Enabled = atTimeChecked;
			});
			new List<Control>
			{
				label16,
				textBoxHourAfterInterval,
				buttonPlusHourInterval,
				buttonMinusHourInterval,
				label15,
				textBoxMinuteAfterInterval,
				buttonPlusMinuteInterval,
				buttonMinusMinuteInterval
			}.ForEach(delegate(Control c)
			{
				c.Enabled = atInterval;
			});
			bool enabled = (atTimeChecked || atInterval);
			groupBox2.Enabled = enabled;
			// Once is disabled in interval mode, and if it was checked, Every day is checked
			// instead, which fires CheckedChanged and reruns this method. Because Enabled reads
			// false for children of a disabled group, the switch does not happen in after-time
			// mode, where the whole period group is off.
			radioButtonOnce.Enabled = !atInterval;
			if (radioButtonOnce.Checked && !radioButtonOnce.Enabled && radioButtonEveryDay.Enabled)
			{
				radioButtonEveryDay.Checked = true;
			}
			new List<Control>
			{
				checkBoxSun,
				checkBoxMon,
				checkBoxTue,
				checkBoxWed,
				checkBoxThu,
				checkBoxFri,
				checkBoxSat
			}.ForEach(delegate(Control c)
			{
				// Week-day boxes are enabled only while the week-days radio button is checked.
				UpdateControlEnableStateBaseOnRadioButtonState(c);
			});
			Control[] periodControls = new Control[]
			{
				radioButtonEveryDay,
				radioButtonOnce,
				radioButtonWeekDays,
				checkBoxSun,
				checkBoxMon,
				checkBoxTue,
				checkBoxWed,
				checkBoxThu,
				checkBoxFri,
				checkBoxSat
			};
			// Enabled period controls take the group's background and disabled ones go
			// transparent; with groupBox2 disabled, every one of them reports Enabled false and so
			// becomes transparent.
			Color backColor = groupBox2.BackColor;
			foreach (Control control in periodControls)
			{
				control.BackColor = (control.Enabled ? backColor : Color.Transparent);
			}
		}

		/// <summary>
		/// Shows the warning setting only when the task has an action with a warning message, and
		/// sizes the options group to fit: 95 pixels with it, 71 without it.
		/// </summary>
		public void UpdateControlsVisibility()
		{
			warningSettingControl.Visible = IsTaskContainsEventWarningAction(task);
			groupBoxAdditionalOptions.Height = ((!warningSettingControl.Visible) ? 71 : 95);
		}

		private void UpdateControlEnableStateBaseOnRadioButtonState(Control c)
		{
			c.Enabled = radioButtonWeekDays.Checked;
		}

		/// <summary>
		/// Fails if any of the six number boxes is pink, whichever mode is selected, or if a
		/// visible warning control has zero or fewer seconds. In after-time and interval modes the
		/// two boxes must also parse and must not both be zero: 0 hours 0 minutes fails, 0 hours 5
		/// minutes passes.
		/// </summary>
		public bool IsValidationSuccess()
		{
			bool isValid = textBoxHourAfter.BackColor == validBackColor && textBoxHourExact.BackColor == validBackColor && textBoxMinuteAfter.BackColor == validBackColor && textBoxMinuteExact.BackColor == validBackColor && textBoxHourAfterInterval.BackColor == validBackColor && textBoxMinuteAfterInterval.BackColor == validBackColor && (!warningSettingControl.Visible || warningSettingControl.WarningSecondsAmount > 0);
			if (radioButtonAfterTimeExpires.Checked)
			{
				int hours = 0;
				int minutes = 0;
				bool parsed = int.TryParse(textBoxHourAfter.Text, out hours);
				parsed = (parsed && int.TryParse(textBoxMinuteAfter.Text, out minutes));
				if (!parsed || (hours == 0 && minutes == 0))
				{
					isValid = false;
				}
			}
			if (radioButtonAtInterval.Checked)
			{
				int hours = 0;
				int minutes = 0;
				bool parsed = int.TryParse(textBoxHourAfterInterval.Text, out hours);
				parsed = (parsed && int.TryParse(textBoxMinuteAfterInterval.Text, out minutes));
				if (!parsed || (hours == 0 && minutes == 0))
				{
					isValid = false;
				}
			}
			return isValid;
		}

		/// <summary>
		/// Reads the box being changed, moves it one step in the pressed direction without passing
		/// minLimit or maxLimit, writes it back and returns it. The work runs in a delegate passed
		/// to Dispatcher.Invoke with the main form. For example, 59 with a minute plus button stays
		/// 59.
		/// </summary>
		private int StepValue()
		{
			int newValue = 0;
			Dispatcher.Invoke(MainForm.GetInstance(), new AsyncAction(delegate
			{
				newValue = Convert.ToInt32(textBoxBeingChanged.Text);
				if (plusMinusFlag == 1 && newValue < maxLimit)
				{
					newValue++;
				}
				if (plusMinusFlag == 2 && newValue > minLimit)
				{
					newValue--;
				}
				textBoxBeingChanged.Text = newValue.ToString();
			}));
			return newValue;
		}

		/// <summary>
		/// The first call steps at once, and each tick then counts up. Once the count exceeds the
		/// threshold, the value steps on every tick while it is strictly inside the limits, and the
		/// timer stops when it reaches one. Because the press calls this directly and ticks come
		/// every 50 ms, repeating starts on the sixth timer tick, about 300 ms after the press.
		/// </summary>
		private void spinTimer_Tick(object sender, EventArgs e)
		{
			if (timerCounter == 0)
			{
				spinValue = StepValue();
			}
			if (++timerCounter > SPIN_TIMER_THRESHOLD)
			{
				if (spinValue > minLimit && spinValue < maxLimit)
				{
					spinValue = StepValue();
					return;
				}
				spinTimer.Stop();
			}
		}

		/// <summary>
		/// Maps the pressed button by name to its box, its direction and its range: after-time
		/// hours 0 to 99, exact and interval hours 0 to 23, all minutes 0 to 59. It then resets the
		/// counter, steps once immediately and starts the timer.
		/// </summary>
		private void spinButton_MouseDown(object sender, MouseEventArgs e)
		{
			string name = ((PNGButton)sender).Name;
			if (name == buttonPlusHourAfter.Name || name == buttonMinusHourAfter.Name)
			{
				textBoxBeingChanged = textBoxHourAfter;
			}
			if (name == buttonPlusMinuteAfter.Name || name == buttonMinusMinuteAfter.Name)
			{
				textBoxBeingChanged = textBoxMinuteAfter;
			}
			if (name == buttonPlusExactHour.Name || name == buttonMinusExactHour.Name)
			{
				textBoxBeingChanged = textBoxHourExact;
			}
			if (name == buttonPlusExactMinute.Name || name == buttonMinusExactMinute.Name)
			{
				textBoxBeingChanged = textBoxMinuteExact;
			}
			if (name == buttonPlusHourInterval.Name || name == buttonMinusHourInterval.Name)
			{
				textBoxBeingChanged = textBoxHourAfterInterval;
			}
			if (name == buttonPlusMinuteInterval.Name || name == buttonMinusMinuteInterval.Name)
			{
				textBoxBeingChanged = textBoxMinuteAfterInterval;
			}
			if (name == buttonPlusHourAfter.Name || name == buttonPlusExactHour.Name || name == buttonPlusMinuteAfter.Name || name == buttonPlusExactMinute.Name || name == buttonPlusHourInterval.Name || name == buttonPlusMinuteInterval.Name)
			{
				plusMinusFlag = 1;
			}
			if (name == buttonMinusHourAfter.Name || name == buttonMinusExactHour.Name || name == buttonMinusMinuteAfter.Name || name == buttonMinusExactMinute.Name || name == buttonMinusHourInterval.Name || name == buttonMinusMinuteInterval.Name)
			{
				plusMinusFlag = 2;
			}
			if (name == buttonPlusHourAfter.Name || name == buttonMinusHourAfter.Name)
			{
				minLimit = 0;
				maxLimit = 99;
			}
			if (name == buttonPlusExactHour.Name || name == buttonMinusExactHour.Name)
			{
				minLimit = 0;
				maxLimit = H_VALUE_EXACT_MAX;
			}
			if (name == buttonPlusHourInterval.Name || name == buttonMinusHourInterval.Name)
			{
				minLimit = H_VALUE_INTERVAL_MIN;
				maxLimit = H_VALUE_INTERVAL_MAX;
			}
			if (name == buttonPlusMinuteAfter.Name || name == buttonMinusMinuteAfter.Name || name == buttonPlusExactMinute.Name || name == buttonMinusExactMinute.Name || name == buttonPlusMinuteInterval.Name || name == buttonMinusMinuteInterval.Name)
			{
				minLimit = M_VALUE_EXACT_MIN;
				maxLimit = M_VALUE_EXACT_MAX;
			}
			// Non-numeric text is reset to "0" before spinning, so the parse inside StepValue has a
			// number to work on.
			if (!CommonUtils.CheckForNumeric(textBoxBeingChanged.Text))
			{
				textBoxBeingChanged.Text = "0";
			}
			// Values above the range are clamped to the top before stepping, so 45 in the
			// exact-hour box becomes 23, and a minus press then gives 22.
			if (!CommonUtils.CheckForNumeric(textBoxBeingChanged.Text) || int.Parse(textBoxBeingChanged.Text) > maxLimit)
			{
				textBoxBeingChanged.Text = maxLimit.ToString();
			}
			timerCounter = 0;
			spinTimer_Tick(this, EventArgs.Empty);
			spinTimer.Start();
		}

		/// <summary>
		/// Releasing the button ends any repeating; the timer also stops itself when it reaches a
		/// limit.
		/// </summary>
		private void spinButton_MouseUp(object sender, MouseEventArgs e)
		{
			spinTimer.Stop();
		}

		/// <summary>
		/// CheckedChanged fires both for the button being unchecked and for the one being checked,
		/// so this runs twice for each switch of mode.
		/// </summary>
		private void radioButton_SelectedStateChanged(object sender, EventArgs e)
		{
			UpdateControlsEnableState();
		}

		/// <summary>
		/// Period radio changes rerun the same rules, so the week-day boxes follow the week-days
		/// choice.
		/// </summary>
		private void radioButtonPeriod_SelectedStateChanged(object sender, EventArgs e)
		{
			UpdateControlsEnableState();
		}

		/// <summary>
		/// Looks up the box's range by its name and colours it valid or pink; text that does not
		/// parse, including an empty box, is pink. For example, 24 is pink in the exact-hour box
		/// but valid in the after-time hour box.
		/// </summary>
		private void textBoxValue_TextChanged(object sender, EventArgs e)
		{
			int minValue = 0;
			int maxValue = 0;
			TextBox textBox = (TextBox)sender;
			string name = textBox.Name;
			if (name == textBoxHourAfter.Name)
			{
				minValue = 0;
				maxValue = 99;
			}
			if (name == textBoxHourExact.Name)
			{
				minValue = 0;
				maxValue = H_VALUE_EXACT_MAX;
			}
			if (name == textBoxHourAfterInterval.Name)
			{
				minValue = H_VALUE_INTERVAL_MIN;
				maxValue = H_VALUE_INTERVAL_MAX;
			}
			if (name == textBoxMinuteAfter.Name || name == textBoxMinuteExact.Name || name == textBoxMinuteAfterInterval.Name)
			{
				minValue = M_VALUE_EXACT_MIN;
				maxValue = M_VALUE_EXACT_MAX;
			}
			int result;
			bool isValid = int.TryParse(textBox.Text, out result);
			isValid = (isValid && result >= minValue && result <= maxValue);
			textBox.BackColor = (isValid ? validBackColor : invalidBackColor);
		}

		/// <summary>
		/// Disposes the designer components only on explicit disposal, then disposes the base
		/// control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates the three groups and wires each spin button's MouseDown and
		/// MouseUp, each number box's TextChanged and each radio button's CheckedChanged. Number
		/// boxes start at "0" with at most two characters, and the control starts in after-time
		/// mode with Once, Active and the notification box checked.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxAdditionalOptions = new System.Windows.Forms.GroupBox();
            this.checkBoxToggleNotification = new System.Windows.Forms.CheckBox();
            this.warningSettingControl = new SytaVik.WarningSettingControl();
            this.checkBoxActiveFlag = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxSun = new System.Windows.Forms.CheckBox();
            this.checkBoxSat = new System.Windows.Forms.CheckBox();
            this.checkBoxFri = new System.Windows.Forms.CheckBox();
            this.checkBoxThu = new System.Windows.Forms.CheckBox();
            this.checkBoxWed = new System.Windows.Forms.CheckBox();
            this.checkBoxTue = new System.Windows.Forms.CheckBox();
            this.checkBoxMon = new System.Windows.Forms.CheckBox();
            this.radioButtonWeekDays = new System.Windows.Forms.RadioButton();
            this.radioButtonEveryDay = new System.Windows.Forms.RadioButton();
            this.radioButtonOnce = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonMinusMinuteInterval = new SytaVik.PNGButton();
            this.buttonPlusMinuteInterval = new SytaVik.PNGButton();
            this.buttonMinusHourInterval = new SytaVik.PNGButton();
            this.buttonPlusHourInterval = new SytaVik.PNGButton();
            this.textBoxMinuteAfterInterval = new SytaVik.NumericTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxHourAfterInterval = new SytaVik.NumericTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.radioButtonAtInterval = new System.Windows.Forms.RadioButton();
            this.buttonMinusExactMinute = new SytaVik.PNGButton();
            this.buttonPlusExactMinute = new SytaVik.PNGButton();
            this.buttonMinusExactHour = new SytaVik.PNGButton();
            this.buttonPlusExactHour = new SytaVik.PNGButton();
            this.buttonMinusMinuteAfter = new SytaVik.PNGButton();
            this.buttonPlusMinuteAfter = new SytaVik.PNGButton();
            this.buttonMinusHourAfter = new SytaVik.PNGButton();
            this.buttonPlusHourAfter = new SytaVik.PNGButton();
            this.textBoxMinuteExact = new SytaVik.NumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxHourExact = new SytaVik.NumericTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxMinuteAfter = new SytaVik.NumericTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxHourAfter = new SytaVik.NumericTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonAtTime = new System.Windows.Forms.RadioButton();
            this.radioButtonAfterTimeExpires = new System.Windows.Forms.RadioButton();
            this.groupBoxAdditionalOptions.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAdditionalOptions
            // 
            this.groupBoxAdditionalOptions.Controls.Add(this.checkBoxToggleNotification);
            this.groupBoxAdditionalOptions.Controls.Add(this.warningSettingControl);
            this.groupBoxAdditionalOptions.Controls.Add(this.checkBoxActiveFlag);
            this.groupBoxAdditionalOptions.Location = new System.Drawing.Point(3, 264);
            this.groupBoxAdditionalOptions.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.groupBoxAdditionalOptions.Name = "groupBoxAdditionalOptions";
            this.groupBoxAdditionalOptions.Size = new System.Drawing.Size(365, 95);
            this.groupBoxAdditionalOptions.TabIndex = 40;
            this.groupBoxAdditionalOptions.TabStop = false;
            this.groupBoxAdditionalOptions.Text = "Additional options";
            // 
            // checkBoxToggleNotification
            // 
            this.checkBoxToggleNotification.Checked = true;
            this.checkBoxToggleNotification.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxToggleNotification.Location = new System.Drawing.Point(10, 44);
            this.checkBoxToggleNotification.Name = "checkBoxToggleNotification";
            this.checkBoxToggleNotification.Size = new System.Drawing.Size(173, 17);
            this.checkBoxToggleNotification.TabIndex = 40;
            this.checkBoxToggleNotification.Text = "Should perform task silently";
            this.checkBoxToggleNotification.UseVisualStyleBackColor = true;
            // 
            // warningSettingControl
            // 
            this.warningSettingControl.BackColor = System.Drawing.Color.Transparent;
            this.warningSettingControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.warningSettingControl.Location = new System.Drawing.Point(10, 67);
            this.warningSettingControl.Name = "warningSettingControl";
            this.warningSettingControl.Size = new System.Drawing.Size(281, 17);
            this.warningSettingControl.TabIndex = 39;
            this.warningSettingControl.WarningSecondsAmount = 30;
            this.warningSettingControl.WarningVisibilityFlag = false;
            // 
            // checkBoxActiveFlag
            // 
            this.checkBoxActiveFlag.Checked = true;
            this.checkBoxActiveFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxActiveFlag.Location = new System.Drawing.Point(10, 21);
            this.checkBoxActiveFlag.Name = "checkBoxActiveFlag";
            this.checkBoxActiveFlag.Size = new System.Drawing.Size(93, 17);
            this.checkBoxActiveFlag.TabIndex = 38;
            this.checkBoxActiveFlag.Text = "Active";
            this.checkBoxActiveFlag.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxSun);
            this.groupBox2.Controls.Add(this.checkBoxSat);
            this.groupBox2.Controls.Add(this.checkBoxFri);
            this.groupBox2.Controls.Add(this.checkBoxThu);
            this.groupBox2.Controls.Add(this.checkBoxWed);
            this.groupBox2.Controls.Add(this.checkBoxTue);
            this.groupBox2.Controls.Add(this.checkBoxMon);
            this.groupBox2.Controls.Add(this.radioButtonWeekDays);
            this.groupBox2.Controls.Add(this.radioButtonEveryDay);
            this.groupBox2.Controls.Add(this.radioButtonOnce);
            this.groupBox2.Location = new System.Drawing.Point(3, 135);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(365, 115);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Period";
            // 
            // checkBoxSun
            // 
            this.checkBoxSun.Location = new System.Drawing.Point(27, 89);
            this.checkBoxSun.Name = "checkBoxSun";
            this.checkBoxSun.Size = new System.Drawing.Size(42, 17);
            this.checkBoxSun.TabIndex = 27;
            this.checkBoxSun.Text = "Sun";
            this.checkBoxSun.UseVisualStyleBackColor = true;
            // 
            // checkBoxSat
            // 
            this.checkBoxSat.AutoSize = true;
            this.checkBoxSat.Location = new System.Drawing.Point(305, 89);
            this.checkBoxSat.Name = "checkBoxSat";
            this.checkBoxSat.Size = new System.Drawing.Size(39, 17);
            this.checkBoxSat.TabIndex = 26;
            this.checkBoxSat.Text = "Sat";
            this.checkBoxSat.UseVisualStyleBackColor = true;
            // 
            // checkBoxFri
            // 
            this.checkBoxFri.AutoSize = true;
            this.checkBoxFri.Location = new System.Drawing.Point(262, 89);
            this.checkBoxFri.Name = "checkBoxFri";
            this.checkBoxFri.Size = new System.Drawing.Size(35, 17);
            this.checkBoxFri.TabIndex = 25;
            this.checkBoxFri.Text = "Fri";
            this.checkBoxFri.UseVisualStyleBackColor = true;
            // 
            // checkBoxThu
            // 
            this.checkBoxThu.AutoSize = true;
            this.checkBoxThu.Location = new System.Drawing.Point(216, 89);
            this.checkBoxThu.Name = "checkBoxThu";
            this.checkBoxThu.Size = new System.Drawing.Size(39, 17);
            this.checkBoxThu.TabIndex = 24;
            this.checkBoxThu.Text = "Thu";
            this.checkBoxThu.UseVisualStyleBackColor = true;
            // 
            // checkBoxWed
            // 
            this.checkBoxWed.AutoSize = true;
            this.checkBoxWed.Location = new System.Drawing.Point(166, 89);
            this.checkBoxWed.Name = "checkBoxWed";
            this.checkBoxWed.Size = new System.Drawing.Size(43, 17);
            this.checkBoxWed.TabIndex = 23;
            this.checkBoxWed.Text = "Wed";
            this.checkBoxWed.UseVisualStyleBackColor = true;
            // 
            // checkBoxTue
            // 
            this.checkBoxTue.AutoSize = true;
            this.checkBoxTue.Location = new System.Drawing.Point(120, 89);
            this.checkBoxTue.Name = "checkBoxTue";
            this.checkBoxTue.Size = new System.Drawing.Size(39, 17);
            this.checkBoxTue.TabIndex = 22;
            this.checkBoxTue.Text = "Tue";
            this.checkBoxTue.UseVisualStyleBackColor = true;
            // 
            // checkBoxMon
            // 
            this.checkBoxMon.AutoSize = true;
            this.checkBoxMon.Location = new System.Drawing.Point(72, 89);
            this.checkBoxMon.Name = "checkBoxMon";
            this.checkBoxMon.Size = new System.Drawing.Size(41, 17);
            this.checkBoxMon.TabIndex = 21;
            this.checkBoxMon.Text = "Mon";
            this.checkBoxMon.UseVisualStyleBackColor = true;
            // 
            // radioButtonWeekDays
            // 
            this.radioButtonWeekDays.Location = new System.Drawing.Point(6, 66);
            this.radioButtonWeekDays.Name = "radioButtonWeekDays";
            this.radioButtonWeekDays.Size = new System.Drawing.Size(169, 17);
            this.radioButtonWeekDays.TabIndex = 20;
            this.radioButtonWeekDays.Text = "At specified week days:";
            this.radioButtonWeekDays.UseVisualStyleBackColor = true;
            this.radioButtonWeekDays.CheckedChanged += new System.EventHandler(this.radioButtonPeriod_SelectedStateChanged);
            // 
            // radioButtonEveryDay
            // 
            this.radioButtonEveryDay.Location = new System.Drawing.Point(6, 43);
            this.radioButtonEveryDay.Name = "radioButtonEveryDay";
            this.radioButtonEveryDay.Size = new System.Drawing.Size(87, 17);
            this.radioButtonEveryDay.TabIndex = 19;
            this.radioButtonEveryDay.Text = "Every day";
            this.radioButtonEveryDay.UseVisualStyleBackColor = true;
            this.radioButtonEveryDay.CheckedChanged += new System.EventHandler(this.radioButtonPeriod_SelectedStateChanged);
            // 
            // radioButtonOnce
            // 
            this.radioButtonOnce.Checked = true;
            this.radioButtonOnce.Location = new System.Drawing.Point(6, 20);
            this.radioButtonOnce.Name = "radioButtonOnce";
            this.radioButtonOnce.Size = new System.Drawing.Size(87, 17);
            this.radioButtonOnce.TabIndex = 18;
            this.radioButtonOnce.TabStop = true;
            this.radioButtonOnce.Text = "Once";
            this.radioButtonOnce.UseVisualStyleBackColor = false;
            this.radioButtonOnce.CheckedChanged += new System.EventHandler(this.radioButtonPeriod_SelectedStateChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonMinusMinuteInterval);
            this.groupBox3.Controls.Add(this.buttonPlusMinuteInterval);
            this.groupBox3.Controls.Add(this.buttonMinusHourInterval);
            this.groupBox3.Controls.Add(this.buttonPlusHourInterval);
            this.groupBox3.Controls.Add(this.textBoxMinuteAfterInterval);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.textBoxHourAfterInterval);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.radioButtonAtInterval);
            this.groupBox3.Controls.Add(this.buttonMinusExactMinute);
            this.groupBox3.Controls.Add(this.buttonPlusExactMinute);
            this.groupBox3.Controls.Add(this.buttonMinusExactHour);
            this.groupBox3.Controls.Add(this.buttonPlusExactHour);
            this.groupBox3.Controls.Add(this.buttonMinusMinuteAfter);
            this.groupBox3.Controls.Add(this.buttonPlusMinuteAfter);
            this.groupBox3.Controls.Add(this.buttonMinusHourAfter);
            this.groupBox3.Controls.Add(this.buttonPlusHourAfter);
            this.groupBox3.Controls.Add(this.textBoxMinuteExact);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBoxHourExact);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBoxMinuteAfter);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.textBoxHourAfter);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.radioButtonAtTime);
            this.groupBox3.Controls.Add(this.radioButtonAfterTimeExpires);
            this.groupBox3.Location = new System.Drawing.Point(3, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(365, 116);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Schedule";
            // 
            // buttonMinusMinuteInterval
            // 
            this.buttonMinusMinuteInterval._BasePosition = "X0Y0W20H10";
            this.buttonMinusMinuteInterval._ClickPosition = "X0Y0W20H10";
            this.buttonMinusMinuteInterval._DisabledPosition = "X0Y0W20H10";
            this.buttonMinusMinuteInterval._OverPosition = "X0Y0W20H10";
            this.buttonMinusMinuteInterval._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonMinusMinuteInterval.AllowRightClick = false;
            this.buttonMinusMinuteInterval.BackColor = System.Drawing.Color.Transparent;
            this.buttonMinusMinuteInterval.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonMinusMinuteInterval.IsDefault = false;
            this.buttonMinusMinuteInterval.IsEnabled = true;
            this.buttonMinusMinuteInterval.IsResizable = false;
            this.buttonMinusMinuteInterval.Location = new System.Drawing.Point(333, 93);
            this.buttonMinusMinuteInterval.Name = "buttonMinusMinuteInterval";
            this.buttonMinusMinuteInterval.Size = new System.Drawing.Size(20, 10);
            this.buttonMinusMinuteInterval.TabIndex = 75;
            this.buttonMinusMinuteInterval.Tag = "";
            this.buttonMinusMinuteInterval.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonMinusMinuteInterval.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // buttonPlusMinuteInterval
            // 
            this.buttonPlusMinuteInterval._BasePosition = "X0Y0W20H10";
            this.buttonPlusMinuteInterval._ClickPosition = "X0Y0W20H10";
            this.buttonPlusMinuteInterval._DisabledPosition = "X0Y0W20H10";
            this.buttonPlusMinuteInterval._OverPosition = "X0Y0W20H10";
            this.buttonPlusMinuteInterval._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonPlusMinuteInterval.AllowRightClick = false;
            this.buttonPlusMinuteInterval.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlusMinuteInterval.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonPlusMinuteInterval.IsDefault = false;
            this.buttonPlusMinuteInterval.IsEnabled = true;
            this.buttonPlusMinuteInterval.IsResizable = false;
            this.buttonPlusMinuteInterval.Location = new System.Drawing.Point(333, 82);
            this.buttonPlusMinuteInterval.Name = "buttonPlusMinuteInterval";
            this.buttonPlusMinuteInterval.Size = new System.Drawing.Size(20, 10);
            this.buttonPlusMinuteInterval.TabIndex = 74;
            this.buttonPlusMinuteInterval.Tag = "";
            this.buttonPlusMinuteInterval.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonPlusMinuteInterval.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // buttonMinusHourInterval
            // 
            this.buttonMinusHourInterval._BasePosition = "X0Y0W17H10";
            this.buttonMinusHourInterval._ClickPosition = "X0Y0W17H10";
            this.buttonMinusHourInterval._DisabledPosition = "X0Y0W17H10";
            this.buttonMinusHourInterval._OverPosition = "X0Y0W17H10";
            this.buttonMinusHourInterval._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonMinusHourInterval.AllowRightClick = false;
            this.buttonMinusHourInterval.BackColor = System.Drawing.Color.Transparent;
            this.buttonMinusHourInterval.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonMinusHourInterval.IsDefault = false;
            this.buttonMinusHourInterval.IsEnabled = true;
            this.buttonMinusHourInterval.IsResizable = false;
            this.buttonMinusHourInterval.Location = new System.Drawing.Point(221, 94);
            this.buttonMinusHourInterval.Name = "buttonMinusHourInterval";
            this.buttonMinusHourInterval.Size = new System.Drawing.Size(17, 10);
            this.buttonMinusHourInterval.TabIndex = 73;
            this.buttonMinusHourInterval.Tag = "";
            this.buttonMinusHourInterval.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonMinusHourInterval.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // buttonPlusHourInterval
            // 
            this.buttonPlusHourInterval._BasePosition = "X0Y0W16H8";
            this.buttonPlusHourInterval._ClickPosition = "X0Y0W16H8";
            this.buttonPlusHourInterval._DisabledPosition = "X0Y0W16H8";
            this.buttonPlusHourInterval._OverPosition = "X0Y0W16H8";
            this.buttonPlusHourInterval._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonPlusHourInterval.AllowRightClick = false;
            this.buttonPlusHourInterval.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlusHourInterval.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonPlusHourInterval.IsDefault = false;
            this.buttonPlusHourInterval.IsEnabled = true;
            this.buttonPlusHourInterval.IsResizable = false;
            this.buttonPlusHourInterval.Location = new System.Drawing.Point(221, 83);
            this.buttonPlusHourInterval.Name = "buttonPlusHourInterval";
            this.buttonPlusHourInterval.Size = new System.Drawing.Size(16, 8);
            this.buttonPlusHourInterval.TabIndex = 72;
            this.buttonPlusHourInterval.Tag = "";
            this.buttonPlusHourInterval.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonPlusHourInterval.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // textBoxMinuteAfterInterval
            // 
            this.textBoxMinuteAfterInterval.Location = new System.Drawing.Point(303, 82);
            this.textBoxMinuteAfterInterval.MaxLength = 2;
            this.textBoxMinuteAfterInterval.Name = "textBoxMinuteAfterInterval";
            this.textBoxMinuteAfterInterval.Size = new System.Drawing.Size(27, 21);
            this.textBoxMinuteAfterInterval.TabIndex = 71;
            this.textBoxMinuteAfterInterval.Text = "0";
            this.textBoxMinuteAfterInterval.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(249, 86);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 70;
            this.label15.Text = "minutes";
            // 
            // textBoxHourAfterInterval
            // 
            this.textBoxHourAfterInterval.Location = new System.Drawing.Point(191, 82);
            this.textBoxHourAfterInterval.MaxLength = 2;
            this.textBoxHourAfterInterval.Name = "textBoxHourAfterInterval";
            this.textBoxHourAfterInterval.Size = new System.Drawing.Size(27, 21);
            this.textBoxHourAfterInterval.TabIndex = 69;
            this.textBoxHourAfterInterval.Text = "0";
            this.textBoxHourAfterInterval.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(146, 86);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 68;
            this.label16.Text = "hours,";
            // 
            // radioButtonAtInterval
            // 
            this.radioButtonAtInterval.Location = new System.Drawing.Point(13, 84);
            this.radioButtonAtInterval.Name = "radioButtonAtInterval";
            this.radioButtonAtInterval.Size = new System.Drawing.Size(128, 17);
            this.radioButtonAtInterval.TabIndex = 67;
            this.radioButtonAtInterval.Text = "At interval:";
            this.radioButtonAtInterval.UseVisualStyleBackColor = true;
            this.radioButtonAtInterval.CheckedChanged += new System.EventHandler(this.radioButton_SelectedStateChanged);
            // 
            // buttonMinusExactMinute
            // 
            this.buttonMinusExactMinute._BasePosition = "X0Y0W20H10";
            this.buttonMinusExactMinute._ClickPosition = "X0Y0W20H10";
            this.buttonMinusExactMinute._DisabledPosition = "X0Y0W20H10";
            this.buttonMinusExactMinute._OverPosition = "X0Y0W20H10";
            this.buttonMinusExactMinute._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonMinusExactMinute.AllowRightClick = false;
            this.buttonMinusExactMinute.BackColor = System.Drawing.Color.Transparent;
            this.buttonMinusExactMinute.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonMinusExactMinute.IsDefault = false;
            this.buttonMinusExactMinute.IsEnabled = true;
            this.buttonMinusExactMinute.IsResizable = false;
            this.buttonMinusExactMinute.Location = new System.Drawing.Point(333, 61);
            this.buttonMinusExactMinute.Name = "buttonMinusExactMinute";
            this.buttonMinusExactMinute.Size = new System.Drawing.Size(20, 10);
            this.buttonMinusExactMinute.TabIndex = 66;
            this.buttonMinusExactMinute.Tag = "";
            this.buttonMinusExactMinute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonMinusExactMinute.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // buttonPlusExactMinute
            // 
            this.buttonPlusExactMinute._BasePosition = "X0Y0W20H10";
            this.buttonPlusExactMinute._ClickPosition = "X0Y0W20H10";
            this.buttonPlusExactMinute._DisabledPosition = "X0Y0W20H10";
            this.buttonPlusExactMinute._OverPosition = "X0Y0W20H10";
            this.buttonPlusExactMinute._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonPlusExactMinute.AllowRightClick = false;
            this.buttonPlusExactMinute.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlusExactMinute.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonPlusExactMinute.IsDefault = false;
            this.buttonPlusExactMinute.IsEnabled = true;
            this.buttonPlusExactMinute.IsResizable = false;
            this.buttonPlusExactMinute.Location = new System.Drawing.Point(333, 50);
            this.buttonPlusExactMinute.Name = "buttonPlusExactMinute";
            this.buttonPlusExactMinute.Size = new System.Drawing.Size(20, 10);
            this.buttonPlusExactMinute.TabIndex = 65;
            this.buttonPlusExactMinute.Tag = "";
            this.buttonPlusExactMinute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonPlusExactMinute.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // buttonMinusExactHour
            // 
            this.buttonMinusExactHour._BasePosition = "X0Y0W20H10";
            this.buttonMinusExactHour._ClickPosition = "X0Y0W20H10";
            this.buttonMinusExactHour._DisabledPosition = "X0Y0W20H10";
            this.buttonMinusExactHour._OverPosition = "X0Y0W20H10";
            this.buttonMinusExactHour._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonMinusExactHour.AllowRightClick = false;
            this.buttonMinusExactHour.BackColor = System.Drawing.Color.Transparent;
            this.buttonMinusExactHour.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonMinusExactHour.IsDefault = false;
            this.buttonMinusExactHour.IsEnabled = true;
            this.buttonMinusExactHour.IsResizable = false;
            this.buttonMinusExactHour.Location = new System.Drawing.Point(221, 61);
            this.buttonMinusExactHour.Name = "buttonMinusExactHour";
            this.buttonMinusExactHour.Size = new System.Drawing.Size(20, 10);
            this.buttonMinusExactHour.TabIndex = 64;
            this.buttonMinusExactHour.Tag = "";
            this.buttonMinusExactHour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonMinusExactHour.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // buttonPlusExactHour
            // 
            this.buttonPlusExactHour._BasePosition = "X0Y0W20H10";
            this.buttonPlusExactHour._ClickPosition = "X0Y0W20H10";
            this.buttonPlusExactHour._DisabledPosition = "X0Y0W20H10";
            this.buttonPlusExactHour._OverPosition = "X0Y0W20H10";
            this.buttonPlusExactHour._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonPlusExactHour.AllowRightClick = false;
            this.buttonPlusExactHour.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlusExactHour.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonPlusExactHour.IsDefault = false;
            this.buttonPlusExactHour.IsEnabled = true;
            this.buttonPlusExactHour.IsResizable = false;
            this.buttonPlusExactHour.Location = new System.Drawing.Point(221, 50);
            this.buttonPlusExactHour.Name = "buttonPlusExactHour";
            this.buttonPlusExactHour.Size = new System.Drawing.Size(20, 10);
            this.buttonPlusExactHour.TabIndex = 63;
            this.buttonPlusExactHour.Tag = "";
            this.buttonPlusExactHour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonPlusExactHour.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // buttonMinusMinuteAfter
            // 
            this.buttonMinusMinuteAfter._BasePosition = "X0Y0W20H10";
            this.buttonMinusMinuteAfter._ClickPosition = "X0Y0W20H10";
            this.buttonMinusMinuteAfter._DisabledPosition = "X0Y0W20H10";
            this.buttonMinusMinuteAfter._OverPosition = "X0Y0W20H10";
            this.buttonMinusMinuteAfter._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonMinusMinuteAfter.AllowRightClick = false;
            this.buttonMinusMinuteAfter.BackColor = System.Drawing.Color.Transparent;
            this.buttonMinusMinuteAfter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonMinusMinuteAfter.IsDefault = false;
            this.buttonMinusMinuteAfter.IsEnabled = true;
            this.buttonMinusMinuteAfter.IsResizable = false;
            this.buttonMinusMinuteAfter.Location = new System.Drawing.Point(333, 29);
            this.buttonMinusMinuteAfter.Name = "buttonMinusMinuteAfter";
            this.buttonMinusMinuteAfter.Size = new System.Drawing.Size(20, 10);
            this.buttonMinusMinuteAfter.TabIndex = 62;
            this.buttonMinusMinuteAfter.Tag = "";
            this.buttonMinusMinuteAfter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonMinusMinuteAfter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // buttonPlusMinuteAfter
            // 
            this.buttonPlusMinuteAfter._BasePosition = "X0Y0W20H10";
            this.buttonPlusMinuteAfter._ClickPosition = "X0Y0W20H10";
            this.buttonPlusMinuteAfter._DisabledPosition = "X0Y0W20H10";
            this.buttonPlusMinuteAfter._OverPosition = "X0Y0W20H10";
            this.buttonPlusMinuteAfter._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonPlusMinuteAfter.AllowRightClick = false;
            this.buttonPlusMinuteAfter.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlusMinuteAfter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonPlusMinuteAfter.IsDefault = false;
            this.buttonPlusMinuteAfter.IsEnabled = true;
            this.buttonPlusMinuteAfter.IsResizable = false;
            this.buttonPlusMinuteAfter.Location = new System.Drawing.Point(333, 18);
            this.buttonPlusMinuteAfter.Name = "buttonPlusMinuteAfter";
            this.buttonPlusMinuteAfter.Size = new System.Drawing.Size(20, 10);
            this.buttonPlusMinuteAfter.TabIndex = 61;
            this.buttonPlusMinuteAfter.Tag = "";
            this.buttonPlusMinuteAfter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonPlusMinuteAfter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // buttonMinusHourAfter
            // 
            this.buttonMinusHourAfter._BasePosition = "X0Y0W17H10";
            this.buttonMinusHourAfter._ClickPosition = "X0Y0W17H10";
            this.buttonMinusHourAfter._DisabledPosition = "X0Y0W17H10";
            this.buttonMinusHourAfter._OverPosition = "X0Y0W17H10";
            this.buttonMinusHourAfter._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonMinusHourAfter.AllowRightClick = false;
            this.buttonMinusHourAfter.BackColor = System.Drawing.Color.Transparent;
            this.buttonMinusHourAfter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonMinusHourAfter.IsDefault = false;
            this.buttonMinusHourAfter.IsEnabled = true;
            this.buttonMinusHourAfter.IsResizable = false;
            this.buttonMinusHourAfter.Location = new System.Drawing.Point(221, 30);
            this.buttonMinusHourAfter.Name = "buttonMinusHourAfter";
            this.buttonMinusHourAfter.Size = new System.Drawing.Size(17, 10);
            this.buttonMinusHourAfter.TabIndex = 60;
            this.buttonMinusHourAfter.Tag = "";
            this.buttonMinusHourAfter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonMinusHourAfter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // buttonPlusHourAfter
            // 
            this.buttonPlusHourAfter._BasePosition = "X0Y0W16H8";
            this.buttonPlusHourAfter._ClickPosition = "X0Y0W16H8";
            this.buttonPlusHourAfter._DisabledPosition = "X0Y0W16H8";
            this.buttonPlusHourAfter._OverPosition = "X0Y0W16H8";
            this.buttonPlusHourAfter._SourceImg = global::SytaVik.Properties.Resources.UpDown;
            this.buttonPlusHourAfter.AllowRightClick = false;
            this.buttonPlusHourAfter.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlusHourAfter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonPlusHourAfter.IsDefault = false;
            this.buttonPlusHourAfter.IsEnabled = true;
            this.buttonPlusHourAfter.IsResizable = false;
            this.buttonPlusHourAfter.Location = new System.Drawing.Point(221, 19);
            this.buttonPlusHourAfter.Name = "buttonPlusHourAfter";
            this.buttonPlusHourAfter.Size = new System.Drawing.Size(16, 8);
            this.buttonPlusHourAfter.TabIndex = 59;
            this.buttonPlusHourAfter.Tag = "";
            this.buttonPlusHourAfter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseDown);
            this.buttonPlusHourAfter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinButton_MouseUp);
            // 
            // textBoxMinuteExact
            // 
            this.textBoxMinuteExact.Location = new System.Drawing.Point(303, 50);
            this.textBoxMinuteExact.MaxLength = 2;
            this.textBoxMinuteExact.Name = "textBoxMinuteExact";
            this.textBoxMinuteExact.Size = new System.Drawing.Size(27, 21);
            this.textBoxMinuteExact.TabIndex = 58;
            this.textBoxMinuteExact.Text = "0";
            this.textBoxMinuteExact.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(249, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "minutes";
            // 
            // textBoxHourExact
            // 
            this.textBoxHourExact.Location = new System.Drawing.Point(191, 50);
            this.textBoxHourExact.MaxLength = 2;
            this.textBoxHourExact.Name = "textBoxHourExact";
            this.textBoxHourExact.Size = new System.Drawing.Size(27, 21);
            this.textBoxHourExact.TabIndex = 56;
            this.textBoxHourExact.Text = "0";
            this.textBoxHourExact.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(146, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 55;
            this.label9.Text = "hours";
            // 
            // textBoxMinuteAfter
            // 
            this.textBoxMinuteAfter.Location = new System.Drawing.Point(303, 18);
            this.textBoxMinuteAfter.MaxLength = 2;
            this.textBoxMinuteAfter.Name = "textBoxMinuteAfter";
            this.textBoxMinuteAfter.Size = new System.Drawing.Size(27, 21);
            this.textBoxMinuteAfter.TabIndex = 54;
            this.textBoxMinuteAfter.Text = "0";
            this.textBoxMinuteAfter.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(249, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "minutes,";
            // 
            // textBoxHourAfter
            // 
            this.textBoxHourAfter.Location = new System.Drawing.Point(191, 18);
            this.textBoxHourAfter.MaxLength = 2;
            this.textBoxHourAfter.Name = "textBoxHourAfter";
            this.textBoxHourAfter.Size = new System.Drawing.Size(27, 21);
            this.textBoxHourAfter.TabIndex = 52;
            this.textBoxHourAfter.Text = "0";
            this.textBoxHourAfter.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(146, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "hours,";
            // 
            // radioButtonAtTime
            // 
            this.radioButtonAtTime.Location = new System.Drawing.Point(13, 52);
            this.radioButtonAtTime.Name = "radioButtonAtTime";
            this.radioButtonAtTime.Size = new System.Drawing.Size(120, 17);
            this.radioButtonAtTime.TabIndex = 50;
            this.radioButtonAtTime.Text = "At specified time:";
            this.radioButtonAtTime.UseVisualStyleBackColor = true;
            this.radioButtonAtTime.CheckedChanged += new System.EventHandler(this.radioButton_SelectedStateChanged);
            // 
            // radioButtonAfterTimeExpires
            // 
            this.radioButtonAfterTimeExpires.Checked = true;
            this.radioButtonAfterTimeExpires.Location = new System.Drawing.Point(13, 20);
            this.radioButtonAfterTimeExpires.Name = "radioButtonAfterTimeExpires";
            this.radioButtonAfterTimeExpires.Size = new System.Drawing.Size(128, 17);
            this.radioButtonAfterTimeExpires.TabIndex = 49;
            this.radioButtonAfterTimeExpires.TabStop = true;
            this.radioButtonAfterTimeExpires.Text = "After time expires:";
            this.radioButtonAfterTimeExpires.UseVisualStyleBackColor = true;
            this.radioButtonAfterTimeExpires.CheckedChanged += new System.EventHandler(this.radioButton_SelectedStateChanged);
            // 
            // StepScheduleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxAdditionalOptions);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "StepScheduleControl";
            this.Size = new System.Drawing.Size(373, 383);
            this.groupBoxAdditionalOptions.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
		}
	}
}
