/*
 * Sets up a Windows Forms control, a partial MoCoInterface subclass that declares the tab pages,
 * text boxes, switches and combo boxes it shows, then prepares them in two stages. The constructor
 * builds the control tree through InitializeComponent. The Load handler then draws the orientation
 * display from the wind orientation text and clears the two dependency flags. It also decides
 * whether pictureBox4 and label51 are visible and which image pictureBox4 shows, using the
 * sun-tracking fields. The public InitForm passes LonObject to hClass, shows the device text,
 * fills sixteen priority combo boxes from one shared list, counts devices, refreshes the node
 * view, switches on both monitor buttons and deletes the monitors named "ControlMonitor".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sydera.MoCoPlugin2
{
    public partial class MoCoControl : MoCoInterface
    {
        /// <summary>
        /// The Load handler sets this flag and _flagStatusUsed back to false together, so both
        /// start from the same cleared state each time that handler runs.
        /// </summary>
        private bool _flagSettingUsed;                       // notwendig, um zu akzeptieren, dass Setting temporär abhängig vom Status ist 
        private bool _flagStatusUsed;                       // notwendig, um zu akzeptieren, dass Status temporär abhängig vom Setting ist
        /// <summary>
        /// Container field of the usual Windows Forms designer pattern, declared next to the
        /// control fields it belongs with.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The control fields from here on are read by MoCoControl_Load and InitForm after the
        /// constructor has run InitializeComponent. Any field those methods touch that is still
        /// null at that point throws a NullReferenceException on first access.
        /// </summary>
        private MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txbWindSpeedThreshold;
        private System.Windows.Forms.PictureBox pibWindSpeed;
        private System.Windows.Forms.Label labWindThreshold;
        private System.Windows.Forms.TextBox txbWindDirThreshold;
        /// <summary>
        /// When the control loads, its Text is passed unchanged to UpdateDrawOrientation. The
        /// orientation drawing therefore reflects whatever text the box holds at that moment,
        /// including an empty string if nothing was filled in.
        /// </summary>
        private System.Windows.Forms.TextBox txbWindOrientation;
        private System.Windows.Forms.PictureBox pibWindDirection;
        private System.Windows.Forms.Label labWindOrientation;
        private System.Windows.Forms.Label labWindSpeedThreshold;
        private System.Windows.Forms.TextBox txbWindOnDelay;
        private System.Windows.Forms.TextBox txbWindOffDelay;
        private System.Windows.Forms.TextBox txbWindMaxRecvTime;
        private System.Windows.Forms.TextBox txbWindPosition;
        private System.Windows.Forms.Label labWindPosition;
        private System.Windows.Forms.Label labWindMaxRecTime;
        private System.Windows.Forms.PictureBox pibWind;
        private System.Windows.Forms.Label labWindOnDelay;
        private System.Windows.Forms.Label labWindOffDelay;
        private System.Windows.Forms.Label labInfoNVS;
        private System.Windows.Forms.TextBox txbInfoNode;
        private System.Windows.Forms.TextBox txbSunMinSlatAngle;
        private System.Windows.Forms.TextBox txbSunUpdateTime;
        private System.Windows.Forms.Label labSunMinSlatAngle;
        private System.Windows.Forms.Label labMinSlatStep;
        private System.Windows.Forms.Label labSunOrientation;
        private System.Windows.Forms.Label labSunScreenLength;
        private System.Windows.Forms.Label labSunDepth;
        private System.Windows.Forms.Label labSunTrackUpdate;
        private System.Windows.Forms.TextBox txbSunPosition;
        private System.Windows.Forms.Label labSunPosition;
        /// <summary>
        /// Of these two radio buttons, only rbtFixedPos is read in this file. Its Checked state at
        /// load time decides whether pictureBox4 and label51 are shown.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtSunTracking;
        private System.Windows.Forms.RadioButton rbtFixedPos;
        private System.Windows.Forms.TextBox txbSunOffthreshold;
        private System.Windows.Forms.TextBox txbSunOnthreshold;
        private System.Windows.Forms.TextBox txbSunOffDelay;
        private System.Windows.Forms.TextBox txbSunOnDelay;
        private System.Windows.Forms.PictureBox pibSunLux;
        private System.Windows.Forms.TextBox txbSunOffPosition;
        private System.Windows.Forms.Label labSunOnDelay;
        private System.Windows.Forms.Label LabSunOffDelay;
        private System.Windows.Forms.Label labSunOffAngleUsed;
        private System.Windows.Forms.Label labSunOffPosition;
        private System.Windows.Forms.Label labSunOnThreshold;
        private System.Windows.Forms.Label labSunOffThreshold;
        private System.Windows.Forms.PictureBox pibGlareSensor;
        private System.Windows.Forms.TextBox txbGlarePosition;
        private System.Windows.Forms.TextBox txbDuskPosition;
        private System.Windows.Forms.Label labGlarePosition;
        private System.Windows.Forms.Label labDuskPosition;
        private System.Windows.Forms.TextBox txbDawnPosition;
        private System.Windows.Forms.Label labDawnPosition;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Together with txbSunScreenLength, this box chooses pictureBox4's image at load time.
        /// Both texts must equal "0,0" exactly for the AngleTracking picture; any other content
        /// selects ScreenTracking.
        /// </summary>
        private System.Windows.Forms.TextBox txbSunScreenDepth;
        private System.Windows.Forms.TextBox txbSunScreenLength;
        private System.Windows.Forms.TextBox txbSunFacadeOrientation;
        private System.Windows.Forms.TextBox txbSunMinSlatStep;
        private System.Windows.Forms.TextBox txbIndoorRainOffsetRH;
        private System.Windows.Forms.TextBox txbInTempMaxSetpoint;
        private System.Windows.Forms.TextBox txbInTempStepVal;
        private System.Windows.Forms.TextBox txbInTempOnOffHysteresis;
        private System.Windows.Forms.PictureBox pibIndoorTemperature;
        private System.Windows.Forms.Label labInTempOnOffHysteresis;
        private System.Windows.Forms.Label labInTempStepValue;
        private System.Windows.Forms.Label labInTempMaxSetpoint;
        private System.Windows.Forms.Label labIndoorRainOffsetRH;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox txbIceRelativeHumidity;
        private System.Windows.Forms.TextBox txbIceRainHistory;
        private System.Windows.Forms.Label labResetRainHistory;
        private System.Windows.Forms.Label labOutdoorIceRelativeHumidity;
        private System.Windows.Forms.TextBox txbFrostOutdoorTemp;
        private System.Windows.Forms.TextBox txbFrostOffDelay;
        private System.Windows.Forms.TextBox txbFrostOnDelay;
        private System.Windows.Forms.Label labOutdoorFrostTemperature;
        private System.Windows.Forms.PictureBox pibFrost;
        private System.Windows.Forms.TextBox txbFrostPosition;
        private System.Windows.Forms.Label labFrostOnDelay;
        private System.Windows.Forms.Label labFrostOffDelay;
        private System.Windows.Forms.Label labFrostPosition;
        private System.Windows.Forms.Label labFrostMaxRecTime;
        private System.Windows.Forms.TextBox txbRainOnDelay;
        private System.Windows.Forms.TextBox txbRainOffDelay;
        private System.Windows.Forms.TextBox txbRainMaxReceiveTime;
        private System.Windows.Forms.PictureBox pibRain;
        private System.Windows.Forms.TextBox txbRainPosition;
        private System.Windows.Forms.Label labRainOnDelay;
        private System.Windows.Forms.Label labRainOffDelay;
        private System.Windows.Forms.Label labRainMaxRecTime;
        private System.Windows.Forms.Label labRainPosition;
        private System.Windows.Forms.TextBox txbIndoorRainStepValue;
        private System.Windows.Forms.Label labIndoorRainStepValue;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lab;
        private System.Windows.Forms.Label labScene0;
        private System.Windows.Forms.Label labScene1;
        private System.Windows.Forms.Label labScene2;
        private System.Windows.Forms.Label labScene3;
        private System.Windows.Forms.Label labScene4;
        private System.Windows.Forms.Label labScene5;
        private System.Windows.Forms.Label labScene6;
        private System.Windows.Forms.Label labScene7;
        private System.Windows.Forms.Label labScene8;
        private System.Windows.Forms.Label labScene9;
        private System.Windows.Forms.Label labScene10;
        /// <summary>
        /// Scene text boxes txbScene0 to txbScene15 are declared interleaved with their labels
        /// rather than in numeric order. Nothing in this file reads or writes them.
        /// </summary>
        private System.Windows.Forms.TextBox txbScene15;
        private System.Windows.Forms.Label labScene11;
        private System.Windows.Forms.TextBox txbScene14;
        private System.Windows.Forms.Label labScene12;
        private System.Windows.Forms.TextBox txbScene13;
        private System.Windows.Forms.Label labScene13;
        private System.Windows.Forms.TextBox txbScene12;
        private System.Windows.Forms.Label labScene14;
        private System.Windows.Forms.TextBox txbScene11;
        private System.Windows.Forms.Label labScene15;
        private System.Windows.Forms.TextBox txbScene10;
        private System.Windows.Forms.TextBox txbScene0;
        private System.Windows.Forms.TextBox txbScene9;
        private System.Windows.Forms.TextBox txbScene1;
        private System.Windows.Forms.TextBox txbScene8;
        private System.Windows.Forms.TextBox txbScene2;
        private System.Windows.Forms.TextBox txbScene7;
        private System.Windows.Forms.TextBox txbScene3;
        private System.Windows.Forms.TextBox txbScene6;
        private System.Windows.Forms.TextBox txbScene4;
        private System.Windows.Forms.TextBox txbScene5;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label labWarningPriority;
        private System.Windows.Forms.Label labLowestPrio;
        private System.Windows.Forms.Label labHighestPrio;
        /// <summary>
        /// Sixteen priority boxes, cobPriority15 down to cobPriority0, each receive the same item
        /// list from hClass.GetEnumIndex in InitForm, and each starts at index 1.
        /// </summary>
        private System.Windows.Forms.ComboBox cobPriority15;
        private System.Windows.Forms.ComboBox cobPriority14;
        private System.Windows.Forms.ComboBox cobPriority13;
        private System.Windows.Forms.ComboBox cobPriority12;
        private System.Windows.Forms.ComboBox cobPriority11;
        private System.Windows.Forms.ComboBox cobPriority10;
        private System.Windows.Forms.ComboBox cobPriority9;
        private System.Windows.Forms.ComboBox cobPriority8;
        private System.Windows.Forms.ComboBox cobPriority7;
        private System.Windows.Forms.ComboBox cobPriority6;
        private System.Windows.Forms.ComboBox cobPriority5;
        private System.Windows.Forms.ComboBox cobPriority4;
        private System.Windows.Forms.ComboBox cobPriority3;
        private System.Windows.Forms.ComboBox cobPriority2;
        private System.Windows.Forms.ComboBox cobPriority1;
        private System.Windows.Forms.ComboBox cobPriority0;
        /// <summary>
        /// These labels carry the same suffixes, 15 to 0, as the priority combo boxes. InitForm
        /// changes only the boxes' items and selection, not these labels.
        /// </summary>
        private System.Windows.Forms.Label labPriotity15;
        private System.Windows.Forms.Label labPriotity14;
        private System.Windows.Forms.Label labPriotity13;
        private System.Windows.Forms.Label labPriotity12;
        private System.Windows.Forms.Label labPriotity11;
        private System.Windows.Forms.Label labPriotity10;
        private System.Windows.Forms.Label labPriotity9;
        private System.Windows.Forms.Label labPriotity8;
        private System.Windows.Forms.Label labPriotity7;
        private System.Windows.Forms.Label labPriotity6;
        private System.Windows.Forms.Label labPriotity5;
        private System.Windows.Forms.Label labPriotity4;
        private System.Windows.Forms.Label labPriotity3;
        private System.Windows.Forms.Label labPriotity2;
        private System.Windows.Forms.Label labPriotity1;
        private System.Windows.Forms.Label labPriotity0;
        private System.Windows.Forms.TabPage tabPage6;
        /// <summary>
        /// InitForm replaces this label's text with the string returned by hClass.GetMoCoDevice.
        /// That call comes after hClass.LonObject has been assigned from this control's LonObject.
        /// </summary>
        private System.Windows.Forms.Label labMoCoDeviceShow;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labNode;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.TextBox txbDefaultPosition;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txbDefaultSetting;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txbBypassTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labOccupancyLocationLabel;
        private System.Windows.Forms.TextBox txbLocationLabel;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TextBox txbFrostMaxReceiveTime;
        /// <summary>
        /// InitForm sets SetSwitch to true on this button and on btnMonitor2, one after the other,
        /// before it deletes the "ControlMonitor" monitors.
        /// </summary>
        private MyMonitorBtn btnMonitor;
        private System.Windows.Forms.TextBox txbOverridePositionPos;
        private System.Windows.Forms.Label labOverridePositionDC_DCE;
        private System.Windows.Forms.TextBox txbMaintenanceStatePosition;
        private System.Windows.Forms.Label labMaintenanceStatePositionDC_DCE;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txbGlobalContrlIn;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txbIndoorRHIn;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txbIllumlevelIn;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txbGroupControlIn;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txbInTempIn;
        private System.Windows.Forms.Label labMonInTemp;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txbLocalControlIn;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txbOutTemperatureIn;
        private System.Windows.Forms.Label labMonOutTemp;
        private System.Windows.Forms.TextBox txbOutdoorRHIn;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txbOccSensorIn;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txbOccManContrIn;
        private System.Windows.Forms.Label label30;
        private MyTabControl myTabControl2;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TextBox txbSetOverrideIn;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txbSetMaintenance;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txbSceneIn;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TextBox txbSunLuxIn;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txbSunGlobalRadIn;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txbSunElevationIn;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txbSunAzimuthIn;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txbStatusOut;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txbSettingOut;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txbWindSpeedIn;
        private System.Windows.Forms.Label labMonWindspeed;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txbWindDirIn;
        private System.Windows.Forms.Label labMonWindDirection;
        private System.Windows.Forms.TextBox txbTermLoadIn;
        private System.Windows.Forms.Label label43;
        private MySwitch swtAutoMode;
        private MySwitch swtGlare;
        private MySwitch swtFrost;
        private MySwitch swtDusk;
        private MySwitch swtDawn;
        private MySwitch swtRain;
        private MySwitch swtOverride;
        private MySwitch swtMaintenance;
        private MySwitch swtInTempHigh;
        private MySwitch swtIceReset;
        private MySwitch swtWindowContact;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txbIllumStepVal;
        private System.Windows.Forms.TextBox txbIllumLuxSetpoint;
        private System.Windows.Forms.PictureBox pibIluminationLevel;
        private System.Windows.Forms.Label labIluminationSetpoint;
        private System.Windows.Forms.Label labIluminationStepValue;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Panel panel1;
        private MyEnumSwitch mesSunOffAngleUsed;
        /// <summary>
        /// Second MyMonitorBtn field. InitForm gives it the same SetSwitch value as btnMonitor, so
        /// both buttons start in the same state.
        /// </summary>
        private MyMonitorBtn btnMonitor2;
        private System.Windows.Forms.Label labMaxOr;
        private System.Windows.Forms.Label labMinOr;
        private System.Windows.Forms.Label labOr;
        private System.Windows.Forms.PictureBox pbxDisplayOrientation;
        /// <summary>
        /// The Load handler shows or hides this picture box together with label51. It assigns the
        /// Image in every case, so the chosen picture is already in place if the box is made
        /// visible later.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox4;
        /// <summary>
        /// This label's Visible value is always set to the same value as pictureBox4's in the Load
        /// handler.
        /// </summary>
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.PictureBox pictureBox5;
        // -------------------------------------------------------------------------

        public MoCoControl()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        // -------------------------------------------------------------------------
        private void MoCoControl_Load(object sender, System.EventArgs e)
        {
            // Zeichle Anzeige 'Orientation' und 'Position'                            
            UpdateDrawOrientation(txbWindOrientation.Text);
            // flags
            _flagSettingUsed = false;                       // notwendig, um zu akzeptieren, dass Setting temporär abhängig vom Status ist 
            // Clearing both flags on every Load run means no flag value set before the handler
            // survives it.
            _flagStatusUsed = false;                       // notwendig, um zu akzeptieren, dass Status temporär abhängig vom Setting ist

            // Visibility follows the radio button at the moment the handler runs. Example: with
            // rbtFixedPos checked, pictureBox4 and label51 end hidden; with it unchecked, both end
            // visible.
            if (rbtFixedPos.Checked)
            {
                // Both branches set pictureBox4 and label51 to the same value, so after load they
                // are either both visible or both hidden.
                pictureBox4.Visible = false;
                label51.Visible = false;
            }
            else
            {
                // The else branch covers every state in which rbtFixedPos is not checked, whatever
                // the other radio button shows.
                pictureBox4.Visible = true;
                label51.Visible = true;
            }

            // This is a plain string equality test, not a numeric one: "0,0" and "0,0" gives
            // AngleTracking, while "0", "0.0", "0,00" or text with spaces does not match. It also
            // runs whether or not pictureBox4 was just hidden, so the image choice does not depend
            // on the radio button.
            if (txbSunScreenLength.Text == "0,0" && txbSunScreenDepth.Text == "0,0")
            {
                // The image comes from the project's resources, chosen only when both screen
                // fields read exactly "0,0".
                pictureBox4.Image = Properties.Resources.AngleTracking;
            }
            else
            {
                // Reached when either text differs from "0,0". For example, length "2,5" with
                // depth "0,0" selects ScreenTracking, and so does an empty length box.
                pictureBox4.Image = Properties.Resources.ScreenTracking;
            }
        }
        /// <summary>
        /// Secured Initialisation
        /// </summary>
        public void InitForm()
        {
            // Definition einiger Refernzen in der Klasse SDN
            hClass.LonObject = LonObject;
            // Anzeige im 'Device Window'
            labMoCoDeviceShow.Text = hClass.GetMoCoDevice();

            // combo boxes prio
            string[] str = hClass.GetEnumIndex(LonObject, 5, 3);
            // All sixteen boxes get their items from the same array str, which GetEnumIndex
            // returned for LonObject with the arguments 5 and 3. Items.AddRange appends to
            // whatever entries a box already holds, so each call of InitForm adds the list again.
            cobPriority0.Items.AddRange(str);
            // Setting SelectedIndex to 1 selects the second entry and needs at least two items. If
            // str holds fewer, ComboBox throws ArgumentOutOfRangeException here, before the
            // remaining boxes, CalcDevNum, UpdateNode or the monitor steps run. An attached
            // SelectedIndexChanged handler would also fire at this point.
            cobPriority0.SelectedIndex = 1;     // Init Wert
            cobPriority1.Items.AddRange(str);
            cobPriority1.SelectedIndex = 1;     // Init Wert
            cobPriority2.Items.AddRange(str);
            cobPriority2.SelectedIndex = 1;     // Init Wert
            cobPriority3.Items.AddRange(str);
            cobPriority3.SelectedIndex = 1;     // Init Wert
            cobPriority4.Items.AddRange(str);
            cobPriority4.SelectedIndex = 1;     // Init Wert
            cobPriority5.Items.AddRange(str);
            cobPriority5.SelectedIndex = 1;     // Init Wert
            cobPriority6.Items.AddRange(str);
            cobPriority6.SelectedIndex = 1;     // Init Wert
            cobPriority7.Items.AddRange(str);
            cobPriority7.SelectedIndex = 1;     // Init Wert
            // The pattern repeats unchanged for every box: first the items are added, then index 1
            // is selected. The order matters, because selecting before adding would find an empty
            // list.
            cobPriority8.Items.AddRange(str);
            cobPriority8.SelectedIndex = 1;     // Init Wert
            cobPriority9.Items.AddRange(str);
            cobPriority9.SelectedIndex = 1;     // Init Wert
            cobPriority10.Items.AddRange(str);
            cobPriority10.SelectedIndex = 1;     // Init Wert
            cobPriority11.Items.AddRange(str);
            cobPriority11.SelectedIndex = 1;     // Init Wert
            cobPriority12.Items.AddRange(str);
            cobPriority12.SelectedIndex = 1;     // Init Wert
            cobPriority13.Items.AddRange(str);
            cobPriority13.SelectedIndex = 1;     // Init Wert
            cobPriority14.Items.AddRange(str);
            cobPriority14.SelectedIndex = 1;     // Init Wert
            // cobPriority15 is the last of the sixteen boxes. Each box keeps its own
            // SelectedIndex, so although all start at index 1 from the shared list, changing one
            // box later does not move the others.
            cobPriority15.Items.AddRange(str);
            cobPriority15.SelectedIndex = 1;     // Init Wert

            // Ermittle Anzahl DC, DCE-Devices auf Node
            hClass.CalcDevNum();
            // UpdateNode
            UpdateNode();
            // Monitor Button initialisation
            btnMonitor.SetSwitch = true;
            // Both monitor buttons are switched on before DelMonitor("ControlMonitor") runs as the
            // final step. This comes after hClass.CalcDevNum and UpdateNode, so the device count
            // is computed before the node view is refreshed.
            btnMonitor2.SetSwitch = true;

            // Delete previous monitors
            DelMonitor("ControlMonitor");

        }


    }
}
