using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using NUnit.Framework;
using VideoOS.Platform;

namespace QuavoNia.Tests
{
    public class LiveTests : FormTests
    {
        [Test]
        public void IpConnectsAndBothListsHoldTheSiteCameras()
        {
            var form = Show();
            Assert.That(Ui.Names(Get<ComboBox>(form, "_cameraComboBox")), Is.EqualTo(Vms.Cameras));
            Assert.That(Ui.Names(Get<ComboBox>(form, "playCamComboBox")), Is.EqualTo(Vms.Cameras));

            // A missing or non-numeric port keeps the earlier one.
            foreach (string ip in new[] { "127.0.0.1", "127.0.0.1:none" })
            {
                Assert.That(Ui.MessageBoxes(() => form.ProcessParameters(null, new[] { "-ip", ip })), Is.Empty);
                Assert.That(Ui.Names(Get<ComboBox>(form, "_cameraComboBox")), Is.EqualTo(Vms.Cameras));
            }
        }

        [Test]
        public void UserAndPasswordLogInAndAWrongPasswordOrNoServerDoesNot()
        {
            using (var guarded = new Vms("--user", "operator", "--password", "secret"))
            {
                var form = Ui.Show("-ip", guarded.Address, "-user", "operator", "-password", "secret");
                Forms.Add(form);
                Assert.That(Ui.Names(Get<ComboBox>(form, "_cameraComboBox")), Is.EqualTo(Vms.Cameras));

                var texts = Ui.MessageBoxes(() => form.ProcessParameters(null, new[] { "-user", "operator", "-password", "wrong" }));
                Assert.That(texts, Is.EqualTo(new[] { "Cannot connect to ip " + guarded.Address }));
                Assert.That(Configuration.Instance.GetItems(ItemHierarchy.SystemDefined), Is.Empty);

                string nowhere = "127.0.0.1:" + Vms.FreePort();
                texts = Ui.MessageBoxes(() => form.ProcessParameters(null, new[] { "-ip", nowhere }));
                Assert.That(texts, Is.EqualTo(new[] { "Cannot connect to ip " + nowhere }));
                Assert.That(Configuration.Instance.GetItems(ItemHierarchy.SystemDefined), Is.Empty);
            }
        }

        [Test]
        public void CameraOptionConnectsTheViewerToThatCameraAndListsItsPresets()
        {
            var form = Show("-camera", Vms.FrontDoor);
            Assert.That(form.Text, Is.EqualTo("Front door"));
            Assert.That(Viewer(form).CameraFQID.ObjectId, Is.EqualTo(new Guid(Vms.FrontDoor)));
            Assert.That(Connected(Viewer(form)), Is.True);
            Assert.That(Shared.Camera.ObjectId, Is.EqualTo(new Guid(Vms.FrontDoor)));
            Assert.That(Ui.Names(Get<ComboBox>(form, "presetComboBox")), Is.EqualTo(new[] { "Gate", "Driveway", "Porch" }));

            var texts = Ui.MessageBoxes(() => form.ProcessParameters(null, new[] { "-camera", "front-door" }));
            Assert.That(texts, Has.Count.EqualTo(1).And.None.StartsWith("Cannot connect"));
            Assert.That(Connected(Viewer(form)), Is.False);
        }

        [Test]
        public void PresetOptionSelectsAndTriggersThatPresetAndAnUnknownNameNothing()
        {
            var form = Show("-camera", Vms.FrontDoor, "-preset", "Driveway");
            Assert.That(Get<ComboBox>(form, "presetComboBox").Text, Is.EqualTo("Driveway"));
            Assert.That(Vms.Site.Take(1), Is.EqualTo(new[] { "Driveway: Control.TriggerCommand" }));

            form = Show("-camera", Vms.FrontDoor, "-preset", "Garden");
            Assert.That(Get<ComboBox>(form, "presetComboBox").SelectedIndex, Is.EqualTo(-1));
            Assert.That(Vms.Site.Take(0), Is.Empty);
        }

        [Test]
        public void ChoosingALiveCameraShowsItAndChoosingAPresetTriggersIt()
        {
            var form = Show("-camera", Vms.FrontDoor);
            var before = Viewer(form);
            Get<ComboBox>(form, "_cameraComboBox").SelectedIndex = 1;
            Assert.That(Viewer(form), Is.Not.SameAs(before));
            Assert.That(Viewer(form).CameraFQID.ObjectId, Is.EqualTo(new Guid(Vms.ParkingLot)));
            Assert.That(Connected(Viewer(form)), Is.True);
            Assert.That(form.Text, Is.EqualTo("Parking lot"));
            var presets = Get<ComboBox>(form, "presetComboBox");
            Assert.That(Ui.Names(presets), Is.EqualTo(new[] { "Entrance" }));

            presets.SelectedIndex = 0;
            Assert.That(Vms.Site.Take(1), Is.EqualTo(new[] { "Entrance: Control.TriggerCommand" }));
        }

