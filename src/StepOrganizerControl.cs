using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonServices;

namespace SytaVik
{
    /// <summary>
    /// Элемент управления, позволяющий редактировать детали класса ORGANIZER.
    /// </summary>
    public partial class StepOrganizerControl : UserControl
    {
        private const int MIN_MINUTES = 1;
        private const int MAX_MINUTES = 99;

        private const int MIN_SECONDS = 0;
        private const int MAX_SECONDS_WITH_MINUTE = 59;
        private const int MAX_SECONDS_WITHOUT_MINUTE = 30;

        private const int SPIN_TIMER_THRESHOLD = 6;
        private const int SPIN_TIMER_INTERVAL = 50;

        private MusicPlayer player;
        private Timer btnTimer;
        private TextBox textBoxBeingChanged;
        private int action;
        private int timerCounter;
        private int spinValue;
        private int minValue;
        private int maxValue;
        private Color commonColor;
        private Color errorColor;

        /// <summary>
        /// Возвращает признак того, что при проверке введённых данных надо
        /// предупреждать о наличии пустого поля с текстом напоминания.
        /// </summary>
        public bool IsNotifyAboutTextEmpty
        {
            // Whitespace-only text counts as empty, so a reminder of only spaces still triggers
            // the warning.
            get { return String.IsNullOrEmpty(tbRemindText.Text.Trim()); }
        }

        /// <summary>
        /// Создаёт экземпляр элемента управления для заполнения дополнительной
        /// информации о заявке на запуск.
        /// </summary>
        public StepOrganizerControl()
        {
            player = new MusicPlayer();
            btnTimer = new Timer();
            // The colours are set before any text is loaded, because SetOrganizerInfo raises
            // TextChanged, and that handler compares against them.
            commonColor = SystemColors.Window;
            errorColor = Color.LightPink;

            InitializeComponent();
            player.PlayEnded += new EventHandler(player_PlayEnded);
        }

        /// <summary>
        /// Создаёт экземпляр элемента управления для редактирования заявки.
        /// </summary>
        public StepOrganizerControl(bool isEdit, Task task)
            : this()
        {
            if (isEdit && task.OrganizerInfo != null)
                SetOrganizerInfo(task.OrganizerInfo);

            SetStateOfControls();

            // A new task has no saved sound, so the first built-in sound is preselected and
            // GetOrganizerInfo never stores an index of -1 from this path.
            if (cbStandardSound.SelectedIndex < 0)
                cbStandardSound.SelectedIndex = 0;

            // The timer runs every 50 ms; the hold delay in btnTimer_Tick is counted in these
            // ticks.
            btnTimer.Interval = SPIN_TIMER_INTERVAL;
            btnTimer.Tick += new EventHandler(btnTimer_Tick);
        }

        /// <summary>
        /// Устанавливает состояния элементов управления этого окна.
        /// </summary>
        private void SetStateOfControls()
        {
            // Repeat and pause settings matter only when a sound is chosen, so they are disabled
            // for "no sound".
            gbSoundParamsPanel.Enabled = rbSoundStandard.Checked || rbSoundCustom.Checked;

            cbStandardSound.Enabled = btnStandardPlay.Enabled = rbSoundStandard.Checked;
            tbSoundFile.Enabled = btnSoundFile.Enabled = btnCustomPlay.Enabled = rbSoundCustom.Checked;
        }

        /// <summary>
        /// Изменяет на единицу значение в текстовом поле, выбранном при нажатии
        /// пользователем на кнопки UP/DOWN, в пределах допустимого диапазона
        /// и возвращает получившееся значение.
        /// </summary>
        private int StepValue()
        {
            int value = 0;

            // The text box is read and written through the main form's dispatcher, and the result
            // is copied out through the captured local.
            Dispatcher.Invoke(MainForm.GetInstance(), delegate()
            {
                value = Convert.ToInt32(textBoxBeingChanged.Text);
                // An action of 1 raises the value and 2 lowers it, and neither moves it past the
                // current bound, so the value stays at the bound.
                if (action == 1 && value < maxValue) value++;
                if (action == 2 && value > minValue) value--;
                textBoxBeingChanged.Text = value.ToString();
            });

            return value;
        }

        /// <summary>
        /// Возвращает признак того, что текстовые поля, содержащие числовые значения,
        /// величин, необходимых для определения интервалов звучания сигнала, прошли
        /// проверку на корректность введённых данных.
        /// </summary>
        public bool IsValidationSuccess()
        {
            // The background colours set in TextBox_TextChanged are the validation state itself,
            // so any code that recolours these boxes changes this result.
            return tbSoundRepeatAmount.BackColor == commonColor
                && tbPauseMinutes.BackColor == commonColor
                && tbPauseSeconds.BackColor == commonColor;
        }

