// Stand-in for the video viewer of the VideoOS.Platform SDK (see Platform.cs). It renders no
// video: once connected it shows the camera's name as its header and the live or playback time.
using System;
using System.Drawing;
using System.Windows.Forms;
using VideoOS.Platform.Live;
using VideoOS.Platform.Playback;

namespace VideoOS.Platform.Client
{
    public class ClientControl
    {
        public static readonly ClientControl Instance = new ClientControl();

        public ImageViewerControl GenerateImageViewerControl()
        {
            if (!SDK.UI.Environment.Initialized)
                throw new InvalidOperationException("VideoOS.Platform.SDK.UI.Environment is not initialized");
            return new ImageViewerControl();
        }
    }

    public class ImageViewerControl : UserControl
    {
        private bool _connected;

        public FQID CameraFQID { get; set; }
        public bool EnableVisibleHeader { get; set; }
        public bool MaintainImageAspectRatio { get; set; }
        public bool Selected { get; set; }

        public void Initialize()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public void Connect()
        {
            _connected = true;
            Invalidate();
        }

        public void Disconnect()
        {
            _connected = false;
            Invalidate();
        }

        public void Close()
        {
            Disconnect();
            CameraFQID = null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_connected)
                return;
            string text = EnvironmentManager.Instance.Mode == Mode.ClientPlayback
                ? "Playback " + PlaybackClock.Instance.CurrentTime.ToString("yyyy-MM-dd HH:mm:ss")
                : LiveSource.Frame();
            Item camera = CameraFQID == null ? null : Configuration.Instance.GetItem(CameraFQID);
            if (EnableVisibleHeader && camera != null)
                text = camera.Name + System.Environment.NewLine + text;
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.Left);
        }
    }
}
