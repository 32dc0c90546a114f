/*
 * Runs the program's entry point with the host's /register and /unregister arguments on a fresh
 * copy of the network, then checks the device template library. The register run imports the XIF
 * files chosen in MoCoSelectXif from the import folder beside the data file. It then gives each
 * LonMark object of the imported templates the plug-in's component app.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Xunit;

namespace Sydera.MoCoPlugin2.Tests
{
    /// <summary>The host's /register and /unregister runs of the plug-in's commands.</summary>
    public class RegisterTests
    {
        private static ILcaDeviceTemplate[] Templates()
        {
            // Opens the network anew and reads every template through the 1-based indexer, so the
            // list shows what the data file holds after the run.
            var templates = (ILcaDeviceTemplates)((ILcaTemplateLibrary)LcaNetwork.Open().TemplateLibrary).DeviceTemplates;
            return Enumerable.Range(1, templates.Count).Select(i => (ILcaDeviceTemplate)templates.get__Item(i)).ToArray();
        }

        /// <summary>
        /// Starts the program as the host does. The closing message that Main sets for the end of the
        /// process is taken off again, as the test process goes on to run the host's message loop.
        /// </summary>
        private static void Main(string command)
        {
            MoCoPluginServer.Main(new[] { command });
            // GetMethod finds the private static handler. A delegate made from the same static
            // method equals the one Main added, so -= removes it.
            var onExit = typeof(MoCoPluginServer).GetMethod("OnApplicationExit", BindingFlags.NonPublic | BindingFlags.Static);
            Application.ApplicationExit -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), onExit);
        }

        [Fact]
        public void RegisterImportsTheChosenTemplatesReportsAMissingFileAndConfiguresTheirObjects()
        {
            var network = TestHost.NewNetwork();
            // Deleting one of the files that the choice below selects makes the register run meet
            // a file that isn't there.
            File.Delete(Path.Combine(Path.GetDirectoryName(network), "import", "SYDERA", "Sy12DC_6.xif"));
            using (var answerer = TestHost.Answer(dialog =>
            {
                if (dialog is MoCoSelectXif)
                {
                    // This choice leads to the five DC_6 templates checked below. DisplayForm gets
                    // no click, and every other dialog gets OK.
                    TestHost.Find<RadioButton>(dialog, "rdbVersion6x").Checked = true;
                    TestHost.Find<RadioButton>(dialog, "rdbDeviceDc").Checked = true;
                    TestHost.Click(dialog, "OK");
                }
                else if (!(dialog is DisplayForm))
                {
                    TestHost.Click(dialog, "OK");
                }
            }))
            {
                Main("/register");
                // Register keeps going past the deleted file and reports it in a message that
                // names the file.
                Assert.Contains(answerer.Seen, s => s.Contains("Sy12DC_6.xif"));
            }

            var templates = Templates();
            // The template of the missing file is added, but stays empty.
            Assert.Equal(new[] { "Sy04DC_6", "Sy08DC_6", "Sy12DC_6", "Sy16DC_6", "Sy20DC_6" }, templates.Select(t => t.Name));
            // Add gives a template an empty program ID, and only Import sets it; here Import
            // failed for the deleted file.
            Assert.Equal(new[] { "8000523D0B060429", "8000523D0B06042A", "", "8000523D0B06042C", "8000523D0B06042D" },
                templates.Select(t => t.ProgramId));
            foreach (var template in templates.Where(t => t.ProgramId != ""))
            {
                var objects = (ILcaLonMarkObjects)((ILcaInterface)template.Interface).LonMarkObjects;
                Assert.NotEqual(0, objects.Count);
                for (var i = 1; i <= objects.Count; i++)
                {
                    var apps = (ILcaComponentApps)((ILcaLonMarkObject)objects.get__Item(i)).ComponentApps;
                    // Each object of an imported template holds exactly one app, so register adds
                    // it once per object.
                    Assert.Equal(1, apps.Count);
                    Assert.Equal("Sydera Configure MoCo", ((ILcaComponentApp)apps.get__Item(1)).Name);
                    Assert.Equal(10001, ((ILcaComponentApp)apps.get__Item(1)).CommandId);
                }
            }
        }

        [Fact]
        public void UnregisterRemovesTheTemplatesByProgramId()
        {
            var network = TestHost.NewNetwork();
            var templates = (ILcaDeviceTemplates)((ILcaTemplateLibrary)LcaNetwork.Open().TemplateLibrary).DeviceTemplates;
            // Three templates imported from the plug-in's XIF files, each of which gets its
            // program ID from its file.
            foreach (var name in new[] { "Sy04AC_5", "Sy04DCE5", "Sy20DC_6" })
            {
                ((ILcaDeviceTemplate)templates.Add(name, (short)EnumXifType.MixedBinary))
                    .Import(Path.Combine(Path.GetDirectoryName(network), "import", "SYDERA", name + ".xif"));
            }
            // Lamp keeps the empty program ID that Add gives it, so no program ID of the plug-in
            // matches it and it survives /unregister.
            templates.Add("Lamp", (short)EnumXifType.MixedBinary);

            Main("/unregister");

            Assert.Equal(new[] { "Lamp" }, Templates().Select(t => t.Name));
        }
    }
}
