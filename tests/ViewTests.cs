/*
 * Tests that start the plug-in server the way the host does, with a command and an object name,
 * and check which view the plug-in form shows and what it holds. Host starts a UI-thread timer
 * before StartPluginServer. The timer waits for a visible form whose main panel holds a view, runs
 * the check, and closes the form. A failed check is captured and rethrown only after the server
 * returns, so it reaches the test instead of the message loop. Some tests change the network copy
 * before starting, or arm a TestHost answerer for the modal dialogs the plug-in opens.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Linq;
using Echelon.LNS.Plugin;
using Xunit;

namespace Sydera.MoCoPlugin2.Tests
{
    /// <summary>The views the plug-in form opens on a block or a device, as the host starts it.</summary>
    public class ViewTests
    {
        /// <summary>
        /// Runs the host with that command on that name; once the form shows a view, look sees the
        /// form, and then the form is closed.
        /// </summary>
        private static void Host(string command, string name, Action<MoCoPluginForm> look)
        {
            ExceptionDispatchInfo failure = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // A visible form is not enough, because the view is added to pnlMainForm
                    // later.
                    var form = Application.OpenForms.OfType<MoCoPluginForm>().FirstOrDefault(f => f.Visible && View(f) != null);
                    if (form == null)
                    {
                        return;
                    }
                    // Stopped before look runs, so ticks during a long check or a nested dialog
                    // loop do not run it a second time.
                    timer.Stop();
                    try
                    {
                        look(form);
                    }
                    catch (Exception ex)
                    {
                        // Capture keeps the original stack trace for the rethrow below.
                        failure = ExceptionDispatchInfo.Capture(ex);
                    }
                    // The check may already have closed the form, as Cancel does in the Apply
                    // test.
                    if (!form.IsDisposed)
                    {
                        form.Close();
                    }
                };
                timer.Start();
                // Returns once the form is closed; after that the timer is disposed and any
                // captured failure is rethrown.
                new PluginServerBase().StartPluginServer(new[] { command, name }, new[] { typeof(MoCoPluginObject) });
            }
            failure?.Throw();
        }

        private static MoCoInterface View(MoCoPluginForm form)
        {
            // Gives null until a view sits in the panel.
            return TestHost.Find<Panel>(form, "pnlMainForm").Controls.OfType<MoCoInterface>().SingleOrDefault();
        }

        /// <summary>The value a view shows for a row (a box of that name) or a network variable (a list line).</summary>
        private static string Shown(Control view, string name)
        {
            // Searches only the view's direct children: a view with a network variable list shows
            // its values in the second column, and other views show them in boxes named after the
            // rows.
            var list = view.Controls.Find("lvwNetVars", false).OfType<ListView>().SingleOrDefault();
            return list == null
                ? TestHost.Find<TextBox>(view, name).Text
                : list.Items.Cast<ListViewItem>().Single(i => i.Text == name).SubItems[1].Text;
        }

        /// <summary>
        /// Sets field 4 (the device type) of the Node's UCPTaddrHost in the network copy; null
        /// removes UCPTaddrHost, so that no actuator answers.
        /// </summary>
        private static void SetActuatorType(string network, string type)
        {
            var document = XDocument.Load(network);
            var addrHost = document.Descendants("cp").First(c => (string)c.Attribute("name") == "UCPTaddrHost");
            if (type == null)
            {
                addrHost.Remove();
            }
            else
            {
                // The value holds space-separated fields, and index 4 is the fifth.
                var fields = ((string)addrHost.Attribute("value")).Split(' ');
                fields[4] = type;
                addrHost.SetAttributeValue("value", string.Join(" ", fields));
            }
            // Saved before Host starts, so the plug-in reads the changed copy.
            document.Save(network);
        }

        [Theory]
        [InlineData("Node", typeof(MoCoNode), "Node_UCPTversDetails", "MoCo firmware 3.22")]
        [InlineData("Occupancy_0_1_", typeof(MoCoOccupancy), "Occ_SCPTlocation", "Office 1.12 ceiling")]
        [InlineData("Scene_0_1_", typeof(MoCoScene), "Scn_nvoSceneUp", "SC_RECALL 2")]
        [InlineData("SnBlndKeys_0_1_", typeof(MoCoKeys), "Key_UCPTkeyMode", "KEY_SHORT_LONG")]
        [InlineData("SnBlndAct_0_1_", typeof(MoCoActorDc), "Act_nvoSblndStatus", "SET_NUL 0,0 0,00 SBCS_NUL SBE_NUL")]
        [InlineData("Sydera Adapter", typeof(MoCoAdapter), "nvoExtStatus", "SET_NUL 0,0 0,00 SBCS_NUL SBE_NUL")]
        [InlineData("Virtual Functional Block", typeof(MoCoVirtFuncBlock), "nviVirtSetting", "SET_NUL 0,0 0,00")]
        public void EachBlockOpensItsViewFilledFromTheDevice(string block, Type viewType, string row, string value)
        {
            TestHost.NewNetwork();
            Host("Configure", block, form =>
            {
                // Each block name must open its own view type, filled with the value the data file
                // holds for that row.
                Assert.IsType(viewType, View(form));
                Assert.Equal(value, Shown(View(form), row));
            });
        }

        [Fact]
        public void ARowIsCheckedWhenLeftSentByApplyAndCancelCloses()
        {
            var network = TestHost.NewNetwork();
            Host("Configure", "Node", form =>
            {
                var view = View(form);
                var box = TestHost.Find<TextBox>(view, "Node_UCPTversDetails");
                // Focusing a row shows its help text in the info box.
                box.Focus();
                Assert.Equal("Version details of the device firmware.", TestHost.Find<TextBox>(view, "txbInfoNode").Text);
                box.Text = "MoCo firmware 4.0";
                // Leaving the edited box marks it yellow while the file still holds the old value.
                TestHost.Find<TextBox>(view, "Node_UCPTearthPos").Focus();
                Assert.Equal(Color.Yellow, box.BackColor);
                Assert.DoesNotContain("MoCo firmware 4.0", File.ReadAllText(network));

                // Apply writes the value to the network file and clears the mark.
                TestHost.Find<Button>(view, "btnApply").PerformClick();
                Assert.Equal(SystemColors.Window, box.BackColor);
                Assert.Contains("value=\"MoCo firmware 4.0\"", File.ReadAllText(network));

                TestHost.Find<Button>(view, "btnCancel").PerformClick();
                // Cancel disposes the form, so Host skips its own Close.
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void TheActuatorTypePicksTheActorView()
        {
            var network = TestHost.NewNetwork();
            SetActuatorType(network, "MOCO_AC");
            // With MOCO_AC in the device type field, the actor view for that type opens.
            Host("Configure", "SnBlndAct_0_1_", form => Assert.IsType<MoCoActorAc>(View(form)));
        }

        [Fact]
        public void WhenNoActuatorAnswersTheChosenTypePicksTheActorView()
        {
            var network = TestHost.NewNetwork();
            SetActuatorType(network, null);
            // With no UCPTaddrHost the plug-in asks for the type in a dialog that has one combo
            // box; choosing MOCO_DCE must open the DCE actor view.
            using (TestHost.Answer(dialog =>
            {
                ((ComboBox)TestHost.AllControls(dialog).Single(c => c is ComboBox)).SelectedItem = "MOCO_DCE";
                TestHost.Click(dialog, "OK");
            }))
            {
                Host("Configure", "SnBlndAct_0_1_", form => Assert.IsType<MoCoActorDcDce>(View(form)));
            }
        }

        [Fact]
        public void TheDeviceViewShowsTypeVersionAndDceMode()
        {
            // The sixth program ID of the range (Sy04DCE5); a refusal would be answered and seen.
            var network = TestHost.NewNetwork();
            File.WriteAllText(network, File.ReadAllText(network).Replace("programId=\"8000523D0B060410\"", "programId=\"8000523D0B060415\""));
            // Clicks OK on any dialog so a refusal cannot block the test; the check below requires
            // that none appeared.
            using (var answerer = TestHost.Answer(dialog => TestHost.Click(dialog, "OK")))
            {
                Host("Describe", "MoCo_1", form =>
                {
                    var view = View(form);
                    Assert.IsType<MoCoDevice>(view);
                    Assert.Equal("MOCO_DC", TestHost.Find<Label>(view, "labDevice").Text);
                    Assert.Equal("3", TestHost.Find<Label>(view, "labVersion").Text);
                    Assert.Equal("True", TestHost.Find<Label>(view, "labDce").Text);
                });
                Assert.Empty(answerer.Seen);
            }
        }

        [Fact]
        public void ADeviceWithAnUnknownProgramIdClosesTheForm()
        {
            TestHost.NewNetwork();
            using (var answerer = TestHost.Answer(dialog => TestHost.Click(dialog, "OK")))
            {
                // Called directly instead of through Host, because the form closes without ever
                // showing a view, so Host's timer would never find one.
                new PluginServerBase().StartPluginServer(new[] { "Describe", "Other_1" }, new[] { typeof(MoCoPluginObject) });
                // The only dialog is a message box with an empty title, hence the leading ": ".
                Assert.Equal(new[] { ": Device is not a Sydera product" }, answerer.Seen);
            }
        }
    }
}
