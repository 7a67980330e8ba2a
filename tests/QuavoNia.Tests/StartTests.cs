/*
 * Checks option parsing and that the program's entry point refuses to start when the licence check
 * fails.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace QuavoNia.Tests
{
    public class StartTests
    {
        [Test]
        public void CommandLineArgumentsReadValuesFlagsAndAbsentOptionsWithoutCase()
        {
            // Names match without regard to case. An option followed by another option reads as a
            // non-null flag, and an absent one reads as null.
            var arguments = new CommandLineArguments(new[] { "-IP", "127.0.0.1:81", "-single", "-ListCameras", "cams.xml", "-noptz" });
            Assert.That(arguments["ip"], Is.EqualTo("127.0.0.1:81"));
            Assert.That(arguments["listcameras"], Is.EqualTo("cams.xml"));
            Assert.That(arguments["single"], Is.Not.Null);
            Assert.That(arguments["NoPtz"], Is.Not.Null);
            Assert.That(arguments["camera"], Is.Null);
        }

        [Test]
        public void StartShowsTheLicenceRefusalAndCreatesNoMainWindow()
        {
            // Runs the entry point with a site address and collects the texts of any message boxes
            // it shows. Only the licence refusal is expected, and no MainForm may remain open.
            var texts = Ui.MessageBoxes(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null,
                new object[] { new[] { "-ip", Vms.Site.Address } }));
            Assert.That(texts, Is.EqualTo(new[] { "License check failed due to no licence server answered for QuavoNia" }));
            Assert.That(Application.OpenForms.OfType<MainForm>(), Is.Empty);
        }
    }
}
