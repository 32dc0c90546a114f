/*
 * Tests of the value editor that hClass.ShowSetDlg opens, run against the controller block of a
 * fresh network copy. ShowSetDlg is modal, so each test arms a TestHost answerer before calling
 * it, and the callback fills the controls of pnlFields and clicks a button. One test checks that
 * OK writes the edited fields to the box and to the device value. The other checks that a value
 * that cannot be read is refused with a message and that Cancel then keeps the earlier value.
 */
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Xunit;

namespace Sydera.MoCoPlugin2.Tests
{
    /// <summary>The value editor that a double-click on a field opens (hClass.ShowSetDlg).</summary>
    public class SetFormTests
    {
        private static void OpenController()
        {
            // Each test starts from an unchanged copy of the data folder, so values written by an
            // earlier test do not carry over.
            TestHost.NewNetwork();
            LcaNetwork.Open();
            hClass.LonObject = LcaNetwork.FindLonMarkObject("SnBlndCtrl_0_1_");
            hClass.CalcDevNum();
        }

        [Fact]
        public void OkStoresTheEditedEnumAndNumberFieldAndTheBoxShowsThem()
        {
            OpenController();
            var box = new TextBox();
            using (TestHost.Answer(dialog =>
            {
                var fields = TestHost.Find<FlowLayoutPanel>(dialog, "pnlFields").Controls;
                // The enum field is a drop-down list, so only its listed members can be chosen.
                Assert.Equal(ComboBoxStyle.DropDownList, ((ComboBox)fields[0]).DropDownStyle);
                ((ComboBox)fields[0]).SelectedItem = "SET_DOWN";
                fields[1].Text = "50,0";
                TestHost.Click(dialog, "OK");
            }))
            {
                hClass.ShowSetDlg(box, VAR_NAME.Cnt_SCPTdefaultSetting, " ");
            }

            // The number is written with a comma as the decimal mark, and the third field, never
            // touched, keeps the device's 0,00.
            Assert.Equal("SET_DOWN 50,0 0,00", box.Text);
            Assert.Equal("SET_DOWN 50,0 0,00", hClass.GetValue(VAR_NAME.Cnt_SCPTdefaultSetting));
        }

        [Fact]
        public void ARefusedValueIsShownAndCancelLeavesTheDeviceValue()
        {
            OpenController();
            var box = new TextBox();
            // Counts only the editor's answers: the first enters bad text, the second cancels the
            // reopened editor.
            var setFormAnswers = 0;
            using (var answerer = TestHost.Answer(dialog =>
            {
                // Any other modal dialog here is the refusal message, so it is confirmed with OK.
                if (!(dialog is MoCoSetForm))
                {
                    TestHost.Click(dialog, "OK");
                }
                else if (setFormAnswers++ == 0)
                {
                    TestHost.Find<FlowLayoutPanel>(dialog, "pnlFields").Controls[1].Text = "half";
                    // Clicked after this answer returns, so that the next one can answer the message.
                    dialog.BeginInvoke((MethodInvoker)(() => TestHost.Click(dialog, "OK")));
                }
                else
                {
                    TestHost.Click(dialog, "Cancel");
                }
            }))
            {
                hClass.ShowSetDlg(box, VAR_NAME.Cnt_SCPTdefaultSetting, " ");
                // The message quotes the whole refused value, with the unchanged fields around it.
                Assert.Contains(answerer.Seen, s => s.Contains("SET_STOP half 0,00"));
            }

            // Two answers mean the editor opened again after the refusal.
            Assert.Equal(2, setFormAnswers);
            Assert.Equal("SET_STOP 0,0 0,00", box.Text);
            Assert.Equal("SET_STOP 0,0 0,00", hClass.GetValue(VAR_NAME.Cnt_SCPTdefaultSetting));
        }
    }
}