        /// <summary>
        /// Возвращает сведения о напоминании для использования в качестве
        /// свойства класса ORGANIZER.
        /// </summary>
        public OrganizerInfo GetOrganizerInfo()
        {
            OrganizerInfo inf = new OrganizerInfo();
            inf.RemindAboutText = tbRemindText.Text;

            if (rbSoundNone.Checked)
                inf.SoundMode = SoundMode.None;
            else if (rbSoundStandard.Checked)
                inf.SoundMode = SoundMode.Standard;
            else if (rbSoundCustom.Checked)
                inf.SoundMode = SoundMode.Custom;

            inf.StandardSoundIndex = cbStandardSound.SelectedIndex;
            inf.CustomSoundFileName = tbSoundFile.Text;

            // Int32.Parse throws on non-numeric text, so call this only after IsValidationSuccess
            // has returned true.
            inf.SoundRepeatAmount = Int32.Parse(tbSoundRepeatAmount.Text);
            inf.PauseMinutes = Int32.Parse(tbPauseMinutes.Text);
            inf.PauseSeconds = Int32.Parse(tbPauseSeconds.Text);

            return inf;
        }

        /// <summary>
        /// Устанавливает сведения о напоминании на основании значений свойств,
        /// содержащихся в переданном экземпляре класса ORGANIZER.
        /// </summary>
        public void SetOrganizerInfo(OrganizerInfo inf)
        {
            tbRemindText.Text = inf.RemindAboutText;

            if (inf.SoundMode == SoundMode.None)
                rbSoundNone.Checked = true;
            else if (inf.SoundMode == SoundMode.Standard)
                rbSoundStandard.Checked = true;
            else if (inf.SoundMode == SoundMode.Custom)
                rbSoundCustom.Checked = true;

            // A ComboBox accepts only -1 or an index below its item count, so here only -1 through
            // 9 are accepted.
            cbStandardSound.SelectedIndex = inf.StandardSoundIndex;
            tbSoundFile.Text = inf.CustomSoundFileName;
            tbSoundRepeatAmount.Text = inf.SoundRepeatAmount.ToString();
            tbPauseMinutes.Text = inf.PauseMinutes.ToString();
            tbPauseSeconds.Text = inf.PauseSeconds.ToString();
        }

        /// <summary>
        /// The owner must call this on close, or a test sound keeps playing after the panel is
        /// gone.
        /// </summary>
        public void HandleControlClose()
        {
            player.Stop();
        }

