using System;
using System.ComponentModel;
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

        /// <summary>First row of hClass's table that the view shows; the rows run in VAR_NAME order.</summary>
        private VAR_NAME _firstRow;
        /// <summary>The box of each row, _rowBoxes[i] holding _firstRow + i.</summary>
        private TextBox[] _rowBoxes;
        private TextBox txbInfoNode;
        private Button btnRefresh;
        private Button btnApply;
        private Button btnOk;
        private Button btnCancel;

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

        /// <summary>
        /// Builds the view of the rows first..last of hClass's table: a caption and a box each on a
        /// scrolling panel, the info box, and the Refresh, Apply, OK and Cancel buttons. The boxes
        /// are handled as MoCoControl handles its own.
        /// </summary>
        protected void BuildRows(VAR_NAME first, VAR_NAME last)
        {
            _firstRow = first;
            _rowBoxes = new TextBox[last - first + 1];
            var pnlRows = new Panel
            {
                Location = new Point(8, 8),
                Size = new Size(560, 560),
                AutoScroll = true,
                BorderStyle = BorderStyle.FixedSingle
            };
            for (var i = 0; i < _rowBoxes.Length; i++)
            {
                // The caption is the row's VAR_NAME without the object prefix.
                var text = (first + i).ToString();
                pnlRows.Controls.Add(new Label
                {
                    Text = text.Substring(text.IndexOf('_') + 1),
                    Location = new Point(4, 7 + i * 28),
                    Size = new Size(250, 20)
                });
                var box = new TextBox { Name = text, Tag = first + i, Location = new Point(260, 4 + i * 28), Size = new Size(270, 20) };
                box.Enter += txbRow_Enter;
                box.Leave += txbRow_Leave;
                box.KeyDown += txbRow_KeyDown;
                box.Validating += txbRow_Validating;
                box.DoubleClick += txbRow_DoubleClick;
                pnlRows.Controls.Add(box);
                _rowBoxes[i] = box;
            }
            txbInfoNode = new TextBox
            {
                Name = "txbInfoNode",
                Location = new Point(576, 8),
                Size = new Size(376, 560),
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical
            };
            btnRefresh = new Button { Name = "btnRefresh", Text = "Refresh", Location = new Point(576, 580), Size = new Size(88, 26) };
            btnApply = new Button { Name = "btnApply", Text = "Apply", Location = new Point(672, 580), Size = new Size(88, 26) };
            btnOk = new Button { Name = "btnOk", Text = "OK", Location = new Point(768, 580), Size = new Size(88, 26) };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(864, 580), Size = new Size(88, 26) };
            btnRefresh.Click += btnRefresh_Click;
            btnApply.Click += btnApply_Click;
            btnOk.Click += btnOk_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { pnlRows, txbInfoNode, btnRefresh, btnApply, btnOk, btnCancel });
            // Mono sets up the panel's scroll bar only when laid out again once the view is shown.
            Load += (sender, e) => pnlRows.PerformLayout();
            Size = new Size(960, 616);
        }

        /// <summary>Points hClass at LonObject and its channel, then reads every row.</summary>
        protected void InitRows()
        {
            hClass.LonObject = LonObject;
            hClass.CalcDevNum();
            UpdateRows();
        }

        /// <summary>
        /// Lists every network variable of LonObject with its value as the host gives it; for the
        /// blocks that no row of hClass's table names.
        /// </summary>
        protected void ShowNetworkVariables()
        {
            var lvwNetVars = new ListView { Name = "lvwNetVars", View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true, GridLines = true };
            lvwNetVars.Columns.Add("Network variable", 250);
            lvwNetVars.Columns.Add("Value", 600);
            var nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
            for (var i = 1; i <= nvs.Count; i++)
            {
                var nv = (ILcaNetworkVariable)nvs.get__Item(i);
                lvwNetVars.Items.Add(new ListViewItem(new[]
                {
                    nv.ProgrammaticName, ((ILcaDataPoint)nv.GetDataPoint(0)).FormattedValue.ToString()
                }));
            }
            Controls.Add(lvwNetVars);
        }

        private void UpdateRows()
        {
            for (var i = 0; i < _rowBoxes.Length; i++)
            {
                hClass.GetValue(_rowBoxes[i], _firstRow + i);
            }
        }

        private void CheckChangedRows()
        {
            for (var i = 0; i < _rowBoxes.Length; i++)
            {
                ChangeBackColor(_rowBoxes[i], _firstRow + i);
            }
        }

        /// <summary>Writes every row to the device while the progress display is open.</summary>
        private void SendRows()
        {
            btnApply.Enabled = false;
            ShowWait(_rowBoxes.Length);
            for (var i = 0; i < _rowBoxes.Length; i++)
            {
                hClass.SetValue(_rowBoxes[i], _firstRow + i);
                IncWait();
            }
            CloseWait();
            btnApply.Enabled = true;
        }

        private void ButEnable(bool val)
        {
            btnRefresh.Enabled = val;
            btnApply.Enabled = val;
            btnOk.Enabled = val;
            btnCancel.Enabled = val;
        }

        private void txbRow_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText((VAR_NAME)((Control)sender).Tag);
        }

        private void txbRow_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput((VAR_NAME)((Control)sender).Tag, (Control)sender);
        }

        private void txbRow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbRow_Leave(sender, e); }
        }

        private void txbRow_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor((Control)sender, (VAR_NAME)((Control)sender).Tag);
        }

        private void txbRow_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg((Control)sender, (VAR_NAME)((Control)sender).Tag, " ");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ButEnable(false);
            UpdateRows();
            CheckChangedRows();
            ButEnable(true);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            ButEnable(false);
            SendRows();
            UpdateRows();
            CheckChangedRows();
            ButEnable(true);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ButEnable(false);
            SendRows();
            ButEnable(true);
            ((MoCoPluginForm)Parent.Parent).Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((MoCoPluginForm)Parent.Parent).Close();
        }
    }
}
