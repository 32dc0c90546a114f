/*
 * Edits one variable's value field by field. Before showing the form, the caller sets LonObject,
 * ValName and format. On Load, the current value from hClass is split at format, and one control
 * is built per field: a drop-down list where hClass gives an enum name list for that field's
 * index, a text box otherwise. OK rejoins the controls' values in panel order and passes them to
 * hClass.SetVar. The form closes with OK only when SetVar returns true; Cancel closes it without
 * writing.
 */
namespace Sydera.MoCoPlugin2
{
    using System;
    using System.Windows.Forms;
    using Echelon.LNS.Interop;

    /// <summary>Edits the value of one variable field by field.</summary>
    public class MoCoSetForm : Form
    {
        public ILcaLonMarkObject LonObject;
        public VAR_NAME ValName;
        public VAR_TYPE ValType;
        /// <summary>
        /// The separator between fields, used both to split the value read and to join the edited
        /// one.
        /// </summary>
        public string format;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.FlowLayoutPanel pnlFields;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>Initializes a new instance of the <see cref="MoCoSetForm"/> class.</summary>
        public MoCoSetForm()
        {
            this.InitializeComponent();
        }

        /// <summary>Splits the value into its fields: a list of names for an enum field, a text box for any other.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void MoCoSetForm_Load(object sender, EventArgs e)
        {
            this.lblName.Text = this.ValName.ToString();
            // With format " " and value "ON 21.5", values is {"ON", "21.5"} and two controls are
            // built; None keeps empty fields, so indices stay aligned with enums.
            string[] values = hClass.GetValue(this.ValName).Split(new[] { this.format }, StringSplitOptions.None);
            // Indexed by field: a null entry or an index past the end makes that field free text.
            string[][] enums = hClass.GetTypeEnum(this.LonObject, hClass.GetDatapoint(this.ValName));
            for (int i = 0; i < values.Length; i++)
            {
                if (i < enums.Length && enums[i] != null)
                {
                    var field = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
                    field.Items.AddRange(enums[i]);
                    // A value missing from the list leaves the box with no selection.
                    field.SelectedItem = values[i];
                    // Controls are added in field order, and btnOk_Click reads the panel's
                    // controls back by index as fields.
                    this.pnlFields.Controls.Add(field);
                }
                else
                {
                    this.pnlFields.Controls.Add(new TextBox { Text = values[i], Width = 200 });
                }
            }
        }

        /// <summary>Writes the joined fields; a value the host refuses is shown and the dialog stays open.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            var values = new string[this.pnlFields.Controls.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = hClass.GetDisplayVal(this.pnlFields.Controls[i]);
            }

            // The value is joined with the same separator that split it.
            if (hClass.SetVar(this.ValName, string.Join(this.format, values)))
            {
                // Setting DialogResult closes the modal form; btnOk has no DialogResult of its
                // own, so a refused value leaves the dialog open for correction.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(@"The value was not accepted: " + string.Join(this.format, values));
            }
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
            this.pnlFields = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(296, 20);
            this.lblName.TabIndex = 0;
            // 
            // pnlFields
            // 
            this.pnlFields.AutoScroll = true;
            this.pnlFields.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlFields.Location = new System.Drawing.Point(12, 36);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(296, 160);
            this.pnlFields.TabIndex = 1;
            this.pnlFields.WrapContents = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(152, 204);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(233, 204);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // MoCoSetForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 239);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MoCoSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set value";
            this.Load += new System.EventHandler(this.MoCoSetForm_Load);
            this.ResumeLayout(false);
        }
    }
}