        /// <summary>
        /// Обрабатывает событие периодического опроса состояния кнопки,
        /// находящейся в нажатом состоянии.
        /// </summary>
        private void btnTimer_Tick(object sender, EventArgs e)
        {
            // Увеличение значения при задержке указателя на кнопке больше заданного периода

            if (timerCounter == 0) spinValue = StepValue();
            timerCounter++;

            // MouseDown applies the first step with timerCounter at 0, and each tick adds one, so
            // auto-repeat starts once timerCounter exceeds 6. That is 6 × 50 ms = 300 ms of holding,
            // then one step every 50 ms.
            if (timerCounter > SPIN_TIMER_THRESHOLD)
            {
                // изменение значения в поле, если кнопка ещё нажата

                if (spinValue > minValue && spinValue < maxValue)
                {
                    spinValue = StepValue();
                }
                else
                {
                    btnTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Переключает кнопки воспроизведения и остановки стандартного сигнала.
        /// </summary>
        private void InitPlayButtons(bool isPlay)
        {
            // Each play and stop pair shares one location, so toggling Visible swaps which of the
            // two is shown.
            btnStandardPlay.Visible = isPlay;
            btnStandardStop.Visible = !isPlay;
        }

        /// <summary>
        /// Переключает кнопки воспроизведения и остановки сигнала из файла пользователя.
        /// </summary>
        private void InitCustomButtons(bool isPlay)
        {
            btnCustomPlay.Visible = isPlay;
            btnCustomStop.Visible = !isPlay;
        }

        /// <summary>
        /// Воспроизводит стандартный сигнал напоминания.
        /// </summary>
        private void btnStandardPlay_Click(object sender, EventArgs e)
        {
            string soundFile = MusicUtils.GetStandardSoundFileNameByIndex(cbStandardSound.SelectedIndex);

            if (File.Exists(soundFile))
            {
                player.Play(soundFile);
                // Starting the built-in sound resets the file sound's button to play, so at most
                // one stop button is visible.
                InitPlayButtons(false);
                InitCustomButtons(true);
            }
        }

        /// <summary>
        /// Воспроизводит сигнал напоминания, хранящийся в файле, указанном пользователем.
        /// </summary>
        private void btnCustomPlay_Click(object sender, EventArgs e)
        {
            string soundFile = tbSoundFile.Text.Trim();

            // A missing file does nothing. A failure inside Play is ignored and leaves the buttons
            // as they were.
            if (File.Exists(soundFile))
            {
                try
                {
                    player.Play(soundFile);
                    InitPlayButtons(true);
                    InitCustomButtons(false);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Останавливает воспроизведение сигнала напоминания.
        /// </summary>
        private void btnSilence_Click(object sender, EventArgs e)
        {
            player.Stop();
            InitPlayButtons(true);
            InitCustomButtons(true);
        }

        /// <summary>
        /// Обрабатывает событие выбора варианта звукового сигнала.
        /// </summary>
        private void any_CheckedChanged(object sender, EventArgs e)
        {
            SetStateOfControls();
        }

        /// <summary>
        /// Открывает окно выбора файла, содержащего сигнал напоминания.
        /// </summary>
        private void btnSoundFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = "mp3";
            dlg.Multiselect = false;
            dlg.Filter = "Звуковые файлы (mp3)|*.mp3";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string fileName = dlg.FileName;
                tbSoundFile.Text = fileName;
            }
        }

        /// <summary>
        /// Обрабатывает событие окончания воспроизведения сигнала напоминания.
        /// </summary>
        private void player_PlayEnded(object sender, EventArgs e)
        {
            // The end of playback, however it stopped, returns both pairs to their play buttons.
            InitPlayButtons(true);
            InitCustomButtons(true);
        }

        /// <summary>
        /// Обрабатывает событие нажатия пользователем на кнопку увеличения/уменьшения
        /// значения в числовом поле.
        /// </summary>
        private void btnInc_MouseDown(object sender, MouseEventArgs e)
        {
            PNGButton btn = (PNGButton)sender;
            string name = btn.Name;

            // определение текстового поля для изменения из состава
            if (name == "btnRepeatAmountUp" || name == "btnRepeatAmountDown")
                textBoxBeingChanged = tbSoundRepeatAmount;
            if (name == "btnPauseMinutesUp" || name == "btnPauseMinutesDown")
                textBoxBeingChanged = tbPauseMinutes;
            if (name == "btnPauseSecondsUp" || name == "btnPauseSecondsDown")
                textBoxBeingChanged = tbPauseSeconds;

            if (name == "btnRepeatAmountUp" || name == "btnPauseMinutesUp" || name == "btnPauseSecondsUp")
                action = 1; // увеличить
            if (name == "btnRepeatAmountDown" || name == "btnPauseMinutesDown" || name == "btnPauseSecondsDown")
                action = 2; // уменьшить

            if (name == "btnRepeatAmountUp" || name == "btnRepeatAmountDown")
            {
                minValue = MIN_MINUTES;
                maxValue = MAX_MINUTES;
            }

            if (name == "btnPauseMinutesUp" || name == "btnPauseMinutesDown")
            {
                minValue = MIN_SECONDS;
                maxValue = MAX_SECONDS_WITHOUT_MINUTE;
            }

            if (name == "btnPauseSecondsUp" || name == "btnPauseSecondsDown")
            {
                minValue = MIN_SECONDS;
                maxValue = MAX_SECONDS_WITH_MINUTE;
            }

            // заменяем на начальное значения при undef в текстовом поле
            if (!CommonUtils.CheckForNumeric(textBoxBeingChanged.Text))
                textBoxBeingChanged.Text = textBoxBeingChanged == tbSoundRepeatAmount ? "1" : "0";

            // на максимальное при превышении максимального значения
            if (!CommonUtils.CheckForNumeric(textBoxBeingChanged.Text) || Int32.Parse(textBoxBeingChanged.Text) > maxValue)
                textBoxBeingChanged.Text = maxValue.ToString();

            // сбрасываем счётчик задержки
            timerCounter = 0;
            // The first step is applied at once on press, so a short click still changes the value
            // by one.
            btnTimer_Tick(this, EventArgs.Empty);
            btnTimer.Start(); // после 300мс нажатия начнёт применять автоувеличение/автоуменьшение
        }

        /// <summary>
        /// Обрабатывает событие отпускания кнопки увеличения/уменьшения значения
        /// в числовом поле.
        /// </summary>
        private void btnInc_MouseUp(object sender, MouseEventArgs e)
        {
            // выключаем таймер
            btnTimer.Stop();
        }

        /// <summary>
        /// Проверяет корректность введённых данных.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            //*** проверка корректности ввода длительности сигнала при воспроизведении,
            //*** в противном случае поле подсвечивается как ошибочное

            int minAllowed = 0
              , maxAllowed = 0
              ;

            TextBox tbThis = (TextBox)sender;

            // Allowed ranges here: repeat count 1 to 99, the minutes box 0 to 30, the seconds box
            // 0 to 59.
            if (tbThis.Name == "tbSoundRepeatAmount")
            {
                minAllowed = MIN_MINUTES;
                maxAllowed = MAX_MINUTES;
            }

            if (tbThis.Name == "tbPauseMinutes")
            {
                minAllowed = MIN_SECONDS;
                maxAllowed = MAX_SECONDS_WITHOUT_MINUTE;
            }

            if (tbThis.Name == "tbPauseSeconds")
            {
                minAllowed = MIN_SECONDS;
                maxAllowed = MAX_SECONDS_WITH_MINUTE;
            }

            int buf;

            // Empty or non-numeric text fails TryParse and is marked as an error, just like an
            // out-of-range number.
            bool ok = Int32.TryParse(tbThis.Text, out buf)
              && buf >= minAllowed
              && buf <= maxAllowed;

            // This colour is what IsValidationSuccess reads.
            tbThis.BackColor = ok ? commonColor : errorColor;
        }
    }
}
