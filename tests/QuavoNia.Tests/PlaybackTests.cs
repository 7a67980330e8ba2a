/*
 * Drives MainForm's playback controls through command-line options, clicks and control values, and
 * checks both the form's state and the messages it puts on the environment bus. Two receivers,
 * registered once for the fixture, record every playback command and every current-time indication
 * into static lists, which are emptied before each test. Sent turns the recorded commands into
 * short strings and empties the list, so each call shows only what was sent since the last one.
 * Direction samples the recorded times over half a second to tell whether the clock runs forward,
 * backward or stands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using VideoOS.Platform;
using VideoOS.Platform.Messaging;
using Message = VideoOS.Platform.Messaging.Message;

namespace QuavoNia.Tests
{
    /// <summary>
    /// MainForm never unregisters its receiver, so the forms of earlier tests still see the
    /// clock's time: the -until test runs in 2030, after every other test's times.
    /// </summary>
    public class PlaybackTests : FormTests
    {
        /// <summary>
        /// Filled by the receivers registered in Listen. They are static so the receiver lambdas
        /// and the static helpers share them.
        /// </summary>
        private static readonly List<PlaybackCommandData> Commands = new List<PlaybackCommandData>();
        private static readonly List<DateTime> Times = new List<DateTime>();
        /// <summary>
        /// Start and StartText are the same instant. StartText uses the dash-separated form that
        /// -goto accepts; the first test shows a space-separated value being refused.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2024, 5, 6, 7, 8, 9);
        private const string StartText = "2024-05-06-07-08-09";

        [OneTimeSetUp]
        public void Listen()
        {
            // Returning null sends no reply. Each cast assumes the data type that its message id
            // carries.
            EnvironmentManager.Instance.RegisterReceiver((message, destination, sender) =>
            {
                Commands.Add((PlaybackCommandData)message.Data);
                return null;
            }, new MessageIdFilter("SmartClient.PlaybackCommand"));
            EnvironmentManager.Instance.RegisterReceiver((message, destination, sender) =>
            {
                Times.Add((DateTime)message.Data);
                return null;
            }, new MessageIdFilter("SmartClient.PlaybackCurrentTimeIndication"));
        }

        /// <summary>
        /// Runs before each test, so a test sees only the messages sent after it starts.
        /// </summary>
        [SetUp]
        public void Clear()
        {
            Commands.Clear();
            Times.Clear();
        }

        public override void Close()
        {
            // Stops playback before the base close, so the clock is not left running.
            EnvironmentManager.Instance.SendMessage(new Message("SmartClient.PlaybackCommand", new PlaybackCommandData { Command = "PlayStop" }));
            base.Close();
        }

        private static string[] Sent()
        {
            // A Goto is shown with its time in sortable form, for example "Goto
            // 2024-05-06T07:08:09". Every other command is shown as its name and speed, for
            // example "PlayForward 1".
            string[] sent = Commands.Select(command => command.Command == "Goto"
                ? "Goto " + command.DateTime.ToString("s") : command.Command + " " + command.Speed).ToArray();
            // Emptying the list means the next call returns only commands sent after this one.
            Commands.Clear();
            return sent;
        }

        private static void Click(MainForm form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Playing: play, reverse and goto disabled, pause and stop enabled; idle the reverse.</summary>
        private static void AssertPlaying(MainForm form, bool playing)
        {
            // The button order here matches the expected pattern below.
            var enabled = new[] { "playForwardButton", "playBackwardButton", "gotoButton", "pauseButton", "stopButton" }
                .Select(button => Get<Button>(form, button).Enabled);
            Assert.That(enabled, Is.EqualTo(new[] { !playing, !playing, !playing, playing, playing }));
        }

        /// <summary>The clock's times over the next half second: rising, falling or standing.</summary>
        private static int Direction()
        {
            Times.Clear();
            // The condition never holds, so this only waits the half second while time indications
            // accumulate.
            Ui.Until(() => false, 500);
            // With fewer than two samples there is no movement to measure, so the clock counts as
            // standing.
            if (Times.Count < 2)
                return 0;
            // The sign of last minus first gives the direction: samples at 07:08:09 then 07:08:10
            // give 1.
            return Math.Sign((Times.Last() - Times.First()).Ticks);
        }

        [Test]
        public void GotoStartsPlaybackAtThatTimeAndABadValueStaysLive()
        {
            var form = Show("-goto", StartText);
            Assert.That(Get<DateTimePicker>(form, "dateTimePicker1").Value, Is.EqualTo(Start));
            Assert.That(Get<DateTimePicker>(form, "dateTimePicker2").Value, Is.EqualTo(Start));
            var bottom = Get<SplitContainer>(form, "splitContainer3");
            // The bottom splitter sits 68 pixels above the container's bottom and the second
            // splitter is at zero. The first container's right panel starts at or past its width,
            // so it is out of view.
            Assert.That(bottom.SplitterDistance, Is.EqualTo(bottom.Height - 68));
            Assert.That(Get<SplitContainer>(form, "splitContainer2").SplitterDistance, Is.EqualTo(0));
            var ptz = Get<SplitContainer>(form, "splitContainer1");
            Assert.That(ptz.Panel2.Left, Is.GreaterThanOrEqualTo(ptz.Width));
            Assert.That(Viewer(form).EnableVisibleHeader, Is.True);
            Assert.That(Sent(), Is.EqualTo(new[] { "Goto 2024-05-06T07:08:09", "PlayForward 1" }));
            AssertPlaying(form, true);
            Assert.That(EnvironmentManager.Instance.Mode, Is.EqualTo(Mode.ClientPlayback));
            Assert.That(Direction(), Is.EqualTo(1));
            // Playback began at the goto time: the first sample falls within five seconds of
            // Start.
            Assert.That(Times.First(), Is.InRange(Start, Start.AddSeconds(5)));

            // A space-separated time is not accepted, so the form stays in live mode with no
            // header.
            form = Show("-goto", "2024-05-06 07:08:09");
            Assert.That(EnvironmentManager.Instance.Mode, Is.EqualTo(Mode.ClientLive));
            Assert.That(Viewer(form).EnableVisibleHeader, Is.False);
        }

        [Test]
        public void UntilClicksStopOnceTheClockReachesIt()
        {
            var until = new DateTime(2030, 1, 1, 0, 0, 2);
            var form = Show("-goto", "2030-01-01-00-00-00", "-until", "2030-01-01-00-00-02");
            // Waits up to ten seconds for the third command, the stop sent once the clock reaches
            // the until time.
            Ui.Until(() => Commands.Count >= 3, 10000);
            Assert.That(Sent(), Is.EqualTo(new[] { "Goto 2030-01-01T00:00:00", "PlayForward 1", "PlayStop 1" }));
            Assert.That(Times.Last(), Is.GreaterThanOrEqualTo(until));
            AssertPlaying(form, false);
            Assert.That(Direction(), Is.EqualTo(0));
        }

        [Test]
        public void PlayForwardReversePauseAndStopDriveTheClock()
        {
            // The end time equals the start, so playback stops at once and play must clear it.
            var form = Show("-goto", StartText, "-until", StartText);
            // Goto, play and the immediate stop arrive first. They are discarded so that only the
            // clicks' commands are checked.
            Ui.Until(() => Commands.Count >= 3);
            Commands.Clear();

            Click(form, "playForwardButton");
            Assert.That(Sent(), Is.EqualTo(new[] { "PlayForward 1" }));
            AssertPlaying(form, true);
            Assert.That(Direction(), Is.EqualTo(1));
            // While playing, no further commands are sent without a click.
            Assert.That(Sent(), Is.Empty);

            Click(form, "pauseButton");
            Assert.That(Sent(), Is.EqualTo(new[] { "PlayStop 1" }));
            AssertPlaying(form, false);
            Assert.That(Direction(), Is.EqualTo(0));

            Click(form, "playBackwardButton");
            Assert.That(Sent(), Is.EqualTo(new[] { "PlayReverse 1" }));
            AssertPlaying(form, true);
            Assert.That(Direction(), Is.EqualTo(-1));

            Click(form, "stopButton");
            Assert.That(Sent(), Is.EqualTo(new[] { "PlayStop 1" }));
            AssertPlaying(form, false);
            Assert.That(Direction(), Is.EqualTo(0));
        }

        [Test]
        public void SpeedIsTwoToTheValueLessFourAndIsResentWhilePlaying()
        {
            var form = Show("-goto", StartText);
            Commands.Clear();
            var speed = Get<TrackBar>(form, "speedTrackBar");
            // Each value v gives speed 2^(v-4): 0 gives 0.0625, 4 gives 1 and 8 gives 16. Each
            // change is sent at once while playing forward.
            for (int value = 0; value <= 8; value++)
                speed.Value = value;
            Assert.That(Sent(), Is.EqualTo(new[] { 0.0625, 0.125, 0.25, 0.5, 1, 2, 4, 8, 16 }.Select(rate => "PlayForward " + rate)));
            Assert.That(Direction(), Is.EqualTo(1));
            // At 16 times speed, half a second of sampling should span about 8 seconds of clock
            // time, well above 4.
            Assert.That((Times.Last() - Times.First()).TotalSeconds, Is.GreaterThan(4), "16 times as fast as real time");

            Click(form, "pauseButton");
            Commands.Clear();
            // While paused, the change is not sent but is kept: 5 gives 2^(5-4) = 2, which the
            // next reverse carries.
            speed.Value = 5;
            Assert.That(Sent(), Is.Empty);
            Click(form, "playBackwardButton");
            Assert.That(Sent(), Is.EqualTo(new[] { "PlayReverse 2" }));
        }

        [Test]
        public void GotoButtonSendsTheFirstPickersDateWithTheSecondsTimeAndClearsTheEndTime()
        {
            var form = Show("-goto", StartText, "-until", "2024-05-06-07-08-20");
            Click(form, "pauseButton");
            Commands.Clear();
            Get<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(2023, 1, 2, 3, 4, 5, 678);
            Get<DateTimePicker>(form, "dateTimePicker2").Value = new DateTime(2022, 6, 7, 8, 9, 10, 500);
            Click(form, "gotoButton");
            // The date comes from the first picker and the time of day from the second, with
            // fractional seconds dropped: 2023-01-02 combined with 08:09:10.500 gives
            // 2023-01-02T08:09:10.
            Assert.That(Commands.Single().DateTime, Is.EqualTo(new DateTime(2023, 1, 2, 8, 9, 10)));
            Assert.That(Sent(), Is.EqualTo(new[] { "Goto 2023-01-02T08:09:10" }));
            // The private end-time field is read directly to show that goto cleared it.
            Assert.That(Get<DateTime?>(form, "_untilTime"), Is.Null);
        }

        [Test]
        public void ChoosingAPlaybackCameraShowsItWithItsHeader()
        {
            var form = Show("-camera", Vms.FrontDoor);
            var before = Viewer(form);
            // Index 1 of the combo is the parking-lot camera. Choosing it switches to playback and
            // replaces the viewer, but does not start playing.
            Get<ComboBox>(form, "playCamComboBox").SelectedIndex = 1;
            Assert.That(EnvironmentManager.Instance.Mode, Is.EqualTo(Mode.ClientPlayback));
            Assert.That(Viewer(form), Is.Not.SameAs(before));
            Assert.That(Viewer(form).EnableVisibleHeader, Is.True);
            Assert.That(Viewer(form).CameraFQID.ObjectId, Is.EqualTo(new Guid(Vms.ParkingLot)));
            Assert.That(Connected(Viewer(form)), Is.True);
            Assert.That(form.Text, Is.EqualTo("Parking lot"));
            AssertPlaying(form, false);
        }
    }
}
