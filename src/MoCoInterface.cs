using System.Drawing;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Echelon.LNS.Plugin;

namespace Sydera.MoCoPlugin2
{
    /// <summary>
    /// Base of every view of the plug-in form: the LonMark object (or, for the device view, the
    /// host's object) it shows, the form that holds it, and what the views share.
    /// </summary>
    public class MoCoInterface : UserControl
    {
        /// <summary>Background of a value that is checked but not yet sent.</summary>
        private static readonly Color ChangedBackColor = Color.Yellow;
        /// <summary>Text colour of a switch whose state is checked but not yet sent.</summary>
        private static readonly Color ChangedForeColor = Color.Red;

        private Form _waitForm;
        private ProgressBar _waitBar;

        public ILcaLonMarkObject LonObject { get; set; }

        public LcaClass LcaClass { get; set; }

        public MoCoPluginForm PForm { get; set; }

        /// <summary>Called by the form when a unit is changed in its menu.</summary>
        public virtual void UpdateUnits()
        {
        }

        /// <summary>Opens a progress window of the given number of steps.</summary>
        public void ShowWait(int steps)
        {
            CloseWait();
            _waitBar = new ProgressBar { Dock = DockStyle.Fill, Maximum = steps };
            _waitForm = new Form
            {
                Text = "Sending data",
                FormBorderStyle = FormBorderStyle.FixedDialog,
                ControlBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterParent,
                ClientSize = new Size(300, 30)
            };
            _waitForm.Controls.Add(_waitBar);
            _waitForm.Show(FindForm());
            _waitForm.Update();
        }

        /// <summary>Moves the progress window on by one step.</summary>
        public void IncWait()
        {
            if (_waitBar != null && _waitBar.Value < _waitBar.Maximum)
            {
                _waitBar.Value++;
                _waitForm.Update();
            }
        }

        public void CloseWait()
        {
            _waitForm?.Close();
            _waitForm = null;
            _waitBar = null;
        }

        /// <summary>Marks a box whose value is checked but not yet sent by its background.</summary>
        public void ChangeBackColor(Control cont, VAR_NAME name)
        {
            cont.BackColor = hClass.CheckChanged(name) ? ChangedBackColor : SystemColors.Window;
        }

        /// <summary>Marks a switch whose state is checked but not yet sent by its text colour.</summary>
        public void ChangeForeColor(Control cont, VAR_NAME name)
        {
            cont.ForeColor = hClass.CheckChanged(name) ? ChangedForeColor : SystemColors.ControlText;
        }

        /// <summary>Removes the host's monitor sets of that name from the system of LonObject.</summary>
        public void DelMonitor(string name)
        {
            var appDev = (ILcaAppDevice)((ILcaInterface)((ILcaLonMarkObjects)LonObject.Parent).Parent).Parent;
            var lcaSys = (ILcaSystem)((ILcaSubsystems)((ILcaSubsystem)((ILcaAppDevices)appDev.Parent).Parent).Parent).Parent;
            var sets = (ILcaMonitorSets)lcaSys.MonitorSets;
            for (var i = sets.Count; i >= 1; i--)
            {
                if (((ILcaMonitorSet)sets.get__Item(i)).Name == name)
                {
                    sets.Remove(i);
                }
            }
        }
    }
}
