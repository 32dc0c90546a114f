/*
 * A modal actuator-type picker with four MOCO_DEVICE names, the first one preselected. Only OK
 * copies the choice into ActorVal, so Cancel or Esc leaves the MEM_NUL default.
 */
using System;
using System.Windows.Forms;

namespace Sydera.MoCoPlugin2
{
    /// <summary>
    /// Asks for the actuator type when no actuator answers. ActorVal is the chosen
    /// hClass.MOCO_DEVICE name, MEM_NUL when the dialog is cancelled.
    /// </summary>
    public class MoCoChooseActor : Form
    {
        public string ActorVal = hClass.MOCO_DEVICE.MEM_NUL.ToString();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labActor;
        private System.Windows.Forms.ComboBox cobActor;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        public MoCoChooseActor()
        {
            InitializeComponent();
            // Preselecting index 0 keeps SelectedItem non-null, so pressing OK without choosing
            // gives MOCO_DC.
            cobActor.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Runs before ShowDialog returns OK, so ActorVal is already set when the caller reads
            // it.
            ActorVal = cobActor.SelectedItem.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labActor = new System.Windows.Forms.Label();
            this.cobActor = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labActor
            // 
            this.labActor.Location = new System.Drawing.Point(12, 12);
            this.labActor.Name = "labActor";
            this.labActor.Size = new System.Drawing.Size(260, 20);
            this.labActor.Text = "No actuator answers. Actuator type:";
            // 
            // cobActor
            // 
            this.cobActor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobActor.Items.AddRange(new object[] {
            "MOCO_DC",
            "MOCO_AC",
            "MOCO_DCE",
            "MOCO_DC_"});
            this.cobActor.Location = new System.Drawing.Point(12, 36);
            this.cobActor.Name = "cobActor";
            this.cobActor.Size = new System.Drawing.Size(260, 21);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(116, 72);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // MoCoChooseActor
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 107);
            this.Controls.Add(this.labActor);
            this.Controls.Add(this.cobActor);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MoCoChooseActor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Actuator";
            this.ResumeLayout(false);
        }
    }
}
