using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using VideoOS.Platform.Client;

namespace QuavoNia.Tests
{
    /// <summary>The server stand-in from stubs/vms, on a free loopback port, and what it prints.</summary>
    public sealed class Vms : IDisposable
    {
        public static Vms Site;
        public static readonly string[] Cameras = { "Front door", "Parking lot", "Back yard" };
        public const string FrontDoor = "8d677b5e-4031-4d73-83fd-082df76c4fb9";
        public const string ParkingLot = "22a4eb95-0216-4c10-bc71-28d283699302";

        public readonly int Port = FreePort();
        private readonly Process _process;
        private readonly List<string> _lines = new List<string>();

        public Vms(params string[] options)
        {
            string dir = TestContext.CurrentContext.TestDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "vms", "server.py")))
                dir = Path.GetDirectoryName(dir);
            var info = new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1} {2}",
                Path.Combine(dir, "stubs", "vms", "server.py"), Port, string.Join(" ", options)))
            { UseShellExecute = false, RedirectStandardOutput = true };
            _process = Process.Start(info);
            _process.OutputDataReceived += (sender, e) => { lock (_lines) if (e.Data != null) _lines.Add(e.Data); };
            _process.BeginOutputReadLine();
            Take(1);
        }

        public string Address { get { return "127.0.0.1:" + Port; } }

        /// <summary>The lines printed since the last call, once there are at least count of them.</summary>
        public string[] Take(int count)
        {
            Ui.Until(() => { lock (_lines) return _lines.Count >= count; }, count == 0 ? 300 : 5000);
            lock (_lines)
            {
                string[] lines = _lines.ToArray();
                _lines.Clear();
                return lines;
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit();
        }
    }

    [SetUpFixture]
    public class Server
    {
        [OneTimeSetUp]
        public void Start()
        {
            Vms.Site = new Vms();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            Vms.Site.Dispose();
        }
    }

    public static class Ui
    {
        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static void Until(Func<bool> condition, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the action, reading and closing each message box it shows.</summary>
        public static List<string> MessageBoxes(Action action)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    texts.Add(Field<string>(box, "msgbox_text"));
                    box.Close();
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
            return texts;
        }

        /// <summary>A MainForm created with its Args and shown, as the program's App would.</summary>
        public static MainForm Show(params string[] args)
        {
            var form = new MainForm { Args = args };
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static string[] Names(ComboBox list)
        {
            return list.Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }
    }

    /// <summary>Tests of MainForm against the server stand-in; the forms they show are disposed after each.</summary>
    public abstract class FormTests
    {
        protected readonly List<Form> Forms = new List<Form>();

        protected MainForm Show(params string[] args)
        {
            var form = Ui.Show(new[] { "-ip", Vms.Site.Address }.Concat(args).ToArray());
            Forms.Add(form);
            return form;
        }

        [TearDown]
        public virtual void Close()
        {
            Forms.ForEach(form => form.Dispose());
            Forms.Clear();
            Vms.Site.Take(0);
        }

        protected static T Get<T>(MainForm form, string name)
        {
            return Ui.Field<T>(form, name);
        }

        protected static ImageViewerControl Viewer(MainForm form)
        {
            return Get<ImageViewerControl>(form, "_imageViewerControl");
        }

        protected static bool Connected(ImageViewerControl viewer)
        {
            return Ui.Field<bool>(viewer, "_connected");
        }
    }
}
