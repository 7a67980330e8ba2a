using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using NUnit.Framework;
using VideoOS.Platform;
using VideoOS.Platform.Client;

namespace QuavoNia.Tests
{
    public class LiveTests
    {
        private readonly List<Form> _forms = new List<Form>();

        private MainForm Show(params string[] args)
        {
            var form = Ui.Show(new[] { "-ip", Vms.Site.Address }.Concat(args).ToArray());
            _forms.Add(form);
            return form;
        }

        [TearDown]
        public void Close()
        {
            _forms.ForEach(form => form.Dispose());
            _forms.Clear();
            Vms.Site.Take(0);
        }

        private static T Get<T>(MainForm form, string name)
        {
            return Ui.Field<T>(form, name);
        }

        private static ImageViewerControl Viewer(MainForm form)
        {
            return Get<ImageViewerControl>(form, "_imageViewerControl");
        }

        private static bool Connected(ImageViewerControl viewer)
        {
            return Ui.Field<bool>(viewer, "_connected");
        }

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
                _forms.Add(form);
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
    }
}
