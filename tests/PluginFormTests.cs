/*
 * Tests the jobs MoCoPluginForm does before any view is shown. These are which view a LonMark
 * object's name selects, how a unit choice outlives the form through the saved settings, and which
 * language the menu texts take from the UI culture. The settings test writes to the stored
 * settings and puts Celsius back in finally.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Echelon.LNS.Interop;
using Xunit;

namespace Sydera.MoCoPlugin2.Tests
{
    /// <summary>The plug-in form's own jobs: the view a block name picks, the saved units, the languages.</summary>
    public class PluginFormTests
    {
        [Fact]
        public void DevToFuncMapsEachBlockNameAndNoneForAnUnknownOne()
        {
            var form = new MoCoPluginForm();
            Assert.Equal(MoCoPluginForm.FunctionBlock.Node, form.DevToFunc("Node"));
            Assert.Equal(MoCoPluginForm.FunctionBlock.Occupancy, form.DevToFunc("Occupancy_0_1_"));
            Assert.Equal(MoCoPluginForm.FunctionBlock.Scene, form.DevToFunc("Scene_0_1_"));
            Assert.Equal(MoCoPluginForm.FunctionBlock.Actor, form.DevToFunc("SnBlndAct_0_1_"));
            Assert.Equal(MoCoPluginForm.FunctionBlock.Control, form.DevToFunc("SnBlndCtrl_0_1_"));
            Assert.Equal(MoCoPluginForm.FunctionBlock.Keys, form.DevToFunc("SnBlndKeys_0_1_"));
            Assert.Equal(MoCoPluginForm.FunctionBlock.Adapter, form.DevToFunc("Sydera Adapter"));
            Assert.Equal(MoCoPluginForm.FunctionBlock.Virtual, form.DevToFunc("Virtual Functional Block"));
            Assert.Equal(MoCoPluginForm.FunctionBlock.None, form.DevToFunc("Lamp"));
        }

        [Fact]
        public void AUnitChoiceIsSavedAndReadBackByANewForm()
        {
            // A LonMark object no view is for: the new form reads the settings, tells and closes.
            var network = TestHost.NewNetwork();
            // Renames the LonMark object of device Other_1 in the copied data file before the
            // network is opened, so Open reads the new name.
            var document = XDocument.Load(network);
            document.Descendants("device").Single(d => (string)d.Attribute("name") == "Other_1")
                .Element("lonMarkObject").SetAttributeValue("name", "Lamp");
            document.Save(network);
            LcaNetwork.Open();
            try
            {
                // This first form only makes and saves the Fahrenheit choice. Reload then takes
                // the saved settings back into MoCoProg.Default, so the second form sees what was
                // stored, not what the first form left in memory.
                TestHost.MenuItem(new MoCoPluginForm(), "fahrenheitToolStripMenuItem").PerformClick();
                MoCoProg.Default.Reload();
                var form = new MoCoPluginForm();
                var fahrenheitChecked = false;
                using (var answerer = TestHost.Answer(dialog =>
                {
                    // Read while the message is up, which shows the menu was already set from the
                    // settings before the form gave up on the object.
                    fahrenheitChecked = TestHost.MenuItem(form, "fahrenheitToolStripMenuItem").Checked;
                    TestHost.Click(dialog, "OK");
                }))
                {
                    form.DescribeLonMarkObject(LcaNetwork.FindLonMarkObject("Lamp"));
                    // No view is for Lamp, so exactly one message comes up and the form closes
                    // itself, as IsDisposed shows below.
                    Assert.Equal(new[] { ": Not a MoCo device" }, answerer.Seen);
                }

                Assert.Equal(TempUnit.Far, form.Unit);
                Assert.True(fahrenheitChecked);
                Assert.True(form.IsDisposed);
            }
            finally
            {
                MoCoProg.Default.tempUnit = TempUnit.Cel;
                // Saved and not only set, so new forms and later runs start in Celsius again.
                MoCoProg.Default.Save();
            }
        }

        [Fact]
        public void GermanCultureGivesTheGermanMenuText()
        {
            var culture = Thread.CurrentThread.CurrentUICulture;
            // Set before the form is built, since the form takes its texts for the culture in
            // force at that point. "Fahrenheit" is the same word in both languages.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            try
            {
                var form = new MoCoPluginForm();
                Assert.Equal("Einstellungen", TestHost.MenuItem(form, "settingsToolStripMenuItem").Text);
                Assert.Equal("Zoll", TestHost.MenuItem(form, "inchToolStripMenuItem").Text);
                Assert.Equal("Fahrenheit", TestHost.MenuItem(form, "fahrenheitToolStripMenuItem").Text);
            }
            finally
            {
                // Put back so that later tests on this thread keep the culture they had.
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
