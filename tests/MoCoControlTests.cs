/*
 * Drives the controller view through the plug-in form. Each test copies the network, shows the
 * form and finds controls by name inside the MoCoControl. A field is typed into, then focus moves
 * to another field so the typed value gets checked. Apply or OK sends the values, which are then
 * read back through hClass or from the data file text.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Xunit;

namespace Sydera.MoCoPlugin2.Tests
{
    /// <summary>The controller view (SnBlndCtrl), as the plug-in form builds it on the stand-in's block.</summary>
    public class MoCoControlTests
    {
        /// <summary>Shows the form on a fresh copy of the network and opens the controller in it, in °C and m/s.</summary>
        private static MoCoPluginForm OpenController(out string network)
        {
            network = TestHost.NewNetwork();
            LcaNetwork.Open();
            // Set before the form is made, so the values read into the fields are in °C and m/s
            // whatever unit an earlier test left in the settings.
            MoCoProg.Default.tempUnit = TempUnit.Cel;
            MoCoProg.Default.speedUnit = WindUnit.Ms;
            var form = new MoCoPluginForm();
            // Shown first, since a control of a hidden form can't take focus, and the checks the
            // tests rely on run as focus moves.
            form.Show();
            form.DescribeLonMarkObject(LcaNetwork.FindLonMarkObject("SnBlndCtrl_0_1_"));
            return form;
        }

        private static T Find<T>(MoCoPluginForm form, string name) where T : Control
        {
            return TestHost.Find<T>(TestHost.Find<MoCoControl>(form, "MoCoControl"), name);
        }

        /// <summary>Shows the page of myTabControl1 that holds the fields the test types into.</summary>
        private static void ShowPage(MoCoPluginForm form, string page)
        {
            // Focus only reaches a control on the selected page, because the controls of the other
            // pages are not visible.
            Find<TabControl>(form, "myTabControl1").SelectedTab = Find<TabPage>(form, page);
        }

        [Fact]
        public void InitFormFillsTheFieldsAndPriorityListsFromTheDevice()
        {
            using (var form = OpenController(out var network))
            {
                Assert.Equal("Office 1.12 facade south", Find<TextBox>(form, "txbLocationLabel").Text);
                Assert.Equal("SET_UP 0,0 0,00", Find<TextBox>(form, "txbDawnPosition").Text);
                Assert.Equal("SET_DOWN 100,0 0,00", Find<TextBox>(form, "txbDuskPosition").Text);
                Assert.Equal("21,50", Find<TextBox>(form, "txbInTempIn").Text);
                Assert.True(Find<MySwitch>(form, "swtAutoMode").SetSwitch);
                Assert.Equal("MOCO_DC", Find<Label>(form, "labMoCoDeviceShow").Text);
                var priority = Find<ComboBox>(form, "cobPriority2");
                Assert.Equal("PRIO_WIND", priority.SelectedItem);
                Assert.Contains("PRIO_DAWN_DUSK", priority.Items.Cast<string>());
                Assert.NotNull(Find<PictureBox>(form, "pbxDisplayOrientation").Image);
                // Opening and filling the view must leave the data file without any
                // "ControlMonitor" text.
                Assert.DoesNotContain("ControlMonitor", File.ReadAllText(network));
            }
        }

        [Fact]
        public void ApplyStoresTheChangedValuesAndReadsThemBack()
        {
            using (var form = OpenController(out var network))
            {
                ShowPage(form, "tabPage2");
                var delay = Find<TextBox>(form, "txbFrostOnDelay");
                delay.Focus();
                delay.Text = "30,0";
                Find<TextBox>(form, "txbFrostOffDelay").Focus();
                // Leaving the field checks it; yellow marks a value that is changed but not yet
                // sent.
                Assert.Equal(Color.Yellow, delay.BackColor);
                // The dawn and dusk positions go to the properties of nviDawn and nviDusk.
                Find<TextBox>(form, "txbDawnPosition").Text = "SET_DOWN 20,0 0,00";
                // These two fields are set without moving focus, yet Apply still stores both of
                // them below.
                Find<TextBox>(form, "txbDuskPosition").Text = "SET_DOWN 80,0 0,00";

                Find<Button>(form, "btnApply").PerformClick();

                // After Apply the yellow mark is gone, and each value reads back both through
                // hClass and from the saved file.
                Assert.Equal(SystemColors.Window, delay.BackColor);
                Assert.Equal("30,0", hClass.GetValue(VAR_NAME.Cnt_nviFrost_SCPTclOnDelay));
                Assert.Equal("SET_DOWN 20,0 0,00", hClass.GetValue(VAR_NAME.Cnt_nviDawn_UCPTdawnPos11));
                Assert.Equal("SET_DOWN 80,0 0,00", hClass.GetValue(VAR_NAME.Cnt_nviDusk_UCPTduskPos12));
                Assert.Equal("SET_DOWN 80,0 0,00", Find<TextBox>(form, "txbDuskPosition").Text);
                Assert.Contains("value=\"SET_DOWN 20,0 0,00\"", File.ReadAllText(network));
            }
        }

        [Fact]
        public void ABadValueIsRefusedAndTheOldOneReturns()
        {
            using (var form = OpenController(out _))
            using (var answerer = TestHost.Answer(dialog => TestHost.Click(dialog, "OK")))
            {
                ShowPage(form, "tabPage2");
                var delay = Find<TextBox>(form, "txbFrostOnDelay");
                delay.Focus();
                delay.Text = "abc";
                Find<TextBox>(form, "txbFrostOffDelay").Focus();

                // One message names the bad text. The field then shows the old 0,0 again without
                // the changed mark, and the device value is untouched.
                Assert.Single(answerer.Seen);
                Assert.Contains("abc", answerer.Seen[0]);
                Assert.Equal("0,0", delay.Text);
                Assert.Equal(SystemColors.Window, delay.BackColor);
                Assert.Equal("0,0", hClass.GetValue(VAR_NAME.Cnt_nviFrost_SCPTclOnDelay));
            }
        }

        [Fact]
        public void TheRainPositionAndScene7FollowEachOther()
        {
            using (var form = OpenController(out _))
            {
                ShowPage(form, "tabPage2");
                var rain = Find<TextBox>(form, "txbRainPosition");
                rain.Focus();
                rain.Text = "SET_DOWN 50,0 0,00";
                Find<TextBox>(form, "txbFrostOffDelay").Focus();
                var scene = Find<TextBox>(form, "txbScene7");
                // A checked rain position is copied to scene 7 at once, before any Apply.
                Assert.Equal("SET_DOWN 50,0 0,00", scene.Text);

                // Scene 7 sits on another page, which must be selected before its field can take
                // focus.
                ShowPage(form, "tabPage4");
                scene.Focus();
                scene.Text = "SET_STOP 0,0 0,00";
                Find<TextBox>(form, "txbScene8").Focus();
                Assert.Equal("SET_STOP 0,0 0,00", rain.Text);
            }
        }

        [Fact]
        public void TheFahrenheitMenuShowsTheTemperaturesInF()
        {
            using (var form = OpenController(out _))
            {
                try
                {
                    TestHost.MenuItem(form, "fahrenheitToolStripMenuItem").PerformClick();
                    // 21,50 °C shows as 70,70 °F, and the label's unit follows the menu.
                    Assert.Equal("70,70", Find<TextBox>(form, "txbInTempIn").Text);
                    Assert.Equal("Indoor temperature [°F]", Find<Label>(form, "labMonInTemp").Text);
                }
                finally
                {
                    // Clicking Celsius again saves that choice, so later tests read °C.
                    TestHost.MenuItem(form, "celciusToolStripMenuItem").PerformClick();
                }
            }
        }

        [Fact]
        public void OkSendsAndClosesTheForm()
        {
            // No using block here, because OK itself closes and disposes the form, as the
            // assertion below checks.
            var form = OpenController(out var network);
            Find<TextBox>(form, "txbLocationLabel").Text = "Office 2.01";

            Find<Button>(form, "btnOk").PerformClick();

            Assert.True(form.IsDisposed);
            // The new location label reaches the data file through OK alone, without Apply.
            Assert.Contains("value=\"Office 2.01\"", File.ReadAllText(network));
        }
    }
}
