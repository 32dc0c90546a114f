/*
 * A view of three read-only labels filled on Load. It finds the device's LonMark object named Node
 * and hands it to hClass. It then shows hClass's device type, major version and DCE flag as text.
 */
using System;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPlugin2
{
    /// <summary>
    /// The device view: type, major version and DCE mode of the device the host was invoked on,
    /// read through the device's Node object when the view is shown.
    /// </summary>
    public class MoCoDevice : MoCoInterface
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labDeviceCaption;
        private System.Windows.Forms.Label labDevice;
        private System.Windows.Forms.Label labVersionCaption;
        private System.Windows.Forms.Label labVersion;
        private System.Windows.Forms.Label labDceCaption;
        private System.Windows.Forms.Label labDce;

        public MoCoDevice()
        {
            InitializeComponent();
        }

        private void MoCoDevice_Load(object sender, EventArgs e)
        {
            // LcaClass.Object is the device; hClass reads its values through the Node object.
            var device = (ILcaAppDevice)LcaClass.Object;
            // The casts throw if LcaClass.Object is not an application device. The path runs from
            // the device to its interface, then to its LonMark objects, then to the one named
            // Node.
            LonObject = (ILcaLonMarkObject)((ILcaLonMarkObjects)((ILcaInterface)device.Interface).LonMarkObjects)
                .ItemByProgrammaticName("Node");
            // hClass also receives an object from InitRows in other views, so this must come
            // before the three reads below, which use the object hClass last received.
            hClass.LonObject = LonObject;
            labDevice.Text = hClass.GetMoCoDevice();
            labVersion.Text = hClass.GetMoCoVersion().ToString();
            labDce.Text = hClass.GetIfUsedDce().ToString();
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
            this.labDeviceCaption = new System.Windows.Forms.Label();
            this.labDevice = new System.Windows.Forms.Label();
            this.labVersionCaption = new System.Windows.Forms.Label();
            this.labVersion = new System.Windows.Forms.Label();
            this.labDceCaption = new System.Windows.Forms.Label();
            this.labDce = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labDeviceCaption
            // 
            this.labDeviceCaption.Location = new System.Drawing.Point(12, 12);
            this.labDeviceCaption.Name = "labDeviceCaption";
            this.labDeviceCaption.Size = new System.Drawing.Size(160, 20);
            this.labDeviceCaption.Text = "Device type";
            // 
            // labDevice
            // 
            this.labDevice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labDevice.Location = new System.Drawing.Point(180, 12);
            this.labDevice.Name = "labDevice";
            this.labDevice.Size = new System.Drawing.Size(200, 20);
            // 
            // labVersionCaption
            // 
            this.labVersionCaption.Location = new System.Drawing.Point(12, 40);
            this.labVersionCaption.Name = "labVersionCaption";
            this.labVersionCaption.Size = new System.Drawing.Size(160, 20);
            this.labVersionCaption.Text = "Major version";
            // 
            // labVersion
            // 
            this.labVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labVersion.Location = new System.Drawing.Point(180, 40);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(200, 20);
            // 
            // labDceCaption
            // 
            this.labDceCaption.Location = new System.Drawing.Point(12, 68);
            this.labDceCaption.Name = "labDceCaption";
            this.labDceCaption.Size = new System.Drawing.Size(160, 20);
            this.labDceCaption.Text = "DCE mode used";
            // 
            // labDce
            // 
            this.labDce.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labDce.Location = new System.Drawing.Point(180, 68);
            this.labDce.Name = "labDce";
            this.labDce.Size = new System.Drawing.Size(200, 20);
            // 
            // MoCoDevice
            // 
            this.Controls.Add(this.labDeviceCaption);
            this.Controls.Add(this.labDevice);
            this.Controls.Add(this.labVersionCaption);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labDceCaption);
            this.Controls.Add(this.labDce);
            this.Name = "MoCoDevice";
            this.Size = new System.Drawing.Size(400, 100);
            this.Load += new System.EventHandler(this.MoCoDevice_Load);
            this.ResumeLayout(false);
        }
    }
}