        [Test]
        public void PtzZoomAndFocusButtonsSendTheirCommandsToTheCamera()
        {
            var form = Show("-camera", Vms.FrontDoor);
            var moves = new[] { "northButton", "eastButton", "southButton", "westButton", "northWestButton",
                "southWestButton", "southEastButton", "northEastButton", "zoomInButton", "zoomOutButton" };
            foreach (string button in moves)
                Get<Button>(form, button).PerformClick();
            Assert.That(Vms.Site.Take(moves.Length), Is.EqualTo(new[] { "Up", "Right", "Down", "Left", "UpLeft",
                "DownLeft", "DownRight", "UpRight", "ZoomIn", "ZoomOut" }.Select(move => "Front door: Control.PTZMoveCommand " + move)));

            MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo up = typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (MouseButtons mouse in new[] { MouseButtons.Right, MouseButtons.Left })
            {
                foreach (string button in new[] { "focusFButton", "focusNButton" })
                {
                    var press = new object[] { new MouseEventArgs(mouse, 1, 5, 5, 0) };
                    down.Invoke(Get<Button>(form, button), press);
                    up.Invoke(Get<Button>(form, button), press);
                }
            }
            Assert.That(Vms.Site.Take(4), Is.EqualTo(new[] { "FocusDownStart", "FocusStop", "FocusUpStart", "FocusStop" }
                .Select(lens => "Front door: Control.LensCommand " + lens)));
        }

        [Test]
        public void ListCamerasWritesEveryCameraWithItsPresetsAndAnUnwritablePathIsShown()
        {
            string file = Path.Combine(Path.GetTempPath(), "quavonia-cameras.xml");
            Show("-ListCameras", file);
            var cameras = XDocument.Load(file).Root.Elements("Camera").ToArray();
            Assert.That(cameras.Select(camera => (string)camera.Attribute("Name")), Is.EqualTo(Vms.Cameras));
            Assert.That((string)cameras[0].Attribute("ID"), Is.EqualTo(Vms.FrontDoor));
            Assert.That(cameras[0].Element("Presets").Elements("Preset").Select(preset => (string)preset.Attribute("ID") + "=" + (string)preset.Attribute("Name")),
                Is.EqualTo(new[] { "Gate=Gate", "Driveway=Driveway", "Porch=Porch" }));
            Assert.That(cameras[2].Element("Presets").Elements(), Is.Empty);

            MainForm form = null;
            var texts = Ui.MessageBoxes(() => form = Show("-ListCameras", "/no/such/folder/cameras.xml", "-camera", Vms.FrontDoor));
            Assert.That(texts, Has.Count.EqualTo(1).And.None.StartsWith("Cannot connect"));
            Assert.That(Connected(Viewer(form)), Is.True);
        }

        [Test]
        public void PtzPanelKeepsItsWidthUnlessNoPtzAndTheLivePlaybackPanelIsHidden()
        {
            var form = Show();
            var ptz = Get<SplitContainer>(form, "splitContainer1");
            var bottom = Get<SplitContainer>(form, "splitContainer3");
            Assert.That(ptz.SplitterDistance, Is.EqualTo(ptz.Width - 157));
            Assert.That(bottom.Panel2.Top, Is.GreaterThanOrEqualTo(bottom.Height), "the playback panel lies below the window");

            form = Show("-noptz");
            ptz = Get<SplitContainer>(form, "splitContainer1");
            Assert.That(ptz.Panel2.Left, Is.GreaterThanOrEqualTo(ptz.Width), "the PTZ panel lies beside the window");
        }

        [Test]
        public void LanguageLoadsTheTooltipsFromItsFileAndALanguageWithoutOneKeepsThem()
        {
            var form = Show("-language", "en");
            var toolTip = Get<ToolTip>(form, "toolTip1");
            var tagged = new List<Control>();
            var controls = new Queue<Control>(new[] { form });
            while (controls.Count > 0)
            {
                Control control = controls.Dequeue();
                if (control.Tag != null)
                    tagged.Add(control);
                foreach (Control child in control.Controls)
                    controls.Enqueue(child);
            }
            Assert.That(tagged, Has.Count.EqualTo(25));
            Assert.That(tagged.Where(control => toolTip.GetToolTip(control) == "" + control.Tag), Is.Empty);
            Assert.That(toolTip.GetToolTip(Get<Button>(form, "playForwardButton")), Is.EqualTo("Play forward"));

            form.ProcessParameters(null, new[] { "-language", "xx" });
            Assert.That(toolTip.GetToolTip(Get<Button>(form, "playForwardButton")), Is.EqualTo("Play forward"));
        }

        [Test]
        public void ProcessParametersAgainReconnectsRebuildsTheListsAndKeepsOmittedOptions()
        {
            var form = Show("-camera", Vms.FrontDoor);
            var before = Viewer(form);
            var texts = Ui.MessageBoxes(() => form.ProcessParameters(null, new[] { "-camera", Vms.ParkingLot }));
            Assert.That(texts, Is.Empty);
            Assert.That(Viewer(form), Is.Not.SameAs(before));
            Assert.That(Viewer(form).CameraFQID.ObjectId, Is.EqualTo(new Guid(Vms.ParkingLot)));
            Assert.That(form.Text, Is.EqualTo("Parking lot"));
            Assert.That(Ui.Names(Get<ComboBox>(form, "_cameraComboBox")), Is.EqualTo(Vms.Cameras));
            Assert.That(Ui.Names(Get<ComboBox>(form, "presetComboBox")), Is.EqualTo(new[] { "Entrance" }));
        }
    }
}
