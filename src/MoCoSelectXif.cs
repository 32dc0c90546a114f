/*
 * Asks for an XIF version and a device set in a fixed dialog whose groups start at 5.1 and AC.
 * btnOk_Click copies the checked radio buttons into RetXifVersion and RetXifDevice, and only then
 * does the button's DialogResult of OK close the form. A caller should read the two fields only
 * after ShowDialog returns OK; after Cancel they keep their default values, the first enum
 * members.
 */
namespace Sydera.MoCoPlugin2
{
    using System;
    using System.Windows.Forms;

    /// <summary>Chooses the XIF version and the devices whose templates are registered.</summary>
    public class MoCoSelectXif : Form
    {
        /// <summary>
        /// Written only by btnOk_Click.
        /// </summary>
        public XifVersion RetXifVersion;
        public XifDevice RetXifDevice;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpVersion;
        private System.Windows.Forms.RadioButton rdbVersion51;
        private System.Windows.Forms.RadioButton rdbVersion6x;
        private System.Windows.Forms.GroupBox grpDevice;
        private System.Windows.Forms.RadioButton rdbDeviceAc;
        private System.Windows.Forms.RadioButton rdbDeviceDc;
        private System.Windows.Forms.RadioButton rdbDeviceDce;
        private System.Windows.Forms.RadioButton rdbDeviceAll;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>Initializes a new instance of the <see cref="MoCoSelectXif"/> class.</summary>
        public MoCoSelectXif()
        {
            this.InitializeComponent();
        }

        /// <summary>Handles the Click event of the OK button: keeps the choice.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only two versions exist, so anything but 5.1 means 6.x.
            this.RetXifVersion = this.rdbVersion51.Checked ? XifVersion.Versionv51 : XifVersion.Versionv6x;
            // The radio buttons of a group share its GroupBox, so checking one unchecks the
            // others; when neither AC, DC nor DCE is checked, the chain falls through to MoCoAll.
            if (this.rdbDeviceAc.Checked) this.RetXifDevice = XifDevice.MoCoAc;
            else if (this.rdbDeviceDc.Checked) this.RetXifDevice = XifDevice.MoCoDc;
            else if (this.rdbDeviceDce.Checked) this.RetXifDevice = XifDevice.MoCoDce;
            else this.RetXifDevice = XifDevice.MoCoAll;
        }

        /// <summary>Cleans up any resources being used.</summary>
        /// <param name="disposing">if set to <see langword="true" /> dispose managed resources; otherwise, <see langword="false" />.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call disposes the child controls added to the form.
            base.Dispose(disposing);
        }

        /// <summary>Initializes the component.</summary>
        private void InitializeComponent()
        {
            this.grpVersion = new System.Windows.Forms.GroupBox();
            this.rdbVersion51 = new System.Windows.Forms.RadioButton();
            this.rdbVersion6x = new System.Windows.Forms.RadioButton();
            this.grpDevice = new System.Windows.Forms.GroupBox();
            this.rdbDeviceAc = new System.Windows.Forms.RadioButton();
            this.rdbDeviceDc = new System.Windows.Forms.RadioButton();
            this.rdbDeviceDce = new System.Windows.Forms.RadioButton();
            this.rdbDeviceAll = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpVersion.SuspendLayout();
            this.grpDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpVersion
            // 
            this.grpVersion.Controls.Add(this.rdbVersion51);
            this.grpVersion.Controls.Add(this.rdbVersion6x);
            this.grpVersion.Location = new System.Drawing.Point(12, 12);
            this.grpVersion.Name = "grpVersion";
            this.grpVersion.Size = new System.Drawing.Size(120, 124);
            this.grpVersion.TabIndex = 0;
            this.grpVersion.TabStop = false;
            this.grpVersion.Text = "XIF version";
            // 
            // rdbVersion51
            // 
            this.rdbVersion51.Checked = true;
            this.rdbVersion51.Location = new System.Drawing.Point(12, 20);
            this.rdbVersion51.Name = "rdbVersion51";
            this.rdbVersion51.Size = new System.Drawing.Size(100, 20);
            this.rdbVersion51.TabIndex = 0;
            this.rdbVersion51.TabStop = true;
            this.rdbVersion51.Text = "5.1";
            // 
            // rdbVersion6x
            // 
            this.rdbVersion6x.Location = new System.Drawing.Point(12, 44);
            this.rdbVersion6x.Name = "rdbVersion6x";
            this.rdbVersion6x.Size = new System.Drawing.Size(100, 20);
            this.rdbVersion6x.TabIndex = 1;
            this.rdbVersion6x.Text = "6.x";
            // 
            // grpDevice
            // 
            this.grpDevice.Controls.Add(this.rdbDeviceAc);
            this.grpDevice.Controls.Add(this.rdbDeviceDc);
            this.grpDevice.Controls.Add(this.rdbDeviceDce);
            this.grpDevice.Controls.Add(this.rdbDeviceAll);
            this.grpDevice.Location = new System.Drawing.Point(144, 12);
            this.grpDevice.Name = "grpDevice";
            this.grpDevice.Size = new System.Drawing.Size(120, 124);
            this.grpDevice.TabIndex = 1;
            this.grpDevice.TabStop = false;
            this.grpDevice.Text = "Devices";
            // 
            // rdbDeviceAc
            // 
            this.rdbDeviceAc.Checked = true;
            this.rdbDeviceAc.Location = new System.Drawing.Point(12, 20);
            this.rdbDeviceAc.Name = "rdbDeviceAc";
            this.rdbDeviceAc.Size = new System.Drawing.Size(100, 20);
            this.rdbDeviceAc.TabIndex = 0;
            this.rdbDeviceAc.TabStop = true;
            this.rdbDeviceAc.Text = "AC";
            // 
            // rdbDeviceDc
            // 
            this.rdbDeviceDc.Location = new System.Drawing.Point(12, 44);
            this.rdbDeviceDc.Name = "rdbDeviceDc";
            this.rdbDeviceDc.Size = new System.Drawing.Size(100, 20);
            this.rdbDeviceDc.TabIndex = 1;
            this.rdbDeviceDc.Text = "DC";
            // 
            // rdbDeviceDce
            // 
            this.rdbDeviceDce.Location = new System.Drawing.Point(12, 68);
            this.rdbDeviceDce.Name = "rdbDeviceDce";
            this.rdbDeviceDce.Size = new System.Drawing.Size(100, 20);
            this.rdbDeviceDce.TabIndex = 2;
            this.rdbDeviceDce.Text = "DCE";
            // 
            // rdbDeviceAll
            // 
            this.rdbDeviceAll.Location = new System.Drawing.Point(12, 92);
            this.rdbDeviceAll.Name = "rdbDeviceAll";
            this.rdbDeviceAll.Size = new System.Drawing.Size(100, 20);
            this.rdbDeviceAll.TabIndex = 3;
            this.rdbDeviceAll.Text = "All";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(108, 148);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(189, 148);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // MoCoSelectXif
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(276, 183);
            this.Controls.Add(this.grpVersion);
            this.Controls.Add(this.grpDevice);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MoCoSelectXif";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register XIF";
            this.grpVersion.ResumeLayout(false);
            this.grpDevice.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
