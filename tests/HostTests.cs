/*
 * Runs hClass's static read, check and store calls against a fresh copy of the network, with
 * LonObject set to the controller block. The constructor runs before every test, so the static
 * LonObject and device number are set anew each time. Stored reopens the data file, so a value is
 * seen as a later run would read it rather than as hClass holds it.
 */
using System.Linq;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Xunit;

namespace Sydera.MoCoPlugin2.Tests
{
    /// <summary>The device values as the views reach them through hClass, on the stand-in's network.</summary>
    public class HostTests
    {
        public HostTests()
        {
            TestHost.NewNetwork();
            LcaNetwork.Open();
            hClass.LonObject = LcaNetwork.FindLonMarkObject("SnBlndCtrl_0_1_");
            hClass.CalcDevNum();
        }

        /// <summary>The value as a new run of the host reads it from the data file.</summary>
        private static string Stored(VAR_NAME name)
        {
            LcaNetwork.Open();
            hClass.LonObject = LcaNetwork.FindLonMarkObject("SnBlndCtrl_0_1_");
            return hClass.GetValue(name);
        }

        [Fact]
        public void ACheckedValueIsStoredOnlyBySetValue()
        {
            var box = new TextBox { Text = "22" };
            hClass.CheckInput(VAR_NAME.Cnt_nviInTemp, box);

            Assert.Equal("22,00", box.Text);
            Assert.True(hClass.CheckChanged(VAR_NAME.Cnt_nviInTemp));
            // CheckInput only reformats the box and marks the value as changed; the data file
            // still holds the old 21,50.
            Assert.Equal("21,50", Stored(VAR_NAME.Cnt_nviInTemp));

            hClass.SetValue(box, VAR_NAME.Cnt_nviInTemp);
            Assert.Equal("22,00", Stored(VAR_NAME.Cnt_nviInTemp));
        }

        [Fact]
        public void AChannelObjectsVariableIsReachedThroughCalcDevNum()
        {
            hClass.DevNumUsed = "";
            // With no device number in use, a variable of the channel object is not reached and
            // reads as "?".
            Assert.Equal("?", hClass.GetValue(VAR_NAME.Cnt_nviScene_UCPTscenePos2));

            Assert.Equal("01", hClass.CalcDevNum());
            Assert.Equal("SET_DOWN 50,0 0,00", hClass.GetValue(VAR_NAME.Cnt_nviScene_UCPTscenePos2));
        }

        [Fact]
        public void GetEnumIndexGivesTheNamesOfTheSet()
        {
            var names = hClass.GetEnumIndex(hClass.LonObject, 5, 3);

            Assert.Equal(17, names.Length);
            Assert.Equal("PRIO_NUL", names[0]);
            // Relies on the 16 priority members of VAR_NAME following one another from
            // Cnt_UCPTnvPriority00; the names after the leading PRIO_NUL must match their values
            // in order.
            var priorities = Enumerable.Range(0, 16).Select(i => hClass.GetValue(VAR_NAME.Cnt_UCPTnvPriority00 + i));
            Assert.Equal(names.Skip(1), priorities);
        }
    }
}
