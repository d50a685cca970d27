using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using CommonServices;

namespace SytaVik {
    public partial class OrganizerForm : Form {
        private OrganizerInfo _organizerInfo;
        private MusicPlayer _player;
        private int _playCount;
        private bool _closing;
        private ManualResetEvent _waitingEvent;
        private Point _dragStart;
        private bool _dragging;
        private Task _task;

        public Task Task {
            get { return _task; }
            set { _task = value; }
        }

        public ManualResetEvent WaitingEvent {
            get { return _waitingEvent; }
            set { _waitingEvent = value; }
        }

        public OrganizerForm() {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
            base.OnClosing(e);
            _closing = true;
            if (_player != null)
                _player.Stop();
        }

        public void HandleFormLoad() {
            _organizerInfo = Task.OrganizerInfo;
            lblText.Text = _organizerInfo.RemindAboutText;
            InitPlaying();
        }

        private void InitPlaying() {
            if (_player != null)
                _player.PlayEnded -= player_PlayEnded;

            string fn = GetSoundFileName();
            if (System.IO.File.Exists(fn)) {
                _player = new MusicPlayer();
                _player.PlayEnded += player_PlayEnded;
                _player.Play(fn);
            }
            else {
                _waitingEvent.Set();
            }
        }

        private void WaitAndDoEvents(int milliseconds) {
            DateTime dt = DateTime.Now;
            while (DateTime.Now.Subtract(dt).TotalMilliseconds <= milliseconds) {
                Application.DoEvents();
            }
        }

        private string GetSoundFileName() {
            string ret = null;
            if (_organizerInfo.SoundMode == SoundMode.Standard) {
                ret = MusicUtils.GetStandardSoundFileNameByIndex(_organizerInfo.StandardSoundIndex);
            }
            else if (_organizerInfo.SoundMode == SoundMode.Custom) {
                ret = _organizerInfo.CustomSoundFileName;
            }
            return ret;
        }

        void player_PlayEnded(object sender, EventArgs e) {
            if (_closing) return;

            _playCount++;
            if (_playCount < _organizerInfo.SoundRepeatAmount) {
                TimeSpan ts = new TimeSpan(0, _organizerInfo.PauseMinutes, _organizerInfo.PauseSeconds);
                int tsMilliseconds = (int)ts.TotalMilliseconds;
                WaitAndDoEvents(tsMilliseconds);
                if (!_closing)
                    InitPlaying();
            }
            else {
                _waitingEvent.Set();
            }
        }

        private void btnOK_MouseClick(object sender, MouseEventArgs e) {
            Close();
            _waitingEvent.Set();
        }

        private void pbMain_MouseDown(object sender, MouseEventArgs e) {
            _dragging = true;
            _dragStart = new Point(e.X, e.Y);

        }

        private void pbMain_MouseUp(object sender, MouseEventArgs e) {
            _dragging = false;
        }

        private void pbMain_MouseMove(object sender, MouseEventArgs e) {
            if (_dragging) {
                Point scrPt = this.PointToScreen(new Point(e.X, e.Y));
                scrPt.Offset((_dragStart.X) * -1, (_dragStart.Y + System.Windows.Forms.SystemInformation.BorderSize.Height) * -1);
                this.Location = scrPt;
            }
        }

    }
}
