/*
 * An About dialog whose four labels and window title are filled from MoCoPluginObject.PluginInfo
 * in the constructor. OK carries DialogResult.OK and is the AcceptButton, so a click or Enter
 * closes the dialog when it is shown modally.
 */
namespace Sydera.MoCoPlugin2
{
    using System.Windows.Forms;

    /// <summary>The About box: shows the plug-in's information.</summary>
    public class MoCoAboutForm : Form
    {
        /// <summary>
        /// Stays null because this form never assigns it, so Dispose only passes on to
        /// base.Dispose, which disposes the child controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.Button btnOk;

        /// <summary>Initializes a new instance of the <see cref="MoCoAboutForm"/> class.</summary>
        public MoCoAboutForm()
        {
            this.InitializeComponent();
            // This has to run after InitializeComponent, which creates the labels; before that
            // call they are null. The title takes Name and the first label takes DisplayName.
            this.Text = MoCoPluginObject.PluginInfo.Name;
            this.lblName.Text = MoCoPluginObject.PluginInfo.DisplayName;
            this.lblDescription.Text = MoCoPluginObject.PluginInfo.Description;
            // Only the version label gets a fixed prefix; the other labels show the PluginInfo
            // strings unchanged.
            this.lblVersion.Text = @"Version " + MoCoPluginObject.PluginInfo.Version;
            this.lblManufacturer.Text = MoCoPluginObject.PluginInfo.Manufacturer;
        }

        /// <summary>Cleans up any resources being used.</summary>
        /// <param name="disposing">if set to <see langword="true" /> dispose managed resources; otherwise, <see langword="false" />.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Initializes the component.</summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(270, 20);
            this.lblName.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 36);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(270, 20);
            this.lblDescription.TabIndex = 1;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(12, 60);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(270, 20);
            this.lblVersion.TabIndex = 2;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Location = new System.Drawing.Point(12, 84);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(270, 20);
            this.lblManufacturer.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(207, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            // 
            // MoCoAboutForm
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(294, 147);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblManufacturer);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MoCoAboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
