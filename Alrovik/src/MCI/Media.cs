namespace Alrovik.MCI
{
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Plays one audio file through MCI command strings (winmm.dll's mciSendString). Positions are
    /// in whole seconds.
    /// </summary>
    public class Media
    {
        private static int _count;
        private readonly string _alias;

        public event PositionEventHandler PositionChanged;

        public Media()
        {
            _alias = "alrovik" + (++_count);
        }

        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        private static extern int mciSendString(string command, StringBuilder returnValue, int returnLength, System.IntPtr hwndCallback);

        private string Send(string command)
        {
            StringBuilder result = new StringBuilder(128);
            return mciSendString(command, result, result.Capacity, System.IntPtr.Zero) == 0 ? result.ToString() : string.Empty;
        }

        public void Open(string file)
        {
            Close();
            Send(string.Format("open \"{0}\" type mpegvideo alias {1}", file, _alias));
            Send(string.Format("set {0} time format milliseconds", _alias));
        }

        public void Close()
        {
            Send("close " + _alias);
        }

        public void Play()
        {
            Send("play " + _alias);
        }

        public void Stop()
        {
            Send("stop " + _alias);
        }

        /// <summary>
        /// True pauses; false resumes.
        /// </summary>
        public bool Pause
        {
            get { return Status() == "paused"; }
            set { Send((value ? "pause " : "resume ") + _alias); }
        }

        public int Position
        {
            get
            {
                int ms;
                return int.TryParse(Send(string.Format("status {0} position", _alias)), out ms) ? ms / 1000 : 0;
            }
            set
            {
                // While playing, playback goes on from the new place; otherwise it only moves there.
                Send(Status() == "playing"
                    ? string.Format("play {0} from {1}", _alias, value * 1000)
                    : string.Format("seek {0} to {1}", _alias, value * 1000));
                if (PositionChanged != null)
                    PositionChanged(this, new PositionChangedEventArgs(value));
            }
        }

        /// <summary>
        /// MCI's mode string: "playing", "paused" or "stopped"; empty when nothing is open.
        /// </summary>
        public string Status()
        {
            return Send(string.Format("status {0} mode", _alias));
        }
    }
}
