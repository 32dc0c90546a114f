namespace Sydera.MoCoPlugin2
{
    using System.Windows.Forms;

    /// <summary>The short message shown when the plug-in server ends.</summary>
    public class ClosingMessage : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblClosing;

        /// <summary>Initializes a new instance of the <see cref="ClosingMessage"/> class.</summary>
        public ClosingMessage()
        {
            this.InitializeComponent();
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
            this.lblClosing = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblClosing
            // 
            this.lblClosing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClosing.Name = "lblClosing";
            this.lblClosing.TabIndex = 0;
            this.lblClosing.Text = "The MoCo plug-in is closed.";
            this.lblClosing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ClosingMessage
            // 
            this.ClientSize = new System.Drawing.Size(260, 60);
            this.Controls.Add(this.lblClosing);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ClosingMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sydera MoCo Plugin";
            this.ResumeLayout(false);
        }
    }
}
