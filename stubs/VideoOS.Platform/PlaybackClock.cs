// Stand-in for the playback engine of the VideoOS.Platform SDK (see Platform.cs): a clock that
// the playback commands drive and that tells its time to the receivers while it runs.
using System;
using System.Windows.Forms;
using VideoOS.Platform.Messaging;
using Message = VideoOS.Platform.Messaging.Message;

namespace VideoOS.Platform.Playback
{
    public class PlaybackClock
    {
        internal static readonly PlaybackClock Instance = new PlaybackClock();

        private readonly Timer _timer = new Timer { Interval = 100 };
        private DateTime _time = DateTime.Now;
        private DateTime _lastAdvance = DateTime.Now;
        private int _direction = 1;
        private double _speed = 1;

        private PlaybackClock()
        {
            _timer.Tick += (sender, e) =>
                EnvironmentManager.Instance.SendMessage(new Message("SmartClient.PlaybackCurrentTimeIndication", CurrentTime));
        }

        public DateTime CurrentTime
        {
            get
            {
                Advance();
                return _time;
            }
        }

        /// <summary>Moves the time on by the real time since the last advance, while the clock runs.</summary>
        private void Advance()
        {
            DateTime now = DateTime.Now;
            if (_timer.Enabled)
                _time = _time.AddTicks((long)((now - _lastAdvance).Ticks * _speed * _direction));
            _lastAdvance = now;
        }

        /// <summary>
        /// Goto sets the time, PlayForward and PlayReverse run the clock at the command's speed,
        /// PlayStop stops it, and any other command is not recognised and changes nothing.
        /// </summary>
        internal void Run(PlaybackCommandData command)
        {
            Advance();
            switch (command.Command)
            {
                case "Goto":
                    _time = command.DateTime;
                    return;
                case "PlayStop":
                    _timer.Stop();
                    return;
                case "PlayForward":
                    _direction = 1;
                    break;
                case "PlayReverse":
                    _direction = -1;
                    break;
                default:
                    return;
            }
            _speed = command.Speed;
            _timer.Start();
        }
    }
}
