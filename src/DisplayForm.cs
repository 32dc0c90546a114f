/*
 * A fixed dialog with no title-bar buttons, always on top, holding one label above one progress
 * bar. Both controls are public fields, so the code that shows the form sets the text and advances
 * the bar itself.
 */
namespace Sydera.MoCoPlugin2
{
    using System.Windows.Forms;

    /// <summary>The progress dialog of the register and unregister commands.</summary>
    public class DisplayForm : Form
    {
        /// <summary>
        /// Public so the caller can write the status text and move the bar directly; nothing in
        /// this form changes either after InitializeComponent.
        /// </summary>
        public System.Windows.Forms.Label LabXifText;
        public System.Windows.Forms.ProgressBar ProgBarXif;

        private System.ComponentModel.IContainer components = null;

        /// <summary>Initializes a new instance of the <see cref="DisplayForm"/> class.</summary>
        public DisplayForm()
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
            this.LabXifText = new System.Windows.Forms.Label();
            this.ProgBarXif = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // LabXifText
            // 
            this.LabXifText.Location = new System.Drawing.Point(12, 12);
            this.LabXifText.Name = "LabXifText";
            this.LabXifText.Size = new System.Drawing.Size(276, 20);
            this.LabXifText.TabIndex = 0;
            // 
            // ProgBarXif
            // 
            this.ProgBarXif.Location = new System.Drawing.Point(12, 36);
            this.ProgBarXif.Name = "ProgBarXif";
            this.ProgBarXif.Size = new System.Drawing.Size(276, 23);
            this.ProgBarXif.TabIndex = 1;
            // 
            // DisplayForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 71);
            this.ControlBox = false;
            this.Controls.Add(this.LabXifText);
            this.Controls.Add(this.ProgBarXif);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DisplayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
