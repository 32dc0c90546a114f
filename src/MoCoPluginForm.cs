/*
 * Hosts a plugin window that reads the actions the host passes in and fills a panel with a
 * configuration view for the selected device or functional block. ActivatePlugin hands Describe
 * and Configure actions to DescribeDevice or DescribeLonMarkObject. DescribeDevice accepts a
 * device only if its program ID is in a fixed list. DescribeLonMarkObject maps the block's
 * programmatic name to a FunctionBlock and builds the matching view. Menu handlers store the
 * chosen units and language through MoCoProg.Default, which every rebuild reads back. Unit changes
 * tell the view held in _currentView to refresh, and a language change replays ActivatePlugin so
 * the window is rebuilt in the new culture.
 */
namespace Sydera.MoCoPlugin2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Echelon.LNS.Interop;
    using Echelon.LNS.Plugin;

    /// <summary>The Sydera MoCo Plugin.</summary>
    public class MoCoPluginForm : PluginFormBase
    {
        /// <summary>
        /// The view last built by DescribeLonMarkObject for the Node, Occupancy, Scene, Control,
        /// Keys, Adapter or Virtual cases. The unit menu handlers call UpdateUnits on it. The actor
        /// views are added to the panel without being assigned here. It stays null until one of
        /// those cases runs.
        /// </summary>
        private MoCoInterface _currentView;

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The menu fields below are created by InitializeComponent. Each call to it replaces them
        /// with new instances, which is why DescribeLonMarkObject restores their check marks after
        /// rebuilding.
        /// </summary>
        private System.Windows.Forms.MenuStrip mnuMoCoMainForm;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem temperatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem celciusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fahrenheitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem msToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kmhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lengthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel pnlMainForm;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;

        // Sydera device: name + Prod-ID
        private readonly string[] _deviceNames =
            {
                "Node", "Occupancy", "Scene", "SnBlndAct", "SnBlndCtrl", "SnBlndKeys",
                "Sydera Adapter", "Virtual Functional Block"
            };

        /// <summary>
        /// Program IDs that DescribeDevice accepts, 30 entries. A device is accepted only when its
        /// ProgramId equals one of them exactly, using ordinal, case-sensitive string equality.
        /// </summary>
        private readonly string[] _deviceProdId =
            {
                "8000523D0B060410", "8000523D0B060411", "8000523D0B060412", "8000523D0B060413",
                "8000523D0B060414", "8000523D0B060415", "8000523D0B060416", "8000523D0B060417",
                "8000523D0B060418", "8000523D0B060419", "8000523D0B06041A", "8000523D0B06041B",
                "8000523D0B06041C", "8000523D0B06041D", "8000523D0B06041E", "8000523D0B06041F",
                "8000523D0B060420", "8000523D0B060421", "8000523D0B060422", "8000523D0B060423",
                "8000523D0B060424", "8000523D0B060425", "8000523D0B060426", "8000523D0B060427",
                "8000523D0B060428", "8000523D0B060429", "8000523D0B06042A", "8000523D0B06042B",
                "8000523D0B06042C", "8000523D0B06042D"
            };

        /// <summary>Initializes a new instance of the <see cref="MoCoPluginForm"/> class.</summary>
        public MoCoPluginForm()
        {
            // Builds the menu and the empty panel. DescribeLonMarkObject calls InitializeComponent
            // again later to rebuild the same controls under the current UI culture.
            this.InitializeComponent();
        }

        /// <summary>Gets or sets the length unit.</summary>
        /// <value>The length unit.</value>
        public LengthUnit LUnit { get; set; }

        /// <summary>Gets or sets the unit.</summary>
        /// <value>The unit.</value>
        public TempUnit Unit { get; set; }

        /// <summary>Gets or sets the w unit.</summary>
        /// <value>The w unit.</value>
        public WindUnit WUnit { get; set; }

        /// <summary>Activates the Sydera MoCo Plugin that was invoked.</summary>
        protected override void ActivatePlugin()
        {
            // Handles every action the host supplied, in order. If several actions arrive, each
            // one can replace the panel contents, so the last handled action decides what is
            // shown.
            foreach (PluginAction action in Plugin.Actions)
            {
                // Command IDs other than Register, Configure and Describe are ignored.
                switch (action.CommandId)
                {
                    case EnumCommandIds.Register:
                        // Register only shows a message and builds no view.
                        MessageBox.Show(@"Registering");
                        break;

                    // Configure and Describe share the same handling: both pick a view by the
                    // class of the target object.
                    case EnumCommandIds.Configure:
                    case EnumCommandIds.Describe:
                        // Class IDs other than Device and Lon50Fb are ignored. The casts below
                        // throw InvalidCastException if LcaObject is not of the expected
                        // interface.
                        switch (action.ComponentClassId)
                        {
                            case EnumClassIds.Device:
                                // A Device target goes through the program ID check in
                                // DescribeDevice.
                                this.DescribeDevice((ILcaAppDevice)action.LcaObject);
                                break;
                            case EnumClassIds.Lon50Fb:
                                // A Lon50Fb target goes through the programmatic name lookup in
                                // DescribeLonMarkObject.
                                this.DescribeLonMarkObject((ILcaLonMarkObject)action.LcaObject);
                                break;
                        }

                        break;
                }
            }
        }

        /// <summary>Shows the device view if the device is a known product, otherwise tells the user and closes.</summary>
        /// <param name="device">The device.</param>
        public void DescribeDevice(ILcaAppDevice device)
        {
            // Set when any entry of _deviceProdId equals the device's ProgramId. A null ProgramId
            // matches no entry, so the device is refused.
            var syderaDevice = false;
            foreach (string ppi in this._deviceProdId)
            {
                // The loop does not stop at the first match. The result is the same; it only costs
                // the remaining comparisons.
                if (ppi == device.ProgramId) syderaDevice = true;
            }

            if (syderaDevice)
            {
                // Only the generic device view is built here; it is not stored in _currentView.
                MoCoInterface deviceContr = new MoCoDevice();
                deviceContr.LcaClass = (LcaClass)Plugin.DecodeObjectName(EnumClassIds.None, "");
                // The panel is cleared first, so only the new view is shown.
                this.pnlMainForm.Controls.Clear();
                this.pnlMainForm.Controls.Add(deviceContr);
            }
            else
            {
                MessageBox.Show(@"Device is not a Sydera product");
                // The form closes after the user dismisses the message.
                this.Close();
            }
        }

        // Function block: Node, occupancy censor, scene, actors, control, keys, interface adapter, device
        /// <summary>Enumeration Function block.</summary>
        public enum FunctionBlock
        {
            /// <summary>None</summary>
            None = 0,

            /// <summary>Node</summary>
            Node,

            /// <summary>Occupancy Censor</summary>
            Occupancy,

            /// <summary>Scene</summary>
            Scene,

            /// <summary>Adjustable Drive Actor</summary>
            Actor,

            /// <summary>Rotary Controller</summary>
            Control,

            /// <summary>Multifunctional Keys</summary>
            Keys,

            /// <summary>Interface Adapter</summary>
            Adapter,

            /// <summary>Virtual functional block</summary>
            Virtual
        }

        /// <summary>Translates the device to a function block (for use with switch)</summary>
        /// <param name="text">MoCo device as text</param>
        /// <returns>The function block as an enum.</returns>
        public FunctionBlock DevToFunc(string text)
        {
            // Stays None when no name matches, which DescribeLonMarkObject treats as not a
            // supported block.
            FunctionBlock ifb = FunctionBlock.None;

            // Names are tested in array order and the first one contained in the text wins.
            // FunctionBlock lists its members in the same order, offset by one, so reordering
            // either list changes the mapping.
            for (int i = 0; i < this._deviceNames.Length; i++)
            {
                // Uses a substring test, so the name may appear anywhere in the text. A null text
                // throws NullReferenceException.
                if (text.Contains(this._deviceNames[i]))
                {
                    // Index plus one skips None. For example, "SnBlndAct" is at index 3, so the
                    // result is (FunctionBlock)4, which is Actor; "Scene" at index 2 gives 3,
                    // which is Scene.
                    ifb = (FunctionBlock)(i + 1);
                    break;
                }
            }

            return ifb;
        }

        /// <summary>Sets the check state of the buttons for temperature.</summary>
        /// <param name="tempUnit">The temperature unit.</param>
        public void SetCheckTemp(TempUnit tempUnit)
        {
            // Exactly one temperature item ends up checked.
            switch (tempUnit)
            {
                case TempUnit.Cel:
                    this.celciusToolStripMenuItem.Checked = true;
                    this.fahrenheitToolStripMenuItem.Checked = false;
                    break;
                case TempUnit.Far:
                    this.celciusToolStripMenuItem.Checked = false;
                    this.fahrenheitToolStripMenuItem.Checked = true;
                    break;
                // Any value other than Cel or Far shows Celsius as checked, but the value passed
                // in is still the one saved and assigned below.
                default:
                    this.celciusToolStripMenuItem.Checked = true;
                    this.fahrenheitToolStripMenuItem.Checked = false;
                    break;
            }

            // The choice is written to the settings and saved on every call. This includes the
            // calls DescribeLonMarkObject makes when it restores the saved value.
            MoCoProg.Default.tempUnit = tempUnit;
            MoCoProg.Default.Save();
            this.Unit = tempUnit;
        }

        /// <summary>Sets the check state of the buttons for wind speed.</summary>
        /// <param name="speedUnit">The speed unit.</param>
        public void SetCheckSpeed(WindUnit speedUnit)
        {
            // Exactly one of the three wind speed items ends up checked.
            switch (speedUnit)
            {
                case WindUnit.Ms:
                    this.msToolStripMenuItem.Checked = true;
                    this.kmhToolStripMenuItem.Checked = false;
                    this.mphToolStripMenuItem.Checked = false;
                    break;
                case WindUnit.KmH:
                    this.msToolStripMenuItem.Checked = false;
                    this.kmhToolStripMenuItem.Checked = true;
                    this.mphToolStripMenuItem.Checked = false;
                    break;
                case WindUnit.Mph:
                    this.msToolStripMenuItem.Checked = false;
                    this.kmhToolStripMenuItem.Checked = false;
                    this.mphToolStripMenuItem.Checked = true;
                    break;
                // An unlisted value shows m/s as checked, but the value passed in is still the one
                // saved and assigned.
                default:
                    this.msToolStripMenuItem.Checked = true;
                    this.kmhToolStripMenuItem.Checked = false;
                    this.mphToolStripMenuItem.Checked = false;
                    break;
            }

            // Saved and stored on every call, so the next rebuild reads the same unit back.
            MoCoProg.Default.speedUnit = speedUnit;
            MoCoProg.Default.Save();
            this.WUnit = speedUnit;
        }

        /// <summary>Sets check state of the buttons for length.</summary>
        /// <param name="lengthUnit">The length unit.</param>
        public void SetCheckLength(LengthUnit lengthUnit)
        {
            // Exactly one length item ends up checked.
            switch (lengthUnit)
            {
                case LengthUnit.Mm:
                    this.mmToolStripMenuItem.Checked = true;
                    this.inchToolStripMenuItem.Checked = false;
                    break;
                case LengthUnit.Inch:
                    this.mmToolStripMenuItem.Checked = false;
                    this.inchToolStripMenuItem.Checked = true;
                    break;
                // An unlisted value shows mm as checked, but the value passed in is still the one
                // saved and assigned.
                default:
                    this.mmToolStripMenuItem.Checked = true;
                    this.inchToolStripMenuItem.Checked = false;
                    break;
            }

            // Saved and stored on every call, so the next rebuild reads the same unit back.
            MoCoProg.Default.lengthUnit = lengthUnit;
            MoCoProg.Default.Save();
            this.LUnit = lengthUnit;
        }

        /// <summary>Detects the LonMarkObject and initiates the appropriate GUI.</summary>
        /// <param name="lmo"><see cref="ILcaLonMarkObject" /> of the selected device</param>
        public void DescribeLonMarkObject(ILcaLonMarkObject lmo)
        {
            // The culture must be set before InitializeComponent runs, because
            // ComponentResourceManager.ApplyResources looks up texts for the current UI culture.
            this.SetLangCulture(MoCoProg.Default.languageUnit);
            // Removes the old menu and panel so that the InitializeComponent call below does not
            // leave duplicate controls on the form.
            this.Controls.Clear();
            // Recreates the menu items and the panel. The new items start unchecked and the
            // previous view is dropped from the form.
            this.InitializeComponent();
            // Restores the check marks and the Unit, WUnit and LUnit properties from the saved
            // settings onto the freshly created menu items.
            this.SetCheckTemp(MoCoProg.Default.tempUnit);
            this.SetCheckSpeed(MoCoProg.Default.speedUnit);
            this.SetCheckLength(MoCoProg.Default.lengthUnit);
            this.SetCheckLanguage(MoCoProg.Default.languageUnit);
            // The programmatic name decides which view is built; see DevToFunc for how names map
            // to blocks.
            FunctionBlock ifb = this.DevToFunc(lmo.ProgrammaticName);
            if (FunctionBlock.None == ifb)
            {
                // The form is hidden before the message appears and closed once the message is
                // dismissed.
                this.Hide();
                MessageBox.Show(@"Not a MoCo device");
                this.Close();
                return;
            }

            // Any exception from building or initializing a view is shown as a message. The form
            // stays open with whatever the panel holds at that point.
            try
            {
                switch (ifb)
                {
                    // Each case below follows the same order: create the view with LonObject and
                    // PForm set, clear the panel, call InitForm, then add the view. PForm gives
                    // the view a reference back to this form.
                    case FunctionBlock.Node:
                        this._currentView =
                            new MoCoNode { LonObject = lmo, LcaClass =
                            (LcaClass)this.Plugin.DecodeObjectName(EnumClassIds.None, ""), PForm = this };
                        this.pnlMainForm.Controls.Clear();
                        ((MoCoNode)this._currentView).InitForm();
                        this.pnlMainForm.Controls.Add(this._currentView);
                        break;
                    case FunctionBlock.Occupancy:
                        this._currentView = new MoCoOccupancy { LonObject = lmo, PForm = this };
                        this.pnlMainForm.Controls.Clear();
                        ((MoCoOccupancy)this._currentView).InitForm();
                        this.pnlMainForm.Controls.Add(this._currentView);
                        break;
                    case FunctionBlock.Scene:
                        this._currentView = new MoCoScene { LonObject = lmo, PForm = this };
                        this.pnlMainForm.Controls.Clear();
                        ((MoCoScene)this._currentView).InitForm();
                        this.pnlMainForm.Controls.Add(this._currentView);
                        break;
                    case FunctionBlock.Actor:
                        // LonObject is set on hClass before GetMoCoDevice is called, and the
                        // returned string selects which actor view is built.
                        hClass.LonObject = lmo;
                        string deviceId = hClass.GetMoCoDevice();
                        // This value opens a dialog where the user picks the actor type. Whatever
                        // ActorVal holds afterwards goes through the same switch.
                        if (deviceId == "NOT_CONNECTED")
                        {
                            var mChooseActor = new MoCoChooseActor();
                            mChooseActor.ShowDialog();
                            deviceId = mChooseActor.ActorVal;
                        }
                        // "MEM_NUL" and any unlisted value build no view, so the panel keeps its
                        // freshly cleared state.
                        switch (deviceId)
                        {
                            case "MEM_NUL":
                                break;
                            case "MOCO_DC":
                                MoCoActorDc mActorDc = new MoCoActorDc { LonObject = lmo, PForm = this };
                                this.pnlMainForm.Controls.Clear();
                                mActorDc.InitForm();
                                this.pnlMainForm.Controls.Add(mActorDc);
                                break;
                            case "MOCO_AC":
                                MoCoActorAc mActorAc = new MoCoActorAc { LonObject = lmo, PForm = this };
                                this.pnlMainForm.Controls.Clear();
                                mActorAc.InitForm();
                                this.pnlMainForm.Controls.Add(mActorAc);
                                break;
                            // Both IDs share the MoCoActorDcDce view.
                            case "MOCO_DCE": // Sydera adapter conversion
                            case "MOCO_DC_": // Sydera adapter conversion
                                MoCoActorDcDce mActorDcdce = new MoCoActorDcDce { LonObject = lmo, PForm = this };
                                this.pnlMainForm.Controls.Clear();
                                mActorDcdce.InitForm();
                                this.pnlMainForm.Controls.Add(mActorDcdce);
                                break;
                        }

                        break;
                    case FunctionBlock.Control:
                        this._currentView = new MoCoControl { LonObject = lmo, PForm = this };
                        this.pnlMainForm.Controls.Clear();
                        ((MoCoControl)this._currentView).InitForm();
                        this.pnlMainForm.Controls.Add(this._currentView);
                        break;
                    case FunctionBlock.Keys:
                        this._currentView = new MoCoKeys { LonObject = lmo, PForm = this };
                        this.pnlMainForm.Controls.Clear();
                        ((MoCoKeys)this._currentView).InitForm();
                        this.pnlMainForm.Controls.Add(this._currentView);
                        break;
                    // The adapter view is cleared in and added without an InitForm call.
                    case FunctionBlock.Adapter:
                        this._currentView = new MoCoAdapter { LonObject = lmo, PForm = this };
                        this.pnlMainForm.Controls.Clear();
                        this.pnlMainForm.Controls.Add(this._currentView);
                        break;
                    case FunctionBlock.Virtual:
                        this._currentView = new MoCoVirtFuncBlock { LonObject = lmo, PForm = this };
                        this.pnlMainForm.Controls.Clear();
                        ((MoCoVirtFuncBlock)this._currentView).InitForm();
                        this.pnlMainForm.Controls.Add(this._currentView);
                        break;
                    // Not reachable here, because None returns earlier.
                    case FunctionBlock.None:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Handles the Click event of the about item</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var aboutForm = new MoCoAboutForm();
            // Shown modally, so the plugin form waits until the about box closes.
            aboutForm.ShowDialog();
        }

        /// <summary>Handles the Click event of the show help item</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // UseShellExecute lets the shell open the document by file name with its
                // associated application. The relative name is resolved against the process's
                // current directory.
                var procStart = new Process
                                    {
                                        StartInfo =
                                            {
                                                FileName =
                                                    "animeo LON_4AC moco 20080531_EN_high res.pdf", 
                                                UseShellExecute = true
                                            }
                                    };
                procStart.Start();
            }
            catch (Exception ex)
            {
                // A missing file or no associated application raises an exception, which is shown
                // here.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Handles the Click event of the wind speed ms button.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void msToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SetCheckSpeed already sets WUnit and saves the setting. UpdateUnits runs only if a
            // view has been stored in _currentView.
            this.SetCheckSpeed(WindUnit.Ms);
            this.WUnit = WindUnit.Ms;
            this._currentView?.UpdateUnits();
        }
        
        /// <summary>Handles the Click event of the wind speed kmh button.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void kmhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SetCheckSpeed has already saved the unit and set WUnit before UpdateUnits runs on
            // the stored view, if there is one.
            this.SetCheckSpeed(WindUnit.KmH);
            this.WUnit = WindUnit.KmH;
            this._currentView?.UpdateUnits();
        }
        
        /// <summary>Handles the Click event of the wind speed mph button.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void mphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SetCheckSpeed has already saved the unit and set WUnit before UpdateUnits runs on
            // the stored view, if there is one.
            this.SetCheckSpeed(WindUnit.Mph);
            this.WUnit = WindUnit.Mph;
            this._currentView?.UpdateUnits();
        }
        
        /// <summary>Handles the Click event of the temperature celcius button.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void celciusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SetCheckTemp saves the unit and sets Unit before the stored view, if any, is
            // refreshed.
            this.SetCheckTemp(TempUnit.Cel);
            this.Unit = TempUnit.Cel;
            this._currentView?.UpdateUnits();
        }
        
        /// <summary>Handles the Click event of the temperature fahrenheit button.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void fahrenheitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SetCheckTemp saves the unit and sets Unit before the stored view, if any, is
            // refreshed.
            this.SetCheckTemp(TempUnit.Far);
            this.Unit = TempUnit.Far;
            this._currentView?.UpdateUnits();
        }
        
        /// <summary>Handles the Click event of the length mm button.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void mmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SetCheckLength saves the unit and sets LUnit before the stored view, if any, is
            // refreshed.
            this.SetCheckLength(LengthUnit.Mm);
            this.LUnit = LengthUnit.Mm;
            this._currentView?.UpdateUnits();
        }
        
        /// <summary>Handles the Click event of the length inch button.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void inchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SetCheckLength saves the unit and sets LUnit before the stored view, if any, is
            // refreshed.
            this.SetCheckLength(LengthUnit.Inch);
            this.LUnit = LengthUnit.Inch;
            this._currentView?.UpdateUnits();
        }
        
        /// <summary>Sets the language to use (English is the default).</summary>
        /// <param name="lang">Language to use</param>
        public void SetLangCulture(Language lang)
        {
            // Only English and German change the UI culture and the saved language. Any other
            // value leaves both as they were.
            switch (lang)
            {
                case Language.English:
                    // Sets the UI culture only for the current thread. The new texts appear only
                    // once the controls are recreated, as DescribeLonMarkObject does.
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("");
                    MoCoProg.Default.languageUnit = Language.English;
                    MoCoProg.Default.Save();
                    break;
                case Language.German:
                    // The German culture makes ApplyResources pick the German resources on the
                    // next InitializeComponent call.
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
                    MoCoProg.Default.languageUnit = Language.German;
                    MoCoProg.Default.Save();
                    break;
            }
        }

        /// <summary>Sets the check state of the language buttons.</summary>
        /// <param name="lang">Language to use</param>
        public void SetCheckLanguage(Language lang)
        {
            // Any other language leaves both items as they were.
            switch (lang)
            {
                case Language.English:
                    this.englishToolStripMenuItem.Checked = true;
                    this.germanToolStripMenuItem.Checked = false;
                    break;
                case Language.German:
                    this.englishToolStripMenuItem.Checked = false;
                    this.germanToolStripMenuItem.Checked = true;
                    break;
            }
        }

        /// <summary>Sets a value indicating whether the language is set to English and saves the setting</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Replaying the host actions after the culture change sends Lon50Fb targets back
            // through DescribeLonMarkObject, which rebuilds the whole UI in the new language.
            this.SetLangCulture(Language.English);
            this.ActivatePlugin();
        }

        /// <summary>Sets a value indicating whether the language is set to German and saves the setting</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Replaying the host actions after the culture change sends Lon50Fb targets back
            // through DescribeLonMarkObject, which rebuilds the whole UI in the new language.
            this.SetLangCulture(Language.German);
            this.ActivatePlugin();
        }

        /// <summary>Sets a value indicating whether the language is set to French and saves the setting</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes French to SetLangCulture, which has no case for it, so the culture and the
            // saved language stay unchanged before the actions are replayed.
            this.SetLangCulture(Language.French);
            this.ActivatePlugin();
        }

        /// <summary>Cleans up any resources being used.</summary>
        /// <param name="disposing">if set to <see langword="true" /> dispose managed resources; otherwise, <see langword="false" />.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class disposes the form's own controls and window handle.
            base.Dispose(disposing);
        }

        /// <summary>Initializes the component.</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoCoPluginForm));
            this.mnuMoCoMainForm = new System.Windows.Forms.MenuStrip();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temperatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.celciusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fahrenheitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kmhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lengthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMainForm = new System.Windows.Forms.Panel();
            this.mnuMoCoMainForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMoCoMainForm
            // 
            resources.ApplyResources(this.mnuMoCoMainForm, "mnuMoCoMainForm");
            this.mnuMoCoMainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mnuMoCoMainForm.Name = "mnuMoCoMainForm";
            // 
            // settingsToolStripMenuItem
            // 
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.unitsToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            // 
            // languageToolStripMenuItem
            // 
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.germanToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            // 
            // englishToolStripMenuItem
            // 
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // germanToolStripMenuItem
            // 
            resources.ApplyResources(this.germanToolStripMenuItem, "germanToolStripMenuItem");
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
            // 
            // unitsToolStripMenuItem
            // 
            resources.ApplyResources(this.unitsToolStripMenuItem, "unitsToolStripMenuItem");
            this.unitsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.temperatureToolStripMenuItem,
            this.windToolStripMenuItem,
            this.lengthToolStripMenuItem});
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            // 
            // temperatureToolStripMenuItem
            // 
            resources.ApplyResources(this.temperatureToolStripMenuItem, "temperatureToolStripMenuItem");
            this.temperatureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.celciusToolStripMenuItem,
            this.fahrenheitToolStripMenuItem});
            this.temperatureToolStripMenuItem.Name = "temperatureToolStripMenuItem";
            // 
            // celciusToolStripMenuItem
            // 
            resources.ApplyResources(this.celciusToolStripMenuItem, "celciusToolStripMenuItem");
            this.celciusToolStripMenuItem.Name = "celciusToolStripMenuItem";
            this.celciusToolStripMenuItem.Click += new System.EventHandler(this.celciusToolStripMenuItem_Click);
            // 
            // fahrenheitToolStripMenuItem
            // 
            resources.ApplyResources(this.fahrenheitToolStripMenuItem, "fahrenheitToolStripMenuItem");
            this.fahrenheitToolStripMenuItem.Name = "fahrenheitToolStripMenuItem";
            this.fahrenheitToolStripMenuItem.Click += new System.EventHandler(this.fahrenheitToolStripMenuItem_Click);
            // 
            // windToolStripMenuItem
            // 
            resources.ApplyResources(this.windToolStripMenuItem, "windToolStripMenuItem");
            this.windToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msToolStripMenuItem,
            this.kmhToolStripMenuItem,
            this.mphToolStripMenuItem});
            this.windToolStripMenuItem.Name = "windToolStripMenuItem";
            // 
            // msToolStripMenuItem
            // 
            resources.ApplyResources(this.msToolStripMenuItem, "msToolStripMenuItem");
            this.msToolStripMenuItem.Name = "msToolStripMenuItem";
            this.msToolStripMenuItem.Click += new System.EventHandler(this.msToolStripMenuItem_Click);
            // 
            // kmhToolStripMenuItem
            // 
            resources.ApplyResources(this.kmhToolStripMenuItem, "kmhToolStripMenuItem");
            this.kmhToolStripMenuItem.Name = "kmhToolStripMenuItem";
            this.kmhToolStripMenuItem.Click += new System.EventHandler(this.kmhToolStripMenuItem_Click);
            // 
            // mphToolStripMenuItem
            // 
            resources.ApplyResources(this.mphToolStripMenuItem, "mphToolStripMenuItem");
            this.mphToolStripMenuItem.Name = "mphToolStripMenuItem";
            this.mphToolStripMenuItem.Click += new System.EventHandler(this.mphToolStripMenuItem_Click);
            // 
            // lengthToolStripMenuItem
            // 
            resources.ApplyResources(this.lengthToolStripMenuItem, "lengthToolStripMenuItem");
            this.lengthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mmToolStripMenuItem,
            this.inchToolStripMenuItem});
            this.lengthToolStripMenuItem.Name = "lengthToolStripMenuItem";
            // 
            // mmToolStripMenuItem
            // 
            resources.ApplyResources(this.mmToolStripMenuItem, "mmToolStripMenuItem");
            this.mmToolStripMenuItem.Name = "mmToolStripMenuItem";
            this.mmToolStripMenuItem.Click += new System.EventHandler(this.mmToolStripMenuItem_Click);
            // 
            // inchToolStripMenuItem
            // 
            resources.ApplyResources(this.inchToolStripMenuItem, "inchToolStripMenuItem");
            this.inchToolStripMenuItem.Name = "inchToolStripMenuItem";
            this.inchToolStripMenuItem.Click += new System.EventHandler(this.inchToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // helpToolStripMenuItem1
            // 
            resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // aboutToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // pnlMainForm
            // 
            resources.ApplyResources(this.pnlMainForm, "pnlMainForm");
            this.pnlMainForm.Name = "pnlMainForm";
            // 
            // MoCoPluginForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMainForm);
            this.Controls.Add(this.mnuMoCoMainForm);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mnuMoCoMainForm;
            this.Name = "MoCoPluginForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.mnuMoCoMainForm.ResumeLayout(false);
            this.mnuMoCoMainForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
