// Stand-in for the audio player of CommonServices: these machines have no sound device. It "plays"
// a file for the length the file gives (a WAV header's data size and byte rate; for other files
// their size at 128 kbit/s) and then raises PlayEnded on the thread that called Play.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CommonServices
{
    public class MusicPlayer
    {
        private const int OtherFilesBytesPerSecond = 128000 / 8;
        private Timer _timer;

        public event EventHandler PlayEnded;

        public void Play(string file)
        {
            StopTimer();
            _timer = new Timer();
            _timer.Interval = Math.Max(1, GetDurationMilliseconds(file));
            _timer.Tick += delegate { Stop(); };
            _timer.Start();
        }

        public void Stop()
        {
            if (StopTimer() && PlayEnded != null)
                PlayEnded(this, EventArgs.Empty);
        }

        private bool StopTimer()
        {
            if (_timer == null)
                return false;
            _timer.Dispose();
            _timer = null;
            return true;
        }

        private static int GetDurationMilliseconds(string file)
        {
            byte[] bytes = File.ReadAllBytes(file);
            if (bytes.Length >= 12 && Encoding.ASCII.GetString(bytes, 0, 4) == "RIFF" && Encoding.ASCII.GetString(bytes, 8, 4) == "WAVE")
            {
                int byteRate = 0;
                for (int pos = 12; pos + 8 <= bytes.Length; pos += 8 + BitConverter.ToInt32(bytes, pos + 4))
                {
                    string id = Encoding.ASCII.GetString(bytes, pos, 4);
                    if (id == "fmt ")
                        byteRate = BitConverter.ToInt32(bytes, pos + 16);
                    else if (id == "data" && byteRate > 0)
                        return (int)(BitConverter.ToInt32(bytes, pos + 4) * 1000L / byteRate);
                }
            }
            return (int)(bytes.Length * 1000L / OtherFilesBytesPerSecond);
        }
    }
}
