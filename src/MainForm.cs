/*
 * Shows one camera's live or recorded video, configured from command-line style options. On load
 * the form resets its fields with DefaultParameters and passes Args to ProcessParameters, which
 * loads tooltip translations, connects to one server, rebuilds the image viewer and either stays
 * live or jumps to a playback time. The combo boxes swap the viewer to another camera, and the
 * PTZ, zoom, focus and preset controls send control messages to the camera held in Shared.Camera.
 * The play buttons, the speed bar and the time-indication receiver share playback state through
 * EnablePlayButtons, _playbackCommand and _untilTime.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using VideoOS.Platform;
using VideoOS.Platform.Live;
using VideoOS.Platform.Messaging;
using VideoOS.Platform.Client;

using System.Globalization;
using Message = VideoOS.Platform.Messaging.Message;


namespace QuavoNia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Has the same signature as ProcessParameters, so a ProcessParameters call can be wrapped
        /// in this delegate.
        /// </summary>
        public delegate void ProcessParametersDelegate(object sender, string[] args);

        /// <summary>
        /// Option names looked up in the parsed arguments; an option counts as given when its
        /// lookup returns non-null, and noptz is used only as a presence flag.
        /// </summary>
        private const string IpCmd = "ip";
        private const string UserCmd = "user";
        private const string PasswordCmd = "password";
        private const string CameraCmd = "camera";
        private const string LanguageCmd = "language";
        private const string PresetCmd = "preset";
        private const string GotoCmd = "goto";
        private const string UntilCmd = "until";
        private const string NoPtzCmd = "noptz";
        private const string ListCamerasCmd = "ListCameras";
        /// <summary>
        /// Passed to every image viewer this form builds.
        /// </summary>
        private const bool MaintainImageAspectRatio = true;


        /// <summary>
        /// Static, like the other connection fields, because the static TryReconnect reads them;
        /// DefaultParameters resets it to 80 and an "ip" option of the form host:port overrides it.
        /// </summary>
        private static int _port = 80;
        private VideoOS.Platform.Client.ImageViewerControl _imageViewerControl;
        /// <summary>
        /// Set by the caller before the form loads; MainForm_Load processes it once and then clears
        /// it.
        /// </summary>
        public string[] Args;
        private static string _ip;
        private static string _user;
        private static string _password;
        /// <summary>
        /// Start time from the "goto" option; it is only set when the value parsed, which also
        /// turns on _playback.
        /// </summary>
        private DateTime? _gotoTime;
        /// <summary>
        /// End time checked by PlaybackTimeChangedHandler; the play, reverse and Goto buttons clear
        /// it so manually started playback is not stopped by it.
        /// </summary>
        private DateTime? _untilTime;
        /// <summary>
        /// Playback speed multiplier chosen by the speed bar, from 1/16 to 16.
        /// </summary>
        private double _speed = 1;
        /// <summary>
        /// True only when the last processed arguments held a parseable goto time; it chooses the
        /// panel layout, the viewer header and which list WriteCameraList writes.
        /// </summary>
        private bool _playback ;
        private string _cameraListFile ;
        private string _preset;

        /// <summary>
        /// Reused for forward and reverse play so that its Command keeps the last direction, which
        /// the speed handler resends with a new speed.
        /// </summary>
        private readonly PlaybackCommandData _playbackCommand = new PlaybackCommandData();

        /// <summary>
        /// Maps a control's Tag string to its translated tooltip text; filled from the language
        /// file.
        /// </summary>
        private readonly Dictionary<string, string> _translation = new Dictionary<string, string>();

        public MainForm()
        {
            InitializeComponent();
            // Every playback time indication from the environment is routed to
            // PlaybackTimeChangedHandler, which enforces _untilTime.
            EnvironmentManager.Instance.RegisterReceiver(
                    new MessageReceiver(PlaybackTimeChangedHandler),
                    new MessageIdFilter("SmartClient.PlaybackCurrentTimeIndication"));

        }

        /// <summary>
        /// Restores the option-derived fields to their starting values so options from an earlier
        /// run do not carry over; _playback and _translation are not touched here, and
        /// ProcessParameters sets _playback itself.
        /// </summary>
        private void DefaultParameters()
        {
            _port = 80;
            _ip = "127.0.0.1";
            _user = null;
            _password = null;
            _gotoTime = null;
            _untilTime = null;
            _speed = 1;
            _cameraListFile = null;
            _preset = null;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Args is non-null only when a caller supplied it before showing the form; clearing it
            // afterwards keeps a later Load from applying the same arguments again.
            if (Args != null)
            {
                DefaultParameters();
                ProcessParameters(null, Args);
                Args = null;
            }
        }
        /// <summary>
        /// Replaces any registered servers with the single one built from _ip and _port plus the
        /// stored credentials and reports whether it is connected; ProcessParameters rebuilds the
        /// viewer only when this returns true.
        /// </summary>
        public static bool TryReconnect()
        {
            VideoOS.Platform.SDK.Environment.RemoveAllServers();
            Uri serverUri = Shared.URI(_ip, _port);
            VideoOS.Platform.SDK.Environment.AddServer(serverUri, Shared.Credential(_user, _password, serverUri));
            return VideoOS.Platform.SDK.Environment.IsServerConnected(serverUri);
        }
        /// <summary>
        /// Each control's Tag holds a lookup key; Translate returns the mapped text or, when the
        /// key has no entry, the key itself, so without a language file the tooltips show the raw
        /// Tag strings. Every control listed here has a Tag set in InitializeComponent.
        /// </summary>
        private void SetToolTip()
        {
            toolTip1.SetToolTip(playBackwardButton, Translate(playBackwardButton.Tag.ToString()));
            toolTip1.SetToolTip(playForwardButton, Translate(playForwardButton.Tag.ToString()));
            toolTip1.SetToolTip(pauseButton, Translate(pauseButton.Tag.ToString()));
            toolTip1.SetToolTip(speedTrackBar, Translate(speedTrackBar.Tag.ToString()));
            toolTip1.SetToolTip(zoomInButton, Translate(zoomInButton.Tag.ToString()));
            toolTip1.SetToolTip(zoomOutButton, Translate(zoomOutButton.Tag.ToString()));
            toolTip1.SetToolTip(focusFButton, Translate(focusFButton.Tag.ToString()));
            toolTip1.SetToolTip(focusNButton, Translate(focusNButton.Tag.ToString()));
            toolTip1.SetToolTip(northButton, Translate(northButton.Tag.ToString()));
            toolTip1.SetToolTip(southButton, Translate(southButton.Tag.ToString()));
            toolTip1.SetToolTip(westButton, Translate(westButton.Tag.ToString()));
            toolTip1.SetToolTip(eastButton, Translate(eastButton.Tag.ToString()));
            toolTip1.SetToolTip(northWestButton, Translate(northWestButton.Tag.ToString()));
            toolTip1.SetToolTip(southWestButton, Translate(southWestButton.Tag.ToString()));
            toolTip1.SetToolTip(northEastButton, Translate(northEastButton.Tag.ToString()));
            toolTip1.SetToolTip(southEastButton, Translate(southEastButton.Tag.ToString()));
            toolTip1.SetToolTip(stopButton, Translate(stopButton.Tag.ToString()));
            toolTip1.SetToolTip(presetComboBox, Translate(presetComboBox.Tag.ToString()));
            toolTip1.SetToolTip(_cameraComboBox, Translate(_cameraComboBox.Tag.ToString()));
            toolTip1.SetToolTip(playCamComboBox, Translate(playCamComboBox.Tag.ToString()));
            toolTip1.SetToolTip(dateTimePicker1, Translate(dateTimePicker1.Tag.ToString()));
            toolTip1.SetToolTip(dateTimePicker2, Translate(dateTimePicker2.Tag.ToString()));
            toolTip1.SetToolTip(gotoButton, Translate(gotoButton.Tag.ToString()));
            toolTip1.SetToolTip(pictureBox1, Translate(pictureBox1.Tag.ToString()));
            toolTip1.SetToolTip(pictureBox2, Translate(pictureBox2.Tag.ToString()));
        }

        /// <summary>
        /// Shows or hides three strips by moving splitters, which works because each collapsible
        /// panel has a minimum size of 0: splitContainer3's lower panel holds the playback bar,
        /// splitContainer1's right panel the PTZ pad, and splitContainer2's top panel the camera
        /// list with the zoom and focus buttons.
        /// </summary>
        private void ArrangePanels(bool noPtz)
        {
            // In live mode the splitter moves to the full height, collapsing the playback bar.
            if (!_playback)
                splitContainer3.SplitterDistance = splitContainer3.Size.Height;
            else
            {
                // Keeps 68 pixels for the playback bar; with the designer height of 392 this gives
                // 324. A smaller height leaves the splitter where it is.
                if (splitContainer3.Size.Height >= 68)
                    splitContainer3.SplitterDistance = splitContainer3.Size.Height - 68;
            }
            // The PTZ pad is hidden in playback or when noptz is given.
            if ((_playback) || noPtz)
                splitContainer1.SplitterDistance = splitContainer1.Size.Width;
            else
            {
                // Keeps 157 pixels for the PTZ pad; with the designer width of 628 this gives 471.
                if (splitContainer1.Size.Width >= 157)
                    splitContainer1.SplitterDistance = splitContainer1.Size.Width - 157;
            }

            // The top strip with the camera list, zoom and focus is hidden in playback and 28
            // pixels tall in live view.
            if (_playback)
                splitContainer2.SplitterDistance = 0;
            else
                splitContainer2.SplitterDistance = 28;
        }

        /// <summary>
        /// Applies one set of options in order: language, connection, time range, camera list file,
        /// PTZ and preset, then layout, reconnection and viewer rebuild. Absent options keep their
        /// current field values, except _playback, which is recomputed on every call. Any
        /// exception, such as a camera value that is not a valid Guid, is shown in a message box
        /// and ends the call at that point.
        /// </summary>
        public void ProcessParameters(object sender, string[] args)
        {
            if (args == null)
                return;

            string currentPath = ConsultancyLicensing.ConsultancyLicensing.GetCurrentAssemblyDirectory();
            try
            {
                var parameters = new CommandLineArguments(args);

                if (parameters[LanguageCmd] != null)
                {
                    string language = parameters[LanguageCmd];
                    // For language "en" the file is DVR_en.txt in currentPath; a missing file
                    // leaves the current translations and tooltips unchanged.
                    string translationFile = Path.Combine(currentPath, string.Format("DVR_{0}.txt", language));
                    if (File.Exists(translationFile))
                    {
                        _translation.Clear();
                        using (StreamReader sr = new StreamReader(translationFile, Encoding.UTF8))
                        {
                            String line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                // Each line is key TAB text; lines with any other number of
                                // tab-separated fields are skipped. A key that appears twice makes
                                // Dictionary.Add throw, which the outer catch reports, skipping
                                // all the remaining options.
                                string[] ln = line.Split('\t');
                                if (ln.Length == 2)
                                    _translation.Add(ln[0], ln[1]);
                            }
                        }
                        SetToolTip();
                    }
                }

                if (parameters[IpCmd] != null)
                {
                    string ipStr = parameters[IpCmd];
                    // "server:8080" gives _ip "server" and _port 8080; a port that does not parse
                    // as an int leaves _port unchanged.
                    string[] ipStrCom = ipStr.Split(':');
                    _ip = ipStrCom[0];
                    if (ipStrCom.Length > 1)
                    {
                        int port;
                        if (int.TryParse(ipStrCom[1], out port))
                        {
                            _port = port;
                        }
                    }
                }

                if (parameters[UserCmd] != null)
                {
                    // The password is read only together with a user.
                    _user = parameters[UserCmd];
                    if (parameters[PasswordCmd] != null)
                        _password = parameters[PasswordCmd];
                }

                // Playback stays off unless this call supplies a goto time in the exact format
                // below.
                _playback = false;

                if (parameters[GotoCmd] != null)
                {
                    string goStr = parameters[GotoCmd];
                    DateTime startTime;
                    // The value must match yyyy-MM-dd-HH-mm-ss exactly, parsed with the current
                    // culture; both pickers are preset to it so the Goto button starts from the
                    // same moment.
                    if (DateTime.TryParseExact(goStr, "yyyy-MM-dd-HH-mm-ss", null, DateTimeStyles.None, out startTime))
                    {
                        _gotoTime = startTime;
                        dateTimePicker1.Value = startTime;
                        dateTimePicker2.Value = startTime;
                        _playback = true;
                    }
                    else
                        _gotoTime = null;
                }
                if (parameters[UntilCmd] != null)
                {
                    string unStr = parameters[UntilCmd];
                    DateTime endTime;
                    // Uses the same exact format as goto; an unparseable value clears any earlier
                    // end time.
                    if (DateTime.TryParseExact(unStr, "yyyy-MM-dd-HH-mm-ss", null, DateTimeStyles.None, out endTime))
                    {
                        _untilTime = endTime;
                    }
                    else
                        _untilTime = null;
                }
                if (parameters[ListCamerasCmd] != null)
                {
                    _cameraListFile = parameters[ListCamerasCmd];
                }

                bool noPtz = parameters[NoPtzCmd] != null;

                if (parameters[PresetCmd] != null)
                    _preset = parameters[PresetCmd];

                // The layout is set before connecting, so it takes effect even when the connection
                // fails.
                ArrangePanels(noPtz);

                if (TryReconnect())
                {
                    // A viewer from an earlier call is stopped and torn down first, since the
                    // panel holds only one.
                    if (_imageViewerControl != null)
                    {
                        stopButton.PerformClick();
                        _imageViewerControl.Disconnect();
                        _imageViewerControl.Close();
                        _imageViewerControl.Dispose();
                        _imageViewerControl = null;
                    }
                    splitContainer1.Panel1.Controls.Clear();
                    // The viewer is generated while the environment is in live mode, and the
                    // previous mode is restored afterwards; the final mode is set at the end of
                    // this block.
                    var oldMode = EnvironmentManager.Instance.Mode;
                    EnvironmentManager.Instance.Mode = Mode.ClientLive;
                    _imageViewerControl = ClientControl.Instance.GenerateImageViewerControl();
                    _imageViewerControl.Dock = DockStyle.Fill;
                    splitContainer1.Panel1.Controls.Add(_imageViewerControl);
                    EnvironmentManager.Instance.Mode = oldMode;

                    _cameraComboBox.DisplayMember = "Name";
                    _cameraComboBox.ValueMember = "Id";

                    List<Item> cameraList = Shared.GetItemsOfKind(Configuration.Instance.GetItems(ItemHierarchy.SystemDefined), Kind.Camera);
                    // If a camera was selected, setting -1 raises the change handlers: the live
                    // one returns at once, while playCamComboBox_SelectedIndexChanged still
                    // switches to playback mode and enables the play buttons until the mode is set
                    // again below.
                    _cameraComboBox.SelectedIndex = -1;
                    _cameraComboBox.Items.Clear();
                    playCamComboBox.SelectedIndex = -1;
                    playCamComboBox.Items.Clear();
                    presetComboBox.Items.Clear();

                    foreach (Item cam in cameraList)
                    {
                        _cameraComboBox.Items.Add(cam);
                        playCamComboBox.Items.Add(cam);
                    }
                    FQID camera = null;

                    if (parameters[CameraCmd] != null)
                    {
                        // A value that is not a Guid throws here and ends processing through the
                        // catch.
                        Guid cameraId = new Guid(parameters[CameraCmd]);
                        presetComboBox.DisplayMember = "Name";
                        foreach (Item cam in _cameraComboBox.Items)
                        {
                            if (cam.FQID.ObjectId == cameraId)
                            {
                                this.Text = cam.Name;
                                camera = cam.FQID;

                                List<Item> presetList = cam.GetChildren();
                                // When several presets share the requested name the last one wins;
                                // when none matches, the index stays -1 and nothing is selected.
                                int presetIndex = -1;
                                int i = 0;
                                foreach (var preset in presetList)
                                {
                                    if (preset.Name == _preset)
                                        presetIndex = i;
                                    presetComboBox.Items.Add(preset);
                                    i++;
                                }
                                // Selecting a preset raises presetComboBox_SelectedIndexChanged,
                                // which triggers that preset on the server right away.
                                if (_preset != null)
                                    presetComboBox.SelectedIndex = presetIndex;


                                break;
                            }
                        }
                    }

                    // Written after the lists are refilled, so the file lists the cameras of the
                    // server just connected.
                    if (_cameraListFile != null)
                        WriteCameraList(_cameraListFile);

                    // Without a matching camera option the viewer gets no camera and Shared.Camera
                    // keeps its earlier value.
                    if (camera != null)
                        Shared.Camera = _imageViewerControl.CameraFQID = camera;
 
                    // The header is shown only in playback.
                    _imageViewerControl.EnableVisibleHeader = _playback;
                    _imageViewerControl.MaintainImageAspectRatio = MaintainImageAspectRatio;
                    _imageViewerControl.Initialize();
                    _imageViewerControl.Connect();
                    _imageViewerControl.Selected = true;

                    // Goto is sent before PlayForward so that playback starts from the requested
                    // time at the current _speed.
                    if (_playback && _gotoTime.HasValue)
                    {
                        EnvironmentManager.Instance.Mode = Mode.ClientPlayback;
                        // Disabling the play buttons is what the speed handler reads as "playback
                        // running". PlayForward goes through _playbackCommand, so a later speed
                        // change resends it.
                        EnablePlayButtons(false);
                        var playbackCommand = new PlaybackCommandData { Command = "Goto", DateTime = _gotoTime.Value };

                        EnvironmentManager.Instance.SendMessage(new Message("SmartClient.PlaybackCommand", playbackCommand));
                        _playbackCommand.Command = "PlayForward";
                        _playbackCommand.Speed = _speed;

                        EnvironmentManager.Instance.SendMessage(new Message("SmartClient.PlaybackCommand", _playbackCommand));

                    }
                    else
                        EnvironmentManager.Instance.Mode = Mode.ClientLive;
                }
                else
                {
                    // On failure the old viewer, lists and mode stay as they were, though the
                    // layout was already rearranged.
                    System.Windows.Forms.MessageBox.Show(string.Format("Cannot connect to ip {0}:{1}", _ip, _port));
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes a data element with one Camera element (ID, Name) per listed camera, each holding
        /// a Presets element with one Preset per child item; both Preset attributes carry the
        /// preset name. Errors are shown rather than thrown, so ProcessParameters carries on after
        /// a failed write.
        /// </summary>
        private void WriteCameraList(string cameraListFile)
        {
            try
            {
                using (var writer = XmlWriter.Create(cameraListFile))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("data");
                    // Both lists hold the same cameras after ProcessParameters; the playback list
                    // is chosen in playback mode.
                    var camList = _playback ? playCamComboBox.Items : _cameraComboBox.Items;
                    foreach (Item cam in camList)
                    {
                        writer.WriteStartElement("Camera");
                        writer.WriteAttributeString("ID", "" + cam.FQID.ObjectId);
                        writer.WriteAttributeString("Name", cam.Name);

                        writer.WriteStartElement("Presets");
                        List<Item> presetList = cam.GetChildren();
                        foreach (Item preset in presetList)
                        {
                            writer.WriteStartElement("Preset");
                            writer.WriteAttributeString("ID", preset.Name);
                            writer.WriteAttributeString("Name", preset.Name);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private string Translate(string tag)
        {
            if (_translation.ContainsKey(tag))
                return _translation[tag];
            return tag;
        }

        /// <summary>
        /// Runs for every playback time indication; the message data is cast straight to DateTime,
        /// and once the current time reaches or passes _untilTime it clicks Stop, which sends
        /// PlayStop and re-enables the play buttons. Returns null as the receiver result.
        /// </summary>
        private object PlaybackTimeChangedHandler(Message message, FQID dest, FQID sender)
        {
            DateTime currentTime = (DateTime)message.Data;

            if (_untilTime != null && _untilTime.Value <= currentTime)
                stopButton.PerformClick();

            // Repaints the viewer on each indication.
            _imageViewerControl.Invalidate();

            return null;
        }

        /// <summary>
        /// Swaps the viewer to the chosen camera: the old viewer is disconnected and disposed, a
        /// new one without header is created and connected, the title shows the camera name, and
        /// the preset list is refilled from the camera's children. Index -1, which occurs while the
        /// lists are reloaded, is ignored.
        /// </summary>
        private void _cameraComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_cameraComboBox.SelectedIndex >= 0)
            {
                if (_imageViewerControl != null)
                {
                    _imageViewerControl.Disconnect();
                    _imageViewerControl.Close();
                    _imageViewerControl.Dispose();
                    _imageViewerControl = null;
                }
                splitContainer1.Panel1.Controls.Clear();

                _imageViewerControl = ClientControl.Instance.GenerateImageViewerControl();
                _imageViewerControl.Dock = DockStyle.Fill;
                _imageViewerControl.EnableVisibleHeader = false;
                _imageViewerControl.MaintainImageAspectRatio = MaintainImageAspectRatio;

                splitContainer1.Panel1.Controls.Add(_imageViewerControl);

                Item selectedItem = (Item)_cameraComboBox.SelectedItem;
                Shared.Camera = _imageViewerControl.CameraFQID = selectedItem.FQID;
                _imageViewerControl.Initialize();
                _imageViewerControl.Connect();
                _imageViewerControl.Selected = true;
                this.Text = selectedItem.Name;
                // Resetting to -1 raises the preset handler, which returns because no item is
                // selected, so switching cameras triggers no preset.
                presetComboBox.SelectedIndex = -1;
                presetComboBox.Items.Clear();

                List<Item> presetList = selectedItem.GetChildren();
                foreach (Item preset in presetList)
                {
                    presetComboBox.Items.Add(preset);
                }
            }
        }

        /// <summary>
        /// Builds the target from the date of the first picker and the hour, minute and second of
        /// the second; a time picker showing 14:30:15 yields that date at midnight plus 14 h 30 min
        /// 15 s, so milliseconds are always zero. Clearing _untilTime keeps the jump from being cut
        /// short by an old end time. Only a Goto is sent; play state and mode are left unchanged.
        /// </summary>
        private void gotoButton_Click(object sender, EventArgs e)
        {
            DateTime gotoStartTime = dateTimePicker1.Value;
            gotoStartTime = new DateTime(gotoStartTime.Year, dateTimePicker1.Value.Month, dateTimePicker1.Value.Day);
            gotoStartTime = gotoStartTime.AddHours(dateTimePicker2.Value.Hour);
            gotoStartTime = gotoStartTime.AddMinutes(dateTimePicker2.Value.Minute);
            gotoStartTime = gotoStartTime.AddSeconds(dateTimePicker2.Value.Second);
            _untilTime = null;
            var playbackCommand = new PlaybackCommandData { Command = "Goto", DateTime = gotoStartTime };

            EnvironmentManager.Instance.SendMessage(new Message("SmartClient.PlaybackCommand", playbackCommand));

        }

        private void speedTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Each step doubles the speed: value v maps to 2 to the power (v - 4), so 0 gives
            // 1/16, 4 gives 1 and 8 gives 16; the bar runs from 0 to 8 and starts at 4.
            switch (speedTrackBar.Value)
            {
                case 0:
                    _speed = 0.0625;
                    break;
                case 1:
                    _speed = 0.125;
                    break;
                case 2:
                    _speed = 0.25;
                    break;
                case 3:
                    _speed = 0.5;
                    break;
                case 4:
                    _speed = 1;
                    break;
                case 5:
                    _speed = 2;
                    break;
                case 6:
                    _speed = 4;
                    break;
                case 7:
                    _speed = 8;
                    break;
                case 8:
                    _speed = 16;
                    break;
                default:
                    _speed = 1;
                    break;
            }
            // If playback is running, then we need to update speed
            if (!playForwardButton.Enabled)
            {
                // Send the correct message again, with the modified speed settings.
                EnvironmentManager.Instance.SendMessage(new Message("SmartClient.PlaybackCommand", new PlaybackCommandData
                { Command = _playbackCommand.Command ?? "Play", Speed = _speed }));
            }
        }

        /// <summary>
        /// Shared handler for the eight direction buttons; each sends one PTZ move command naming
        /// its direction to Shared.Camera, and any other sender sends nothing.
        /// </summary>
        private void PtzButton_Click(object sender, EventArgs e)
        {
            if (!(sender is Button))
                return;
            Button button = (Button) sender;
            if (button == northButton)
                EnvironmentManager.Instance.SendMessage(new Message("Control.PTZMoveCommand", "Up"), Shared.Camera);
            else if (button == eastButton)
                EnvironmentManager.Instance.SendMessage(new Message("Control.PTZMoveCommand", "Right"), Shared.Camera);
            else if (button == southButton)
                EnvironmentManager.Instance.SendMessage(new Message("Control.PTZMoveCommand", "Down"), Shared.Camera);
            else if (button == westButton)
                EnvironmentManager.Instance.SendMessage(new Message("Control.PTZMoveCommand", "Left"), Shared.Camera);
            else if (button == northWestButton)
                EnvironmentManager.Instance.SendMessage(new Message("Control.PTZMoveCommand", "UpLeft"), Shared.Camera);
            else if (button == southWestButton)
                EnvironmentManager.Instance.SendMessage(new Message("Control.PTZMoveCommand", "DownLeft"), Shared.Camera);
            else if (button == southEastButton)
                EnvironmentManager.Instance.SendMessage(new Message("Control.PTZMoveCommand", "DownRight"), Shared.Camera);
            else if (button == northEastButton)
                EnvironmentManager.Instance.SendMessage(new Message("Control.PTZMoveCommand", "UpRight"), Shared.Camera);

        }

        /// <summary>
        /// One message per click; no stop command follows.
        /// </summary>
        private void zoomInButton_Click(object sender, EventArgs e)
        {
            EnvironmentManager.Instance.SendMessage(new Message("Control.PTZMoveCommand", "ZoomIn"), Shared.Camera);
        }

        private void zoomOutButton_Click(object sender, EventArgs e)
        {
            EnvironmentManager.Instance.SendMessage(new Message("Control.PTZMoveCommand", "ZoomOut"), Shared.Camera);
        }

        /// <summary>
        /// Focus is driven by the MouseDown and MouseUp handlers below; a click itself sends
        /// nothing.
        /// </summary>
        private void focusFButton_Click(object sender, EventArgs e)
        {
        }

        private void focusNButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Triggers the selected preset on the server by sending TriggerCommand to the preset
        /// item's FQID; a cleared list or a -1 selection yields null and does nothing.
        /// </summary>
        private void presetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item preset = presetComboBox.SelectedItem as Item;
            if (preset == null)
                return;

            Message message = new Message(MessageId.Control.TriggerCommand);
            EnvironmentManager.Instance.SendMessage(message, preset.FQID);
        }

        /// <summary>
        /// true is the stopped state, with play, reverse and Goto on and pause and stop off; false
        /// is the running state, which the speed handler detects through playForwardButton.Enabled.
        /// </summary>
        private void EnablePlayButtons(bool enable)
        {
            playBackwardButton.Enabled = enable;
            playForwardButton.Enabled = enable;
            pauseButton.Enabled = !enable;
            stopButton.Enabled = !enable;
            gotoButton.Enabled = enable;
        }

        /// <summary>
        /// Clears _untilTime, so a manual start runs past any end time from the arguments, and
        /// stores the direction in _playbackCommand for later speed changes. The mode switches to
        /// playback after the command is sent.
        /// </summary>
        private void playForwardButton_Click(object sender, EventArgs e)
        {
            EnablePlayButtons(false);
            _untilTime = null;
            _playbackCommand.Command = "PlayForward";
            _playbackCommand.Speed = _speed;
            EnvironmentManager.Instance.SendMessage(new Message("SmartClient.PlaybackCommand", _playbackCommand));
            EnvironmentManager.Instance.Mode = Mode.ClientPlayback;

        }

        /// <summary>
        /// The mode is set to playback first, so the mode saved in oldMode and restored after
        /// generation is playback as well. Any running playback is stopped before teardown, the
        /// header is shown, and the play buttons end enabled even when nothing is selected.
        /// </summary>
        private void playCamComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnvironmentManager.Instance.Mode = Mode.ClientPlayback; 
            if (playCamComboBox.SelectedIndex >= 0)
            {
                if (_imageViewerControl != null)
                {
                    stopButton.PerformClick();
                    _imageViewerControl.Disconnect();
                    _imageViewerControl.Close();
                    _imageViewerControl.Dispose();
                    _imageViewerControl = null;
                }
                splitContainer1.Panel1.Controls.Clear();
                var oldMode = EnvironmentManager.Instance.Mode;
                EnvironmentManager.Instance.Mode = Mode.ClientLive;
                _imageViewerControl = ClientControl.Instance.GenerateImageViewerControl();
                _imageViewerControl.Dock = DockStyle.Fill;
                _imageViewerControl.EnableVisibleHeader = true;
                _imageViewerControl.MaintainImageAspectRatio = MaintainImageAspectRatio;

                splitContainer1.Panel1.Controls.Add(_imageViewerControl);
                EnvironmentManager.Instance.Mode = oldMode;

                Item selectedItem = (Item)playCamComboBox.SelectedItem;
                Shared.Camera = _imageViewerControl.CameraFQID = selectedItem.FQID;
                _imageViewerControl.Initialize();
                _imageViewerControl.Connect();
                this.Text = selectedItem.Name;
                _imageViewerControl.Selected = true;

            }
            EnablePlayButtons(true);
        }

        /// <summary>
        /// Sends the same PlayStop command as the stop button and returns the buttons to the
        /// stopped state.
        /// </summary>
        private void pauseButton_Click(object sender, EventArgs e)
        {
            EnablePlayButtons(true);
            PlaybackCommandData playbackCommand = new PlaybackCommandData { Command = "PlayStop" };
            EnvironmentManager.Instance.SendMessage(new Message("SmartClient.PlaybackCommand", playbackCommand));
            EnvironmentManager.Instance.Mode = Mode.ClientPlayback;

        }

        /// <summary>
        /// Also reached through PerformClick from the time handler and before a viewer is replaced.
        /// </summary>
        private void stopButton_Click(object sender, EventArgs e)
        {
            EnablePlayButtons(true);
            PlaybackCommandData playbackCommand = new PlaybackCommandData {Command = "PlayStop"};
            EnvironmentManager.Instance.SendMessage(new Message("SmartClient.PlaybackCommand", playbackCommand));
            EnvironmentManager.Instance.Mode = Mode.ClientPlayback;
        }

        /// <summary>
        /// Works like forward play but with PlayReverse; the direction stays in _playbackCommand so
        /// a speed change resends reverse play.
        /// </summary>
        private void playBackwardButton_Click(object sender, EventArgs e)
        {
            EnablePlayButtons(false);
            _untilTime = null;
            _playbackCommand.Command = "PlayReverse";
            _playbackCommand.Speed = _speed;
            EnvironmentManager.Instance.SendMessage(new Message("SmartClient.PlaybackCommand", _playbackCommand));
            EnvironmentManager.Instance.Mode = Mode.ClientPlayback;
        }

        /// <summary>
        /// Holding the left button sends FocusDownStart to Shared.Camera and releasing it sends
        /// FocusStop; other mouse buttons are ignored.
        /// </summary>
        private void focusFButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                EnvironmentManager.Instance.SendMessage(new Message("Control.LensCommand", "FocusDownStart"), Shared.Camera);
            }
        }

        private void focusFButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                EnvironmentManager.Instance.SendMessage(new Message("Control.LensCommand", "FocusStop"), Shared.Camera);
            }
        }

        /// <summary>
        /// Same press-and-release pattern, starting with FocusUpStart.
        /// </summary>
        private void focusNButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                EnvironmentManager.Instance.SendMessage(new Message("Control.LensCommand", "FocusUpStart"), Shared.Camera);
            }
        }

        private void focusNButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                EnvironmentManager.Instance.SendMessage(new Message("Control.LensCommand", "FocusStop"), Shared.Camera);
            }
        }
    }
}
