namespace Sydera.MoCoPlugin2
{
    partial class MoCoControl
    {
        private void txbScene11_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbScene11, VAR_NAME.Cnt_nviScene_UCPTduskPos12, " ");
        }

        private void txbScene12_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbScene12, VAR_NAME.Cnt_nviScene_UCPTglarePos13, " ");
        }

        private void txbScene13_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbScene13, VAR_NAME.Cnt_nviScene_UCPToverrdPos14, " ");    
        }

        private void txbScene14_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbScene14, VAR_NAME.Cnt_nviScene_UCPTmaintPos15, " ");
        }

        private void txbScene15_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbScene15, VAR_NAME.Cnt_nviScene_UCPTsunOffPos16, " ");    
        }

        private void txbGlobalContrlIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbGlobalContrlIn, VAR_NAME.Cnt_nviGlobalCtrl, " ");   
        }
        private void txbGroupControlIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbGroupControlIn, VAR_NAME.Cnt_nviGroupCtrl, " ");   
        }
        private void txbLocalControlIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbLocalControlIn, VAR_NAME.Cnt_nviLocalCtrl, " ");       
        }
        private void txbOccManContrIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbOccManContrIn, VAR_NAME.Cnt_nviOccManCmd, " ");   
        }
        private void txbOccSensorIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbOccSensorIn, VAR_NAME.Cnt_nviOccSensor, " ");   
        }
        private void txbSceneIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbSceneIn, VAR_NAME.Cnt_nviScene, " ");   
        }
        private void txbSetMaintenance_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbSetMaintenance, VAR_NAME.Cnt_nviSetMaint, " "); 
        }
        private void txbSetOverrideIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbSetOverrideIn, VAR_NAME.Cnt_nviSetOverrd, " ");  
        }
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate; false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Initializes the component.</summary>
        private void InitializeComponent()
        {
            this.myTabControl1 = new Sydera.MoCoPlugin2.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.myTabControl2 = new Sydera.MoCoPlugin2.MyTabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.labWindSpeedThreshold = new System.Windows.Forms.Label();
            this.txbWindSpeedThreshold = new System.Windows.Forms.TextBox();
            this.labWindOnDelay = new System.Windows.Forms.Label();
            this.txbWindOnDelay = new System.Windows.Forms.TextBox();
            this.labWindOffDelay = new System.Windows.Forms.Label();
            this.txbWindOffDelay = new System.Windows.Forms.TextBox();
            this.labWindMaxRecTime = new System.Windows.Forms.Label();
            this.txbWindMaxRecvTime = new System.Windows.Forms.TextBox();
            this.labWindPosition = new System.Windows.Forms.Label();
            this.txbWindPosition = new System.Windows.Forms.TextBox();
            this.labWindThreshold = new System.Windows.Forms.Label();
            this.txbWindDirThreshold = new System.Windows.Forms.TextBox();
            this.labWindOrientation = new System.Windows.Forms.Label();
            this.txbWindOrientation = new System.Windows.Forms.TextBox();
            this.pbxDisplayOrientation = new System.Windows.Forms.PictureBox();
            this.labOr = new System.Windows.Forms.Label();
            this.labGlarePosition = new System.Windows.Forms.Label();
            this.txbGlarePosition = new System.Windows.Forms.TextBox();
            this.labDuskPosition = new System.Windows.Forms.Label();
            this.txbDuskPosition = new System.Windows.Forms.TextBox();
            this.labDawnPosition = new System.Windows.Forms.Label();
            this.txbDawnPosition = new System.Windows.Forms.TextBox();
            this.labSunOnThreshold = new System.Windows.Forms.Label();
            this.txbSunOnthreshold = new System.Windows.Forms.TextBox();
            this.labSunOffThreshold = new System.Windows.Forms.Label();
            this.txbSunOffthreshold = new System.Windows.Forms.TextBox();
            this.labSunOnDelay = new System.Windows.Forms.Label();
            this.txbSunOnDelay = new System.Windows.Forms.TextBox();
            this.LabSunOffDelay = new System.Windows.Forms.Label();
            this.txbSunOffDelay = new System.Windows.Forms.TextBox();
            this.labSunPosition = new System.Windows.Forms.Label();
            this.txbSunPosition = new System.Windows.Forms.TextBox();
            this.labSunOffPosition = new System.Windows.Forms.Label();
            this.txbSunOffPosition = new System.Windows.Forms.TextBox();
            this.labSunOffAngleUsed = new System.Windows.Forms.Label();
            this.mesSunOffAngleUsed = new Sydera.MoCoPlugin2.MyEnumSwitch();
            this.labSunOrientation = new System.Windows.Forms.Label();
            this.txbSunFacadeOrientation = new System.Windows.Forms.TextBox();
            this.labSunMinSlatAngle = new System.Windows.Forms.Label();
            this.txbSunMinSlatAngle = new System.Windows.Forms.TextBox();
            this.labMinSlatStep = new System.Windows.Forms.Label();
            this.txbSunMinSlatStep = new System.Windows.Forms.TextBox();
            this.labSunScreenLength = new System.Windows.Forms.Label();
            this.txbSunScreenLength = new System.Windows.Forms.TextBox();
            this.labSunDepth = new System.Windows.Forms.Label();
            this.txbSunScreenDepth = new System.Windows.Forms.TextBox();
            this.labSunTrackUpdate = new System.Windows.Forms.Label();
            this.txbSunUpdateTime = new System.Windows.Forms.TextBox();
            this.rbtSunTracking = new System.Windows.Forms.RadioButton();
            this.rbtFixedPos = new System.Windows.Forms.RadioButton();
            this.label51 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.labRainOnDelay = new System.Windows.Forms.Label();
            this.txbRainOnDelay = new System.Windows.Forms.TextBox();
            this.labRainOffDelay = new System.Windows.Forms.Label();
            this.txbRainOffDelay = new System.Windows.Forms.TextBox();
            this.labRainMaxRecTime = new System.Windows.Forms.Label();
            this.txbRainMaxReceiveTime = new System.Windows.Forms.TextBox();
            this.labRainPosition = new System.Windows.Forms.Label();
            this.txbRainPosition = new System.Windows.Forms.TextBox();
            this.labOutdoorFrostTemperature = new System.Windows.Forms.Label();
            this.txbFrostOutdoorTemp = new System.Windows.Forms.TextBox();
            this.labFrostOnDelay = new System.Windows.Forms.Label();
            this.txbFrostOnDelay = new System.Windows.Forms.TextBox();
            this.labFrostOffDelay = new System.Windows.Forms.Label();
            this.txbFrostOffDelay = new System.Windows.Forms.TextBox();
            this.labFrostMaxRecTime = new System.Windows.Forms.Label();
            this.txbFrostMaxReceiveTime = new System.Windows.Forms.TextBox();
            this.labFrostPosition = new System.Windows.Forms.Label();
            this.txbFrostPosition = new System.Windows.Forms.TextBox();
            this.labOutdoorIceRelativeHumidity = new System.Windows.Forms.Label();
            this.txbIceRelativeHumidity = new System.Windows.Forms.TextBox();
            this.labResetRainHistory = new System.Windows.Forms.Label();
            this.txbIceRainHistory = new System.Windows.Forms.TextBox();
            this.labInTempMaxSetpoint = new System.Windows.Forms.Label();
            this.txbInTempMaxSetpoint = new System.Windows.Forms.TextBox();
            this.labInTempOnOffHysteresis = new System.Windows.Forms.Label();
            this.txbInTempOnOffHysteresis = new System.Windows.Forms.TextBox();
            this.labInTempStepValue = new System.Windows.Forms.Label();
            this.txbInTempStepVal = new System.Windows.Forms.TextBox();
            this.labIndoorRainOffsetRH = new System.Windows.Forms.Label();
            this.txbIndoorRainOffsetRH = new System.Windows.Forms.TextBox();
            this.labIndoorRainStepValue = new System.Windows.Forms.Label();
            this.txbIndoorRainStepValue = new System.Windows.Forms.TextBox();
            this.labIluminationSetpoint = new System.Windows.Forms.Label();
            this.txbIllumLuxSetpoint = new System.Windows.Forms.TextBox();
            this.labIluminationStepValue = new System.Windows.Forms.Label();
            this.txbIllumStepVal = new System.Windows.Forms.TextBox();
            this.labScene0 = new System.Windows.Forms.Label();
            this.txbScene0 = new System.Windows.Forms.TextBox();
            this.labScene1 = new System.Windows.Forms.Label();
            this.txbScene1 = new System.Windows.Forms.TextBox();
            this.labScene2 = new System.Windows.Forms.Label();
            this.txbScene2 = new System.Windows.Forms.TextBox();
            this.labScene3 = new System.Windows.Forms.Label();
            this.txbScene3 = new System.Windows.Forms.TextBox();
            this.labScene4 = new System.Windows.Forms.Label();
            this.txbScene4 = new System.Windows.Forms.TextBox();
            this.labScene5 = new System.Windows.Forms.Label();
            this.txbScene5 = new System.Windows.Forms.TextBox();
            this.labScene6 = new System.Windows.Forms.Label();
            this.txbScene6 = new System.Windows.Forms.TextBox();
            this.labScene7 = new System.Windows.Forms.Label();
            this.txbScene7 = new System.Windows.Forms.TextBox();
            this.labScene8 = new System.Windows.Forms.Label();
            this.txbScene8 = new System.Windows.Forms.TextBox();
            this.labScene9 = new System.Windows.Forms.Label();
            this.txbScene9 = new System.Windows.Forms.TextBox();
            this.labScene10 = new System.Windows.Forms.Label();
            this.txbScene10 = new System.Windows.Forms.TextBox();
            this.labScene11 = new System.Windows.Forms.Label();
            this.txbScene11 = new System.Windows.Forms.TextBox();
            this.labScene12 = new System.Windows.Forms.Label();
            this.txbScene12 = new System.Windows.Forms.TextBox();
            this.labScene13 = new System.Windows.Forms.Label();
            this.txbScene13 = new System.Windows.Forms.TextBox();
            this.labScene14 = new System.Windows.Forms.Label();
            this.txbScene14 = new System.Windows.Forms.TextBox();
            this.labScene15 = new System.Windows.Forms.Label();
            this.txbScene15 = new System.Windows.Forms.TextBox();
            this.labHighestPrio = new System.Windows.Forms.Label();
            this.labLowestPrio = new System.Windows.Forms.Label();
            this.labPriotity0 = new System.Windows.Forms.Label();
            this.cobPriority0 = new System.Windows.Forms.ComboBox();
            this.labPriotity1 = new System.Windows.Forms.Label();
            this.cobPriority1 = new System.Windows.Forms.ComboBox();
            this.labPriotity2 = new System.Windows.Forms.Label();
            this.cobPriority2 = new System.Windows.Forms.ComboBox();
            this.labPriotity3 = new System.Windows.Forms.Label();
            this.cobPriority3 = new System.Windows.Forms.ComboBox();
            this.labPriotity4 = new System.Windows.Forms.Label();
            this.cobPriority4 = new System.Windows.Forms.ComboBox();
            this.labPriotity5 = new System.Windows.Forms.Label();
            this.cobPriority5 = new System.Windows.Forms.ComboBox();
            this.labPriotity6 = new System.Windows.Forms.Label();
            this.cobPriority6 = new System.Windows.Forms.ComboBox();
            this.labPriotity7 = new System.Windows.Forms.Label();
            this.cobPriority7 = new System.Windows.Forms.ComboBox();
            this.labPriotity8 = new System.Windows.Forms.Label();
            this.cobPriority8 = new System.Windows.Forms.ComboBox();
            this.labPriotity9 = new System.Windows.Forms.Label();
            this.cobPriority9 = new System.Windows.Forms.ComboBox();
            this.labPriotity10 = new System.Windows.Forms.Label();
            this.cobPriority10 = new System.Windows.Forms.ComboBox();
            this.labPriotity11 = new System.Windows.Forms.Label();
            this.cobPriority11 = new System.Windows.Forms.ComboBox();
            this.labPriotity12 = new System.Windows.Forms.Label();
            this.cobPriority12 = new System.Windows.Forms.ComboBox();
            this.labPriotity13 = new System.Windows.Forms.Label();
            this.cobPriority13 = new System.Windows.Forms.ComboBox();
            this.labPriotity14 = new System.Windows.Forms.Label();
            this.cobPriority14 = new System.Windows.Forms.ComboBox();
            this.labPriotity15 = new System.Windows.Forms.Label();
            this.cobPriority15 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.labOccupancyLocationLabel = new System.Windows.Forms.Label();
            this.txbLocationLabel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txbBypassTime = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txbDefaultSetting = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txbDefaultPosition = new System.Windows.Forms.TextBox();
            this.labOverridePositionDC_DCE = new System.Windows.Forms.Label();
            this.txbOverridePositionPos = new System.Windows.Forms.TextBox();
            this.labMaintenanceStatePositionDC_DCE = new System.Windows.Forms.Label();
            this.txbMaintenanceStatePosition = new System.Windows.Forms.TextBox();
            this.labMoCoDeviceShow = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txbGlobalContrlIn = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txbGroupControlIn = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txbLocalControlIn = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txbSceneIn = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txbOccManContrIn = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txbOccSensorIn = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txbSetOverrideIn = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txbSetMaintenance = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.swtAutoMode = new Sydera.MoCoPlugin2.MySwitch();
            this.label17 = new System.Windows.Forms.Label();
            this.swtOverride = new Sydera.MoCoPlugin2.MySwitch();
            this.label18 = new System.Windows.Forms.Label();
            this.swtMaintenance = new Sydera.MoCoPlugin2.MySwitch();
            this.btnMonitor = new Sydera.MoCoPlugin2.MyMonitorBtn();
            this.labMonInTemp = new System.Windows.Forms.Label();
            this.txbInTempIn = new System.Windows.Forms.TextBox();
            this.labMonOutTemp = new System.Windows.Forms.Label();
            this.txbOutTemperatureIn = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txbIndoorRHIn = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txbOutdoorRHIn = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txbIllumlevelIn = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.swtRain = new Sydera.MoCoPlugin2.MySwitch();
            this.label20 = new System.Windows.Forms.Label();
            this.swtFrost = new Sydera.MoCoPlugin2.MySwitch();
            this.label23 = new System.Windows.Forms.Label();
            this.swtIceReset = new Sydera.MoCoPlugin2.MySwitch();
            this.label27 = new System.Windows.Forms.Label();
            this.swtInTempHigh = new Sydera.MoCoPlugin2.MySwitch();
            this.label29 = new System.Windows.Forms.Label();
            this.swtWindowContact = new Sydera.MoCoPlugin2.MySwitch();
            this.label34 = new System.Windows.Forms.Label();
            this.swtDawn = new Sydera.MoCoPlugin2.MySwitch();
            this.label35 = new System.Windows.Forms.Label();
            this.swtDusk = new Sydera.MoCoPlugin2.MySwitch();
            this.label45 = new System.Windows.Forms.Label();
            this.swtGlare = new Sydera.MoCoPlugin2.MySwitch();
            this.label42 = new System.Windows.Forms.Label();
            this.txbSunLuxIn = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txbSunGlobalRadIn = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txbSunElevationIn = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txbSunAzimuthIn = new System.Windows.Forms.TextBox();
            this.labMonWindspeed = new System.Windows.Forms.Label();
            this.txbWindSpeedIn = new System.Windows.Forms.TextBox();
            this.labMonWindDirection = new System.Windows.Forms.Label();
            this.txbWindDirIn = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txbTermLoadIn = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txbSettingOut = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txbStatusOut = new System.Windows.Forms.TextBox();
            this.btnMonitor2 = new Sydera.MoCoPlugin2.MyMonitorBtn();
            this.labInfoNVS = new System.Windows.Forms.Label();
            this.txbInfoNode = new System.Windows.Forms.TextBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.myTabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.SuspendLayout();
            // 
            // myTabControl1
            // 
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Controls.Add(this.tabPage4);
            this.myTabControl1.Controls.Add(this.tabPage5);
            this.myTabControl1.Controls.Add(this.tabPage6);
            this.myTabControl1.Location = new System.Drawing.Point(3, 3);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(600, 694);
            this.myTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labWindSpeedThreshold);
            this.tabPage1.Controls.Add(this.txbWindSpeedThreshold);
            this.tabPage1.Controls.Add(this.labWindOnDelay);
            this.tabPage1.Controls.Add(this.txbWindOnDelay);
            this.tabPage1.Controls.Add(this.labWindOffDelay);
            this.tabPage1.Controls.Add(this.txbWindOffDelay);
            this.tabPage1.Controls.Add(this.labWindMaxRecTime);
            this.tabPage1.Controls.Add(this.txbWindMaxRecvTime);
            this.tabPage1.Controls.Add(this.labWindPosition);
            this.tabPage1.Controls.Add(this.txbWindPosition);
            this.tabPage1.Controls.Add(this.labWindThreshold);
            this.tabPage1.Controls.Add(this.txbWindDirThreshold);
            this.tabPage1.Controls.Add(this.labWindOrientation);
            this.tabPage1.Controls.Add(this.txbWindOrientation);
            this.tabPage1.Controls.Add(this.pbxDisplayOrientation);
            this.tabPage1.Controls.Add(this.labOr);
            this.tabPage1.Controls.Add(this.labGlarePosition);
            this.tabPage1.Controls.Add(this.txbGlarePosition);
            this.tabPage1.Controls.Add(this.labDuskPosition);
            this.tabPage1.Controls.Add(this.txbDuskPosition);
            this.tabPage1.Controls.Add(this.labDawnPosition);
            this.tabPage1.Controls.Add(this.txbDawnPosition);
            this.tabPage1.Controls.Add(this.labSunOnThreshold);
            this.tabPage1.Controls.Add(this.txbSunOnthreshold);
            this.tabPage1.Controls.Add(this.labSunOffThreshold);
            this.tabPage1.Controls.Add(this.txbSunOffthreshold);
            this.tabPage1.Controls.Add(this.labSunOnDelay);
            this.tabPage1.Controls.Add(this.txbSunOnDelay);
            this.tabPage1.Controls.Add(this.LabSunOffDelay);
            this.tabPage1.Controls.Add(this.txbSunOffDelay);
            this.tabPage1.Controls.Add(this.labSunPosition);
            this.tabPage1.Controls.Add(this.txbSunPosition);
            this.tabPage1.Controls.Add(this.labSunOffPosition);
            this.tabPage1.Controls.Add(this.txbSunOffPosition);
            this.tabPage1.Controls.Add(this.labSunOffAngleUsed);
            this.tabPage1.Controls.Add(this.mesSunOffAngleUsed);
            this.tabPage1.Controls.Add(this.labSunOrientation);
            this.tabPage1.Controls.Add(this.txbSunFacadeOrientation);
            this.tabPage1.Controls.Add(this.labSunMinSlatAngle);
            this.tabPage1.Controls.Add(this.txbSunMinSlatAngle);
            this.tabPage1.Controls.Add(this.labMinSlatStep);
            this.tabPage1.Controls.Add(this.txbSunMinSlatStep);
            this.tabPage1.Controls.Add(this.labSunScreenLength);
            this.tabPage1.Controls.Add(this.txbSunScreenLength);
            this.tabPage1.Controls.Add(this.labSunDepth);
            this.tabPage1.Controls.Add(this.txbSunScreenDepth);
            this.tabPage1.Controls.Add(this.labSunTrackUpdate);
            this.tabPage1.Controls.Add(this.txbSunUpdateTime);
            this.tabPage1.Controls.Add(this.rbtSunTracking);
            this.tabPage1.Controls.Add(this.rbtFixedPos);
            this.tabPage1.Controls.Add(this.label51);
            this.tabPage1.Controls.Add(this.pictureBox4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Wind, sun";
            // 
            // labWindSpeedThreshold
            // 
            this.labWindSpeedThreshold.AutoSize = true;
            this.labWindSpeedThreshold.Location = new System.Drawing.Point(6, 13);
            this.labWindSpeedThreshold.Name = "labWindSpeedThreshold";
            this.labWindSpeedThreshold.Text = "Wind threshold [m/s]";
            // 
            // txbWindSpeedThreshold
            // 
            this.txbWindSpeedThreshold.Location = new System.Drawing.Point(166, 10);
            this.txbWindSpeedThreshold.Name = "txbWindSpeedThreshold";
            this.txbWindSpeedThreshold.Size = new System.Drawing.Size(136, 20);
            this.txbWindSpeedThreshold.TabIndex = 0;
            // 
            // labWindOnDelay
            // 
            this.labWindOnDelay.AutoSize = true;
            this.labWindOnDelay.Location = new System.Drawing.Point(6, 39);
            this.labWindOnDelay.Name = "labWindOnDelay";
            this.labWindOnDelay.Text = "Wind on delay [s]";
            // 
            // txbWindOnDelay
            // 
            this.txbWindOnDelay.Location = new System.Drawing.Point(166, 36);
            this.txbWindOnDelay.Name = "txbWindOnDelay";
            this.txbWindOnDelay.Size = new System.Drawing.Size(136, 20);
            this.txbWindOnDelay.TabIndex = 1;
            // 
            // labWindOffDelay
            // 
            this.labWindOffDelay.AutoSize = true;
            this.labWindOffDelay.Location = new System.Drawing.Point(6, 65);
            this.labWindOffDelay.Name = "labWindOffDelay";
            this.labWindOffDelay.Text = "Wind off delay [s]";
            // 
            // txbWindOffDelay
            // 
            this.txbWindOffDelay.Location = new System.Drawing.Point(166, 62);
            this.txbWindOffDelay.Name = "txbWindOffDelay";
            this.txbWindOffDelay.Size = new System.Drawing.Size(136, 20);
            this.txbWindOffDelay.TabIndex = 2;
            // 
            // labWindMaxRecTime
            // 
            this.labWindMaxRecTime.AutoSize = true;
            this.labWindMaxRecTime.Location = new System.Drawing.Point(6, 91);
            this.labWindMaxRecTime.Name = "labWindMaxRecTime";
            this.labWindMaxRecTime.Text = "Wind max. receive time [s]";
            // 
            // txbWindMaxRecvTime
            // 
            this.txbWindMaxRecvTime.Location = new System.Drawing.Point(166, 88);
            this.txbWindMaxRecvTime.Name = "txbWindMaxRecvTime";
            this.txbWindMaxRecvTime.Size = new System.Drawing.Size(136, 20);
            this.txbWindMaxRecvTime.TabIndex = 3;
            // 
            // labWindPosition
            // 
            this.labWindPosition.AutoSize = true;
            this.labWindPosition.Location = new System.Drawing.Point(6, 117);
            this.labWindPosition.Name = "labWindPosition";
            this.labWindPosition.Text = "Wind position";
            // 
            // txbWindPosition
            // 
            this.txbWindPosition.Location = new System.Drawing.Point(166, 114);
            this.txbWindPosition.Name = "txbWindPosition";
            this.txbWindPosition.Size = new System.Drawing.Size(136, 20);
            this.txbWindPosition.TabIndex = 4;
            this.txbWindPosition.DoubleClick += new System.EventHandler(this.txbWindPosition_DoubleClick);
            // 
            // labWindThreshold
            // 
            this.labWindThreshold.AutoSize = true;
            this.labWindThreshold.Location = new System.Drawing.Point(6, 143);
            this.labWindThreshold.Name = "labWindThreshold";
            this.labWindThreshold.Text = "Wind dir. threshold [m/s]";
            // 
            // txbWindDirThreshold
            // 
            this.txbWindDirThreshold.Location = new System.Drawing.Point(166, 140);
            this.txbWindDirThreshold.Name = "txbWindDirThreshold";
            this.txbWindDirThreshold.Size = new System.Drawing.Size(136, 20);
            this.txbWindDirThreshold.TabIndex = 5;
            // 
            // labWindOrientation
            // 
            this.labWindOrientation.AutoSize = true;
            this.labWindOrientation.Location = new System.Drawing.Point(6, 169);
            this.labWindOrientation.Name = "labWindOrientation";
            this.labWindOrientation.Text = "Orientation [°]";
            // 
            // txbWindOrientation
            // 
            this.txbWindOrientation.Location = new System.Drawing.Point(166, 166);
            this.txbWindOrientation.Name = "txbWindOrientation";
            this.txbWindOrientation.Size = new System.Drawing.Size(136, 20);
            this.txbWindOrientation.TabIndex = 6;
            this.txbWindOrientation.DoubleClick += new System.EventHandler(this.txbWindOrientation_DoubleClick);
            // 
            // pbxDisplayOrientation
            // 
            this.pbxDisplayOrientation.Location = new System.Drawing.Point(40, 200);
            this.pbxDisplayOrientation.Name = "pbxDisplayOrientation";
            this.pbxDisplayOrientation.Size = new System.Drawing.Size(120, 120);
            // 
            // labOr
            // 
            this.labOr.AutoSize = true;
            this.labOr.Location = new System.Drawing.Point(170, 255);
            this.labOr.Name = "labOr";
            // 
            // labGlarePosition
            // 
            this.labGlarePosition.AutoSize = true;
            this.labGlarePosition.Location = new System.Drawing.Point(6, 341);
            this.labGlarePosition.Name = "labGlarePosition";
            this.labGlarePosition.Text = "Glare position";
            // 
            // txbGlarePosition
            // 
            this.txbGlarePosition.Location = new System.Drawing.Point(166, 338);
            this.txbGlarePosition.Name = "txbGlarePosition";
            this.txbGlarePosition.Size = new System.Drawing.Size(136, 20);
            this.txbGlarePosition.TabIndex = 7;
            this.txbGlarePosition.DoubleClick += new System.EventHandler(this.txbGlarePosition_DoubleClick);
            // 
            // labDuskPosition
            // 
            this.labDuskPosition.AutoSize = true;
            this.labDuskPosition.Location = new System.Drawing.Point(6, 367);
            this.labDuskPosition.Name = "labDuskPosition";
            this.labDuskPosition.Text = "Dusk position";
            // 
            // txbDuskPosition
            // 
            this.txbDuskPosition.Location = new System.Drawing.Point(166, 364);
            this.txbDuskPosition.Name = "txbDuskPosition";
            this.txbDuskPosition.Size = new System.Drawing.Size(136, 20);
            this.txbDuskPosition.TabIndex = 8;
            this.txbDuskPosition.DoubleClick += new System.EventHandler(this.txbDuskPosition_DoubleClick);
            // 
            // labDawnPosition
            // 
            this.labDawnPosition.AutoSize = true;
            this.labDawnPosition.Location = new System.Drawing.Point(6, 393);
            this.labDawnPosition.Name = "labDawnPosition";
            this.labDawnPosition.Text = "Dawn position";
            // 
            // txbDawnPosition
            // 
            this.txbDawnPosition.Location = new System.Drawing.Point(166, 390);
            this.txbDawnPosition.Name = "txbDawnPosition";
            this.txbDawnPosition.Size = new System.Drawing.Size(136, 20);
            this.txbDawnPosition.TabIndex = 9;
            this.txbDawnPosition.DoubleClick += new System.EventHandler(this.txbDawnPosition_DoubleClick);
            // 
            // labSunOnThreshold
            // 
            this.labSunOnThreshold.AutoSize = true;
            this.labSunOnThreshold.Location = new System.Drawing.Point(306, 13);
            this.labSunOnThreshold.Name = "labSunOnThreshold";
            this.labSunOnThreshold.Text = "Sun on threshold";
            // 
            // txbSunOnthreshold
            // 
            this.txbSunOnthreshold.Location = new System.Drawing.Point(450, 10);
            this.txbSunOnthreshold.Name = "txbSunOnthreshold";
            this.txbSunOnthreshold.Size = new System.Drawing.Size(140, 20);
            this.txbSunOnthreshold.TabIndex = 10;
            // 
            // labSunOffThreshold
            // 
            this.labSunOffThreshold.AutoSize = true;
            this.labSunOffThreshold.Location = new System.Drawing.Point(306, 39);
            this.labSunOffThreshold.Name = "labSunOffThreshold";
            this.labSunOffThreshold.Text = "Sun off threshold";
            // 
            // txbSunOffthreshold
            // 
            this.txbSunOffthreshold.Location = new System.Drawing.Point(450, 36);
            this.txbSunOffthreshold.Name = "txbSunOffthreshold";
            this.txbSunOffthreshold.Size = new System.Drawing.Size(140, 20);
            this.txbSunOffthreshold.TabIndex = 11;
            // 
            // labSunOnDelay
            // 
            this.labSunOnDelay.AutoSize = true;
            this.labSunOnDelay.Location = new System.Drawing.Point(306, 65);
            this.labSunOnDelay.Name = "labSunOnDelay";
            this.labSunOnDelay.Text = "Sun on delay [s]";
            // 
            // txbSunOnDelay
            // 
            this.txbSunOnDelay.Location = new System.Drawing.Point(450, 62);
            this.txbSunOnDelay.Name = "txbSunOnDelay";
            this.txbSunOnDelay.Size = new System.Drawing.Size(140, 20);
            this.txbSunOnDelay.TabIndex = 12;
            // 
            // LabSunOffDelay
            // 
            this.LabSunOffDelay.AutoSize = true;
            this.LabSunOffDelay.Location = new System.Drawing.Point(306, 91);
            this.LabSunOffDelay.Name = "LabSunOffDelay";
            this.LabSunOffDelay.Text = "Sun off delay [s]";
            // 
            // txbSunOffDelay
            // 
            this.txbSunOffDelay.Location = new System.Drawing.Point(450, 88);
            this.txbSunOffDelay.Name = "txbSunOffDelay";
            this.txbSunOffDelay.Size = new System.Drawing.Size(140, 20);
            this.txbSunOffDelay.TabIndex = 13;
            // 
            // labSunPosition
            // 
            this.labSunPosition.AutoSize = true;
            this.labSunPosition.Location = new System.Drawing.Point(306, 117);
            this.labSunPosition.Name = "labSunPosition";
            this.labSunPosition.Text = "Sun position";
            // 
            // txbSunPosition
            // 
            this.txbSunPosition.Location = new System.Drawing.Point(450, 114);
            this.txbSunPosition.Name = "txbSunPosition";
            this.txbSunPosition.Size = new System.Drawing.Size(140, 20);
            this.txbSunPosition.TabIndex = 14;
            this.txbSunPosition.DoubleClick += new System.EventHandler(this.txbSunPosition_DoubleClick);
            // 
            // labSunOffPosition
            // 
            this.labSunOffPosition.AutoSize = true;
            this.labSunOffPosition.Location = new System.Drawing.Point(306, 143);
            this.labSunOffPosition.Name = "labSunOffPosition";
            this.labSunOffPosition.Text = "Sun off position";
            // 
            // txbSunOffPosition
            // 
            this.txbSunOffPosition.Location = new System.Drawing.Point(450, 140);
            this.txbSunOffPosition.Name = "txbSunOffPosition";
            this.txbSunOffPosition.Size = new System.Drawing.Size(140, 20);
            this.txbSunOffPosition.TabIndex = 15;
            this.txbSunOffPosition.DoubleClick += new System.EventHandler(this.txbSunOffPosition_DoubleClick);
            // 
            // labSunOffAngleUsed
            // 
            this.labSunOffAngleUsed.AutoSize = true;
            this.labSunOffAngleUsed.Location = new System.Drawing.Point(306, 169);
            this.labSunOffAngleUsed.Name = "labSunOffAngleUsed";
            this.labSunOffAngleUsed.Text = "Off angle used";
            // 
            // mesSunOffAngleUsed
            // 
            this.mesSunOffAngleUsed.Location = new System.Drawing.Point(450, 166);
            this.mesSunOffAngleUsed.Name = "mesSunOffAngleUsed";
            this.mesSunOffAngleUsed.Size = new System.Drawing.Size(140, 23);
            this.mesSunOffAngleUsed.TabIndex = 16;
            this.mesSunOffAngleUsed.Click += new System.EventHandler(this.mesSunOffAngleUsed_Click);
            this.mesSunOffAngleUsed.Enter += new System.EventHandler(this.mesSunOffAngleUsed_Enter);
            // 
            // labSunOrientation
            // 
            this.labSunOrientation.AutoSize = true;
            this.labSunOrientation.Location = new System.Drawing.Point(306, 195);
            this.labSunOrientation.Name = "labSunOrientation";
            this.labSunOrientation.Text = "Facade orientation [°]";
            // 
            // txbSunFacadeOrientation
            // 
            this.txbSunFacadeOrientation.Location = new System.Drawing.Point(450, 192);
            this.txbSunFacadeOrientation.Name = "txbSunFacadeOrientation";
            this.txbSunFacadeOrientation.Size = new System.Drawing.Size(140, 20);
            this.txbSunFacadeOrientation.TabIndex = 17;
            // 
            // labSunMinSlatAngle
            // 
            this.labSunMinSlatAngle.AutoSize = true;
            this.labSunMinSlatAngle.Location = new System.Drawing.Point(306, 221);
            this.labSunMinSlatAngle.Name = "labSunMinSlatAngle";
            this.labSunMinSlatAngle.Text = "Min. slat angle [°]";
            // 
            // txbSunMinSlatAngle
            // 
            this.txbSunMinSlatAngle.Location = new System.Drawing.Point(450, 218);
            this.txbSunMinSlatAngle.Name = "txbSunMinSlatAngle";
            this.txbSunMinSlatAngle.Size = new System.Drawing.Size(140, 20);
            this.txbSunMinSlatAngle.TabIndex = 18;
            // 
            // labMinSlatStep
            // 
            this.labMinSlatStep.AutoSize = true;
            this.labMinSlatStep.Location = new System.Drawing.Point(306, 247);
            this.labMinSlatStep.Name = "labMinSlatStep";
            this.labMinSlatStep.Text = "Min. slat step [°]";
            // 
            // txbSunMinSlatStep
            // 
            this.txbSunMinSlatStep.Location = new System.Drawing.Point(450, 244);
            this.txbSunMinSlatStep.Name = "txbSunMinSlatStep";
            this.txbSunMinSlatStep.Size = new System.Drawing.Size(140, 20);
            this.txbSunMinSlatStep.TabIndex = 19;
            // 
            // labSunScreenLength
            // 
            this.labSunScreenLength.AutoSize = true;
            this.labSunScreenLength.Location = new System.Drawing.Point(306, 273);
            this.labSunScreenLength.Name = "labSunScreenLength";
            this.labSunScreenLength.Text = "Screen length [mm]";
            // 
            // txbSunScreenLength
            // 
            this.txbSunScreenLength.Location = new System.Drawing.Point(450, 270);
            this.txbSunScreenLength.Name = "txbSunScreenLength";
            this.txbSunScreenLength.Size = new System.Drawing.Size(140, 20);
            this.txbSunScreenLength.TabIndex = 20;
            // 
            // labSunDepth
            // 
            this.labSunDepth.AutoSize = true;
            this.labSunDepth.Location = new System.Drawing.Point(306, 299);
            this.labSunDepth.Name = "labSunDepth";
            this.labSunDepth.Text = "Sun depth [mm]";
            // 
            // txbSunScreenDepth
            // 
            this.txbSunScreenDepth.Location = new System.Drawing.Point(450, 296);
            this.txbSunScreenDepth.Name = "txbSunScreenDepth";
            this.txbSunScreenDepth.Size = new System.Drawing.Size(140, 20);
            this.txbSunScreenDepth.TabIndex = 21;
            // 
            // labSunTrackUpdate
            // 
            this.labSunTrackUpdate.AutoSize = true;
            this.labSunTrackUpdate.Location = new System.Drawing.Point(306, 325);
            this.labSunTrackUpdate.Name = "labSunTrackUpdate";
            this.labSunTrackUpdate.Text = "Tracking update [s]";
            // 
            // txbSunUpdateTime
            // 
            this.txbSunUpdateTime.Location = new System.Drawing.Point(450, 322);
            this.txbSunUpdateTime.Name = "txbSunUpdateTime";
            this.txbSunUpdateTime.Size = new System.Drawing.Size(140, 20);
            this.txbSunUpdateTime.TabIndex = 22;
            // 
            // rbtSunTracking
            // 
            this.rbtSunTracking.Location = new System.Drawing.Point(306, 352);
            this.rbtSunTracking.Name = "rbtSunTracking";
            this.rbtSunTracking.Size = new System.Drawing.Size(110, 20);
            this.rbtSunTracking.TabIndex = 23;
            this.rbtSunTracking.Text = "Sun tracking";
            // 
            // rbtFixedPos
            // 
            this.rbtFixedPos.Location = new System.Drawing.Point(450, 352);
            this.rbtFixedPos.Name = "rbtFixedPos";
            this.rbtFixedPos.Size = new System.Drawing.Size(110, 20);
            this.rbtFixedPos.TabIndex = 24;
            this.rbtFixedPos.Text = "Fixed position";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(306, 382);
            this.label51.Name = "label51";
            this.label51.Text = "Tracking";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(450, 382);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(120, 90);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.labRainOnDelay);
            this.tabPage2.Controls.Add(this.txbRainOnDelay);
            this.tabPage2.Controls.Add(this.labRainOffDelay);
            this.tabPage2.Controls.Add(this.txbRainOffDelay);
            this.tabPage2.Controls.Add(this.labRainMaxRecTime);
            this.tabPage2.Controls.Add(this.txbRainMaxReceiveTime);
            this.tabPage2.Controls.Add(this.labRainPosition);
            this.tabPage2.Controls.Add(this.txbRainPosition);
            this.tabPage2.Controls.Add(this.labOutdoorFrostTemperature);
            this.tabPage2.Controls.Add(this.txbFrostOutdoorTemp);
            this.tabPage2.Controls.Add(this.labFrostOnDelay);
            this.tabPage2.Controls.Add(this.txbFrostOnDelay);
            this.tabPage2.Controls.Add(this.labFrostOffDelay);
            this.tabPage2.Controls.Add(this.txbFrostOffDelay);
            this.tabPage2.Controls.Add(this.labFrostMaxRecTime);
            this.tabPage2.Controls.Add(this.txbFrostMaxReceiveTime);
            this.tabPage2.Controls.Add(this.labFrostPosition);
            this.tabPage2.Controls.Add(this.txbFrostPosition);
            this.tabPage2.Controls.Add(this.labOutdoorIceRelativeHumidity);
            this.tabPage2.Controls.Add(this.txbIceRelativeHumidity);
            this.tabPage2.Controls.Add(this.labResetRainHistory);
            this.tabPage2.Controls.Add(this.txbIceRainHistory);
            this.tabPage2.Controls.Add(this.labInTempMaxSetpoint);
            this.tabPage2.Controls.Add(this.txbInTempMaxSetpoint);
            this.tabPage2.Controls.Add(this.labInTempOnOffHysteresis);
            this.tabPage2.Controls.Add(this.txbInTempOnOffHysteresis);
            this.tabPage2.Controls.Add(this.labInTempStepValue);
            this.tabPage2.Controls.Add(this.txbInTempStepVal);
            this.tabPage2.Controls.Add(this.labIndoorRainOffsetRH);
            this.tabPage2.Controls.Add(this.txbIndoorRainOffsetRH);
            this.tabPage2.Controls.Add(this.labIndoorRainStepValue);
            this.tabPage2.Controls.Add(this.txbIndoorRainStepValue);
            this.tabPage2.Controls.Add(this.labIluminationSetpoint);
            this.tabPage2.Controls.Add(this.txbIllumLuxSetpoint);
            this.tabPage2.Controls.Add(this.labIluminationStepValue);
            this.tabPage2.Controls.Add(this.txbIllumStepVal);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Rain, frost, room";
            // 
            // labRainOnDelay
            // 
            this.labRainOnDelay.AutoSize = true;
            this.labRainOnDelay.Location = new System.Drawing.Point(6, 13);
            this.labRainOnDelay.Name = "labRainOnDelay";
            this.labRainOnDelay.Text = "Rain on delay [s]";
            // 
            // txbRainOnDelay
            // 
            this.txbRainOnDelay.Location = new System.Drawing.Point(160, 10);
            this.txbRainOnDelay.Name = "txbRainOnDelay";
            this.txbRainOnDelay.Size = new System.Drawing.Size(140, 20);
            this.txbRainOnDelay.TabIndex = 0;
            // 
            // labRainOffDelay
            // 
            this.labRainOffDelay.AutoSize = true;
            this.labRainOffDelay.Location = new System.Drawing.Point(6, 39);
            this.labRainOffDelay.Name = "labRainOffDelay";
            this.labRainOffDelay.Text = "Rain off delay [s]";
            // 
            // txbRainOffDelay
            // 
            this.txbRainOffDelay.Location = new System.Drawing.Point(160, 36);
            this.txbRainOffDelay.Name = "txbRainOffDelay";
            this.txbRainOffDelay.Size = new System.Drawing.Size(140, 20);
            this.txbRainOffDelay.TabIndex = 1;
            // 
            // labRainMaxRecTime
            // 
            this.labRainMaxRecTime.AutoSize = true;
            this.labRainMaxRecTime.Location = new System.Drawing.Point(6, 65);
            this.labRainMaxRecTime.Name = "labRainMaxRecTime";
            this.labRainMaxRecTime.Text = "Rain max. receive time [s]";
            // 
            // txbRainMaxReceiveTime
            // 
            this.txbRainMaxReceiveTime.Location = new System.Drawing.Point(160, 62);
            this.txbRainMaxReceiveTime.Name = "txbRainMaxReceiveTime";
            this.txbRainMaxReceiveTime.Size = new System.Drawing.Size(140, 20);
            this.txbRainMaxReceiveTime.TabIndex = 2;
            this.txbRainMaxReceiveTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbRainMaxReceiveTime_KeyDown);
            this.txbRainMaxReceiveTime.Leave += new System.EventHandler(this.txbRainMaxReceiveTime_Leave);
            this.txbRainMaxReceiveTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbRainMaxReceiveTime_Validating);
            // 
            // labRainPosition
            // 
            this.labRainPosition.AutoSize = true;
            this.labRainPosition.Location = new System.Drawing.Point(6, 91);
            this.labRainPosition.Name = "labRainPosition";
            this.labRainPosition.Text = "Rain position";
            // 
            // txbRainPosition
            // 
            this.txbRainPosition.Location = new System.Drawing.Point(160, 88);
            this.txbRainPosition.Name = "txbRainPosition";
            this.txbRainPosition.Size = new System.Drawing.Size(140, 20);
            this.txbRainPosition.TabIndex = 3;
            this.txbRainPosition.DoubleClick += new System.EventHandler(this.txbRainPosition_DoubleClick);
            this.txbRainPosition.Enter += new System.EventHandler(this.txbRainPosition_Enter);
            this.txbRainPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbRainPosition_KeyDown);
            this.txbRainPosition.Leave += new System.EventHandler(this.txbRainPosition_Leave);
            this.txbRainPosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbRainPosition_Validating);
            // 
            // labOutdoorFrostTemperature
            // 
            this.labOutdoorFrostTemperature.AutoSize = true;
            this.labOutdoorFrostTemperature.Location = new System.Drawing.Point(6, 143);
            this.labOutdoorFrostTemperature.Name = "labOutdoorFrostTemperature";
            this.labOutdoorFrostTemperature.Text = "Frost temperature [°C]";
            // 
            // txbFrostOutdoorTemp
            // 
            this.txbFrostOutdoorTemp.Location = new System.Drawing.Point(160, 140);
            this.txbFrostOutdoorTemp.Name = "txbFrostOutdoorTemp";
            this.txbFrostOutdoorTemp.Size = new System.Drawing.Size(140, 20);
            this.txbFrostOutdoorTemp.TabIndex = 4;
            this.txbFrostOutdoorTemp.Enter += new System.EventHandler(this.txbFrostOutdoorTemp_Enter);
            this.txbFrostOutdoorTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFrostOutdoorTemp_KeyDown);
            this.txbFrostOutdoorTemp.Leave += new System.EventHandler(this.txbFrostOutdoorTemp_Leave);
            this.txbFrostOutdoorTemp.Validating += new System.ComponentModel.CancelEventHandler(this.txbFrostOutdoorTemp_Validating);
            // 
            // labFrostOnDelay
            // 
            this.labFrostOnDelay.AutoSize = true;
            this.labFrostOnDelay.Location = new System.Drawing.Point(6, 169);
            this.labFrostOnDelay.Name = "labFrostOnDelay";
            this.labFrostOnDelay.Text = "Frost on delay [s]";
            // 
            // txbFrostOnDelay
            // 
            this.txbFrostOnDelay.Location = new System.Drawing.Point(160, 166);
            this.txbFrostOnDelay.Name = "txbFrostOnDelay";
            this.txbFrostOnDelay.Size = new System.Drawing.Size(140, 20);
            this.txbFrostOnDelay.TabIndex = 5;
            this.txbFrostOnDelay.Enter += new System.EventHandler(this.txbFrostOnDelay_Enter);
            this.txbFrostOnDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFrostOnDelay_KeyDown);
            this.txbFrostOnDelay.Leave += new System.EventHandler(this.txbFrostOnDelay_Leave);
            this.txbFrostOnDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbFrostOnDelay_Validating);
            // 
            // labFrostOffDelay
            // 
            this.labFrostOffDelay.AutoSize = true;
            this.labFrostOffDelay.Location = new System.Drawing.Point(6, 195);
            this.labFrostOffDelay.Name = "labFrostOffDelay";
            this.labFrostOffDelay.Text = "Frost off delay [s]";
            // 
            // txbFrostOffDelay
            // 
            this.txbFrostOffDelay.Location = new System.Drawing.Point(160, 192);
            this.txbFrostOffDelay.Name = "txbFrostOffDelay";
            this.txbFrostOffDelay.Size = new System.Drawing.Size(140, 20);
            this.txbFrostOffDelay.TabIndex = 6;
            this.txbFrostOffDelay.Enter += new System.EventHandler(this.txbFrostOffDelay_Enter);
            this.txbFrostOffDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFrostOffDelay_KeyDown);
            this.txbFrostOffDelay.Leave += new System.EventHandler(this.txbFrostOffDelay_Leave);
            this.txbFrostOffDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbFrostOffDelay_Validating);
            // 
            // labFrostMaxRecTime
            // 
            this.labFrostMaxRecTime.AutoSize = true;
            this.labFrostMaxRecTime.Location = new System.Drawing.Point(6, 221);
            this.labFrostMaxRecTime.Name = "labFrostMaxRecTime";
            this.labFrostMaxRecTime.Text = "Frost max. receive time [s]";
            // 
            // txbFrostMaxReceiveTime
            // 
            this.txbFrostMaxReceiveTime.Location = new System.Drawing.Point(160, 218);
            this.txbFrostMaxReceiveTime.Name = "txbFrostMaxReceiveTime";
            this.txbFrostMaxReceiveTime.Size = new System.Drawing.Size(140, 20);
            this.txbFrostMaxReceiveTime.TabIndex = 7;
            this.txbFrostMaxReceiveTime.Enter += new System.EventHandler(this.txbFrostMaxReceiveTime_Enter);
            this.txbFrostMaxReceiveTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFrostMaxReceiveTime_KeyDown);
            this.txbFrostMaxReceiveTime.Leave += new System.EventHandler(this.txbFrostMaxReceiveTime_Leave);
            this.txbFrostMaxReceiveTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbFrostMaxReceiveTime_Validating);
            // 
            // labFrostPosition
            // 
            this.labFrostPosition.AutoSize = true;
            this.labFrostPosition.Location = new System.Drawing.Point(6, 247);
            this.labFrostPosition.Name = "labFrostPosition";
            this.labFrostPosition.Text = "Frost position";
            // 
            // txbFrostPosition
            // 
            this.txbFrostPosition.Location = new System.Drawing.Point(160, 244);
            this.txbFrostPosition.Name = "txbFrostPosition";
            this.txbFrostPosition.Size = new System.Drawing.Size(140, 20);
            this.txbFrostPosition.TabIndex = 8;
            this.txbFrostPosition.DoubleClick += new System.EventHandler(this.txbFrostPosition_DoubleClick);
            this.txbFrostPosition.Enter += new System.EventHandler(this.txbFrostPosition_Enter);
            this.txbFrostPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFrostPosition_KeyDown);
            this.txbFrostPosition.Leave += new System.EventHandler(this.txbFrostPosition_Leave);
            this.txbFrostPosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbFrostPosition_Validating);
            // 
            // labOutdoorIceRelativeHumidity
            // 
            this.labOutdoorIceRelativeHumidity.AutoSize = true;
            this.labOutdoorIceRelativeHumidity.Location = new System.Drawing.Point(306, 13);
            this.labOutdoorIceRelativeHumidity.Name = "labOutdoorIceRelativeHumidity";
            this.labOutdoorIceRelativeHumidity.Text = "Ice humidity [%]";
            // 
            // txbIceRelativeHumidity
            // 
            this.txbIceRelativeHumidity.Location = new System.Drawing.Point(450, 10);
            this.txbIceRelativeHumidity.Name = "txbIceRelativeHumidity";
            this.txbIceRelativeHumidity.Size = new System.Drawing.Size(140, 20);
            this.txbIceRelativeHumidity.TabIndex = 9;
            this.txbIceRelativeHumidity.Enter += new System.EventHandler(this.txbIceRelativeHumidity_Enter);
            this.txbIceRelativeHumidity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIceRelativeHumidity_KeyDown);
            this.txbIceRelativeHumidity.Leave += new System.EventHandler(this.txbIceRelativeHumidity_Leave);
            this.txbIceRelativeHumidity.Validating += new System.ComponentModel.CancelEventHandler(this.txbIceRelativeHumidity_Validating);
            // 
            // labResetRainHistory
            // 
            this.labResetRainHistory.AutoSize = true;
            this.labResetRainHistory.Location = new System.Drawing.Point(306, 39);
            this.labResetRainHistory.Name = "labResetRainHistory";
            this.labResetRainHistory.Text = "Rain history [h]";
            // 
            // txbIceRainHistory
            // 
            this.txbIceRainHistory.Location = new System.Drawing.Point(450, 36);
            this.txbIceRainHistory.Name = "txbIceRainHistory";
            this.txbIceRainHistory.Size = new System.Drawing.Size(140, 20);
            this.txbIceRainHistory.TabIndex = 10;
            this.txbIceRainHistory.Enter += new System.EventHandler(this.txbIceRainHistory_Enter);
            this.txbIceRainHistory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIceRainHistory_KeyDown);
            this.txbIceRainHistory.Leave += new System.EventHandler(this.txbIceRainHistory_Leave);
            this.txbIceRainHistory.Validating += new System.ComponentModel.CancelEventHandler(this.txbIceRainHistory_Validating);
            // 
            // labInTempMaxSetpoint
            // 
            this.labInTempMaxSetpoint.AutoSize = true;
            this.labInTempMaxSetpoint.Location = new System.Drawing.Point(306, 91);
            this.labInTempMaxSetpoint.Name = "labInTempMaxSetpoint";
            this.labInTempMaxSetpoint.Text = "Max. indoor temp. [°C]";
            // 
            // txbInTempMaxSetpoint
            // 
            this.txbInTempMaxSetpoint.Location = new System.Drawing.Point(450, 88);
            this.txbInTempMaxSetpoint.Name = "txbInTempMaxSetpoint";
            this.txbInTempMaxSetpoint.Size = new System.Drawing.Size(140, 20);
            this.txbInTempMaxSetpoint.TabIndex = 11;
            this.txbInTempMaxSetpoint.Enter += new System.EventHandler(this.txbInTempMaxSetpoint_Enter);
            this.txbInTempMaxSetpoint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbInTempMaxSetpoint_KeyDown);
            this.txbInTempMaxSetpoint.Leave += new System.EventHandler(this.txbInTempMaxSetpoint_Leave);
            this.txbInTempMaxSetpoint.Validating += new System.ComponentModel.CancelEventHandler(this.txbInTempMaxSetpoint_Validating);
            // 
            // labInTempOnOffHysteresis
            // 
            this.labInTempOnOffHysteresis.AutoSize = true;
            this.labInTempOnOffHysteresis.Location = new System.Drawing.Point(306, 117);
            this.labInTempOnOffHysteresis.Name = "labInTempOnOffHysteresis";
            this.labInTempOnOffHysteresis.Text = "Temp. hysteresis";
            // 
            // txbInTempOnOffHysteresis
            // 
            this.txbInTempOnOffHysteresis.Location = new System.Drawing.Point(450, 114);
            this.txbInTempOnOffHysteresis.Name = "txbInTempOnOffHysteresis";
            this.txbInTempOnOffHysteresis.Size = new System.Drawing.Size(140, 20);
            this.txbInTempOnOffHysteresis.TabIndex = 12;
            this.txbInTempOnOffHysteresis.Enter += new System.EventHandler(this.txbInTempOnOffHysteresis_Enter);
            this.txbInTempOnOffHysteresis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbInTempOnOffHysteresis_KeyDown);
            this.txbInTempOnOffHysteresis.Leave += new System.EventHandler(this.txbInTempOnOffHysteresis_Leave);
            this.txbInTempOnOffHysteresis.Validating += new System.ComponentModel.CancelEventHandler(this.txbInTempOnOffHysteresis_Validating);
            // 
            // labInTempStepValue
            // 
            this.labInTempStepValue.AutoSize = true;
            this.labInTempStepValue.Location = new System.Drawing.Point(306, 143);
            this.labInTempStepValue.Name = "labInTempStepValue";
            this.labInTempStepValue.Text = "Temp. step value";
            // 
            // txbInTempStepVal
            // 
            this.txbInTempStepVal.Location = new System.Drawing.Point(450, 140);
            this.txbInTempStepVal.Name = "txbInTempStepVal";
            this.txbInTempStepVal.Size = new System.Drawing.Size(140, 20);
            this.txbInTempStepVal.TabIndex = 13;
            this.txbInTempStepVal.Enter += new System.EventHandler(this.txbInTempStepVal_Enter);
            this.txbInTempStepVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbInTempStepVal_KeyDown);
            this.txbInTempStepVal.Leave += new System.EventHandler(this.txbInTempStepVal_Leave);
            this.txbInTempStepVal.Validating += new System.ComponentModel.CancelEventHandler(this.txbInTempStepVal_Validating);
            // 
            // labIndoorRainOffsetRH
            // 
            this.labIndoorRainOffsetRH.AutoSize = true;
            this.labIndoorRainOffsetRH.Location = new System.Drawing.Point(306, 195);
            this.labIndoorRainOffsetRH.Name = "labIndoorRainOffsetRH";
            this.labIndoorRainOffsetRH.Text = "Indoor RH threshold [%]";
            // 
            // txbIndoorRainOffsetRH
            // 
            this.txbIndoorRainOffsetRH.Location = new System.Drawing.Point(450, 192);
            this.txbIndoorRainOffsetRH.Name = "txbIndoorRainOffsetRH";
            this.txbIndoorRainOffsetRH.Size = new System.Drawing.Size(140, 20);
            this.txbIndoorRainOffsetRH.TabIndex = 14;
            this.txbIndoorRainOffsetRH.Enter += new System.EventHandler(this.txbIndoorRainOffsetRH_Enter);
            this.txbIndoorRainOffsetRH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIndoorRainOffsetRH_KeyDown);
            this.txbIndoorRainOffsetRH.Leave += new System.EventHandler(this.txbIndoorRainOffsetRH_Leave);
            this.txbIndoorRainOffsetRH.Validating += new System.ComponentModel.CancelEventHandler(this.txbIndoorRainOffsetRH_Validating);
            // 
            // labIndoorRainStepValue
            // 
            this.labIndoorRainStepValue.AutoSize = true;
            this.labIndoorRainStepValue.Location = new System.Drawing.Point(306, 221);
            this.labIndoorRainStepValue.Name = "labIndoorRainStepValue";
            this.labIndoorRainStepValue.Text = "Indoor RH step value";
            // 
            // txbIndoorRainStepValue
            // 
            this.txbIndoorRainStepValue.Location = new System.Drawing.Point(450, 218);
            this.txbIndoorRainStepValue.Name = "txbIndoorRainStepValue";
            this.txbIndoorRainStepValue.Size = new System.Drawing.Size(140, 20);
            this.txbIndoorRainStepValue.TabIndex = 15;
            this.txbIndoorRainStepValue.Enter += new System.EventHandler(this.txbIndoorRainStepValue_Enter);
            this.txbIndoorRainStepValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIndoorRainStepValue_KeyDown);
            this.txbIndoorRainStepValue.Leave += new System.EventHandler(this.txbIndoorRainStepValue_Leave);
            this.txbIndoorRainStepValue.Validating += new System.ComponentModel.CancelEventHandler(this.txbIndoorRainStepValue_Validating);
            // 
            // labIluminationSetpoint
            // 
            this.labIluminationSetpoint.AutoSize = true;
            this.labIluminationSetpoint.Location = new System.Drawing.Point(306, 273);
            this.labIluminationSetpoint.Name = "labIluminationSetpoint";
            this.labIluminationSetpoint.Text = "Illumination setpoint [lx]";
            // 
            // txbIllumLuxSetpoint
            // 
            this.txbIllumLuxSetpoint.Location = new System.Drawing.Point(450, 270);
            this.txbIllumLuxSetpoint.Name = "txbIllumLuxSetpoint";
            this.txbIllumLuxSetpoint.Size = new System.Drawing.Size(140, 20);
            this.txbIllumLuxSetpoint.TabIndex = 16;
            // 
            // labIluminationStepValue
            // 
            this.labIluminationStepValue.AutoSize = true;
            this.labIluminationStepValue.Location = new System.Drawing.Point(306, 299);
            this.labIluminationStepValue.Name = "labIluminationStepValue";
            this.labIluminationStepValue.Text = "Illumination step value";
            // 
            // txbIllumStepVal
            // 
            this.txbIllumStepVal.Location = new System.Drawing.Point(450, 296);
            this.txbIllumStepVal.Name = "txbIllumStepVal";
            this.txbIllumStepVal.Size = new System.Drawing.Size(140, 20);
            this.txbIllumStepVal.TabIndex = 17;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.labScene0);
            this.tabPage4.Controls.Add(this.txbScene0);
            this.tabPage4.Controls.Add(this.labScene1);
            this.tabPage4.Controls.Add(this.txbScene1);
            this.tabPage4.Controls.Add(this.labScene2);
            this.tabPage4.Controls.Add(this.txbScene2);
            this.tabPage4.Controls.Add(this.labScene3);
            this.tabPage4.Controls.Add(this.txbScene3);
            this.tabPage4.Controls.Add(this.labScene4);
            this.tabPage4.Controls.Add(this.txbScene4);
            this.tabPage4.Controls.Add(this.labScene5);
            this.tabPage4.Controls.Add(this.txbScene5);
            this.tabPage4.Controls.Add(this.labScene6);
            this.tabPage4.Controls.Add(this.txbScene6);
            this.tabPage4.Controls.Add(this.labScene7);
            this.tabPage4.Controls.Add(this.txbScene7);
            this.tabPage4.Controls.Add(this.labScene8);
            this.tabPage4.Controls.Add(this.txbScene8);
            this.tabPage4.Controls.Add(this.labScene9);
            this.tabPage4.Controls.Add(this.txbScene9);
            this.tabPage4.Controls.Add(this.labScene10);
            this.tabPage4.Controls.Add(this.txbScene10);
            this.tabPage4.Controls.Add(this.labScene11);
            this.tabPage4.Controls.Add(this.txbScene11);
            this.tabPage4.Controls.Add(this.labScene12);
            this.tabPage4.Controls.Add(this.txbScene12);
            this.tabPage4.Controls.Add(this.labScene13);
            this.tabPage4.Controls.Add(this.txbScene13);
            this.tabPage4.Controls.Add(this.labScene14);
            this.tabPage4.Controls.Add(this.txbScene14);
            this.tabPage4.Controls.Add(this.labScene15);
            this.tabPage4.Controls.Add(this.txbScene15);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Scenes";
            // 
            // labScene0
            // 
            this.labScene0.AutoSize = true;
            this.labScene0.Location = new System.Drawing.Point(6, 13);
            this.labScene0.Name = "labScene0";
            this.labScene0.Text = "Scene 1 (local)";
            // 
            // txbScene0
            // 
            this.txbScene0.Location = new System.Drawing.Point(140, 10);
            this.txbScene0.Name = "txbScene0";
            this.txbScene0.Size = new System.Drawing.Size(150, 20);
            this.txbScene0.TabIndex = 0;
            this.txbScene0.DoubleClick += new System.EventHandler(this.txbScene0_DoubleClick);
            this.txbScene0.Enter += new System.EventHandler(this.txbScene0_Enter);
            this.txbScene0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene0_KeyDown);
            this.txbScene0.Leave += new System.EventHandler(this.txbScene0_Leave);
            this.txbScene0.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene0_Validating);
            // 
            // labScene1
            // 
            this.labScene1.AutoSize = true;
            this.labScene1.Location = new System.Drawing.Point(6, 39);
            this.labScene1.Name = "labScene1";
            this.labScene1.Text = "Scene 2";
            // 
            // txbScene1
            // 
            this.txbScene1.Location = new System.Drawing.Point(140, 36);
            this.txbScene1.Name = "txbScene1";
            this.txbScene1.Size = new System.Drawing.Size(150, 20);
            this.txbScene1.TabIndex = 1;
            this.txbScene1.DoubleClick += new System.EventHandler(this.txbScene1_DoubleClick);
            this.txbScene1.Enter += new System.EventHandler(this.txbScene1_Enter);
            this.txbScene1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene1_KeyDown);
            this.txbScene1.Leave += new System.EventHandler(this.txbScene1_Leave);
            this.txbScene1.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene1_Validating);
            // 
            // labScene2
            // 
            this.labScene2.AutoSize = true;
            this.labScene2.Location = new System.Drawing.Point(6, 65);
            this.labScene2.Name = "labScene2";
            this.labScene2.Text = "Scene 3";
            // 
            // txbScene2
            // 
            this.txbScene2.Location = new System.Drawing.Point(140, 62);
            this.txbScene2.Name = "txbScene2";
            this.txbScene2.Size = new System.Drawing.Size(150, 20);
            this.txbScene2.TabIndex = 2;
            this.txbScene2.DoubleClick += new System.EventHandler(this.txbScene2_DoubleClick);
            this.txbScene2.Enter += new System.EventHandler(this.txbScene2_Enter);
            this.txbScene2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene2_KeyDown);
            this.txbScene2.Leave += new System.EventHandler(this.txbScene2_Leave);
            this.txbScene2.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene2_Validating);
            // 
            // labScene3
            // 
            this.labScene3.AutoSize = true;
            this.labScene3.Location = new System.Drawing.Point(6, 91);
            this.labScene3.Name = "labScene3";
            this.labScene3.Text = "Scene 4";
            // 
            // txbScene3
            // 
            this.txbScene3.Location = new System.Drawing.Point(140, 88);
            this.txbScene3.Name = "txbScene3";
            this.txbScene3.Size = new System.Drawing.Size(150, 20);
            this.txbScene3.TabIndex = 3;
            this.txbScene3.DoubleClick += new System.EventHandler(this.txbScene3_DoubleClick);
            this.txbScene3.Enter += new System.EventHandler(this.txbScene3_Enter);
            this.txbScene3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene3_KeyDown);
            this.txbScene3.Leave += new System.EventHandler(this.txbScene3_Leave);
            this.txbScene3.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene3_Validating);
            // 
            // labScene4
            // 
            this.labScene4.AutoSize = true;
            this.labScene4.Location = new System.Drawing.Point(6, 117);
            this.labScene4.Name = "labScene4";
            this.labScene4.Text = "Scene 5";
            // 
            // txbScene4
            // 
            this.txbScene4.Location = new System.Drawing.Point(140, 114);
            this.txbScene4.Name = "txbScene4";
            this.txbScene4.Size = new System.Drawing.Size(150, 20);
            this.txbScene4.TabIndex = 4;
            this.txbScene4.DoubleClick += new System.EventHandler(this.txbScene4_DoubleClick);
            this.txbScene4.Enter += new System.EventHandler(this.txbScene4_Enter);
            this.txbScene4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene4_KeyDown);
            this.txbScene4.Leave += new System.EventHandler(this.txbScene4_Leave);
            this.txbScene4.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene4_Validating);
            // 
            // labScene5
            // 
            this.labScene5.AutoSize = true;
            this.labScene5.Location = new System.Drawing.Point(6, 143);
            this.labScene5.Name = "labScene5";
            this.labScene5.Text = "Scene 6";
            // 
            // txbScene5
            // 
            this.txbScene5.Location = new System.Drawing.Point(140, 140);
            this.txbScene5.Name = "txbScene5";
            this.txbScene5.Size = new System.Drawing.Size(150, 20);
            this.txbScene5.TabIndex = 5;
            this.txbScene5.DoubleClick += new System.EventHandler(this.txbScene5_DoubleClick);
            this.txbScene5.Enter += new System.EventHandler(this.txbScene5_Enter);
            this.txbScene5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene5_KeyDown);
            this.txbScene5.Leave += new System.EventHandler(this.txbScene5_Leave);
            this.txbScene5.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene5_Validating);
            // 
            // labScene6
            // 
            this.labScene6.AutoSize = true;
            this.labScene6.Location = new System.Drawing.Point(6, 169);
            this.labScene6.Name = "labScene6";
            this.labScene6.Text = "Scene 7 (wind)";
            // 
            // txbScene6
            // 
            this.txbScene6.Location = new System.Drawing.Point(140, 166);
            this.txbScene6.Name = "txbScene6";
            this.txbScene6.Size = new System.Drawing.Size(150, 20);
            this.txbScene6.TabIndex = 6;
            this.txbScene6.DoubleClick += new System.EventHandler(this.txbScene6_DoubleClick);
            this.txbScene6.Enter += new System.EventHandler(this.txbScene6_Enter);
            this.txbScene6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene6_KeyDown);
            this.txbScene6.Leave += new System.EventHandler(this.txbScene6_Leave);
            this.txbScene6.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene6_Validating);
            // 
            // labScene7
            // 
            this.labScene7.AutoSize = true;
            this.labScene7.Location = new System.Drawing.Point(6, 195);
            this.labScene7.Name = "labScene7";
            this.labScene7.Text = "Scene 8 (rain)";
            // 
            // txbScene7
            // 
            this.txbScene7.Location = new System.Drawing.Point(140, 192);
            this.txbScene7.Name = "txbScene7";
            this.txbScene7.Size = new System.Drawing.Size(150, 20);
            this.txbScene7.TabIndex = 7;
            this.txbScene7.DoubleClick += new System.EventHandler(this.txbScene7_DoubleClick);
            this.txbScene7.Enter += new System.EventHandler(this.txbScene7_Enter);
            this.txbScene7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene7_KeyDown);
            this.txbScene7.Leave += new System.EventHandler(this.txbScene7_Leave);
            this.txbScene7.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene7_Validating);
            // 
            // labScene8
            // 
            this.labScene8.AutoSize = true;
            this.labScene8.Location = new System.Drawing.Point(300, 13);
            this.labScene8.Name = "labScene8";
            this.labScene8.Text = "Scene 9 (frost)";
            // 
            // txbScene8
            // 
            this.txbScene8.Location = new System.Drawing.Point(444, 10);
            this.txbScene8.Name = "txbScene8";
            this.txbScene8.Size = new System.Drawing.Size(146, 20);
            this.txbScene8.TabIndex = 8;
            this.txbScene8.DoubleClick += new System.EventHandler(this.txbScene8_DoubleClick);
            this.txbScene8.Enter += new System.EventHandler(this.txbScene8_Enter);
            this.txbScene8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene8_KeyDown);
            this.txbScene8.Leave += new System.EventHandler(this.txbScene8_Leave);
            this.txbScene8.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene8_Validating);
            // 
            // labScene9
            // 
            this.labScene9.AutoSize = true;
            this.labScene9.Location = new System.Drawing.Point(300, 39);
            this.labScene9.Name = "labScene9";
            this.labScene9.Text = "Scene 10 (sun)";
            // 
            // txbScene9
            // 
            this.txbScene9.Location = new System.Drawing.Point(444, 36);
            this.txbScene9.Name = "txbScene9";
            this.txbScene9.Size = new System.Drawing.Size(146, 20);
            this.txbScene9.TabIndex = 9;
            this.txbScene9.DoubleClick += new System.EventHandler(this.txbScene9_DoubleClick);
            this.txbScene9.Enter += new System.EventHandler(this.txbScene9_Enter);
            this.txbScene9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene9_KeyDown);
            this.txbScene9.Leave += new System.EventHandler(this.txbScene9_Leave);
            this.txbScene9.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene9_Validating);
            // 
            // labScene10
            // 
            this.labScene10.AutoSize = true;
            this.labScene10.Location = new System.Drawing.Point(300, 65);
            this.labScene10.Name = "labScene10";
            this.labScene10.Text = "Scene 11 (dawn)";
            // 
            // txbScene10
            // 
            this.txbScene10.Location = new System.Drawing.Point(444, 62);
            this.txbScene10.Name = "txbScene10";
            this.txbScene10.Size = new System.Drawing.Size(146, 20);
            this.txbScene10.TabIndex = 10;
            this.txbScene10.DoubleClick += new System.EventHandler(this.txbScene10_DoubleClick);
            this.txbScene10.Enter += new System.EventHandler(this.txbScene10_Enter);
            this.txbScene10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene10_KeyDown);
            this.txbScene10.Leave += new System.EventHandler(this.txbScene10_Leave);
            this.txbScene10.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene10_Validating);
            // 
            // labScene11
            // 
            this.labScene11.AutoSize = true;
            this.labScene11.Location = new System.Drawing.Point(300, 91);
            this.labScene11.Name = "labScene11";
            this.labScene11.Text = "Scene 12 (dusk)";
            // 
            // txbScene11
            // 
            this.txbScene11.Location = new System.Drawing.Point(444, 88);
            this.txbScene11.Name = "txbScene11";
            this.txbScene11.Size = new System.Drawing.Size(146, 20);
            this.txbScene11.TabIndex = 11;
            this.txbScene11.DoubleClick += new System.EventHandler(this.txbScene11_DoubleClick);
            this.txbScene11.Enter += new System.EventHandler(this.txbScene11_Enter);
            this.txbScene11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene11_KeyDown);
            this.txbScene11.Leave += new System.EventHandler(this.txbScene11_Leave);
            this.txbScene11.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene11_Validating);
            // 
            // labScene12
            // 
            this.labScene12.AutoSize = true;
            this.labScene12.Location = new System.Drawing.Point(300, 117);
            this.labScene12.Name = "labScene12";
            this.labScene12.Text = "Scene 13 (glare)";
            // 
            // txbScene12
            // 
            this.txbScene12.Location = new System.Drawing.Point(444, 114);
            this.txbScene12.Name = "txbScene12";
            this.txbScene12.Size = new System.Drawing.Size(146, 20);
            this.txbScene12.TabIndex = 12;
            this.txbScene12.DoubleClick += new System.EventHandler(this.txbScene12_DoubleClick);
            this.txbScene12.Enter += new System.EventHandler(this.txbScene12_Enter);
            this.txbScene12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene12_KeyDown);
            this.txbScene12.Leave += new System.EventHandler(this.txbScene12_Leave);
            this.txbScene12.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene12_Validating);
            // 
            // labScene13
            // 
            this.labScene13.AutoSize = true;
            this.labScene13.Location = new System.Drawing.Point(300, 143);
            this.labScene13.Name = "labScene13";
            this.labScene13.Text = "Scene 14 (override)";
            // 
            // txbScene13
            // 
            this.txbScene13.Location = new System.Drawing.Point(444, 140);
            this.txbScene13.Name = "txbScene13";
            this.txbScene13.Size = new System.Drawing.Size(146, 20);
            this.txbScene13.TabIndex = 13;
            this.txbScene13.DoubleClick += new System.EventHandler(this.txbScene13_DoubleClick);
            this.txbScene13.Enter += new System.EventHandler(this.txbScene13_Enter);
            this.txbScene13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene13_KeyDown);
            this.txbScene13.Leave += new System.EventHandler(this.txbScene13_Leave);
            this.txbScene13.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene13_Validating);
            // 
            // labScene14
            // 
            this.labScene14.AutoSize = true;
            this.labScene14.Location = new System.Drawing.Point(300, 169);
            this.labScene14.Name = "labScene14";
            this.labScene14.Text = "Scene 15 (maintenance)";
            // 
            // txbScene14
            // 
            this.txbScene14.Location = new System.Drawing.Point(444, 166);
            this.txbScene14.Name = "txbScene14";
            this.txbScene14.Size = new System.Drawing.Size(146, 20);
            this.txbScene14.TabIndex = 14;
            this.txbScene14.DoubleClick += new System.EventHandler(this.txbScene14_DoubleClick);
            this.txbScene14.Enter += new System.EventHandler(this.txbScene14_Enter);
            this.txbScene14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene14_KeyDown);
            this.txbScene14.Leave += new System.EventHandler(this.txbScene14_Leave);
            this.txbScene14.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene14_Validating);
            // 
            // labScene15
            // 
            this.labScene15.AutoSize = true;
            this.labScene15.Location = new System.Drawing.Point(300, 195);
            this.labScene15.Name = "labScene15";
            this.labScene15.Text = "Scene 16 (sun off)";
            // 
            // txbScene15
            // 
            this.txbScene15.Location = new System.Drawing.Point(444, 192);
            this.txbScene15.Name = "txbScene15";
            this.txbScene15.Size = new System.Drawing.Size(146, 20);
            this.txbScene15.TabIndex = 15;
            this.txbScene15.DoubleClick += new System.EventHandler(this.txbScene15_DoubleClick);
            this.txbScene15.Enter += new System.EventHandler(this.txbScene15_Enter);
            this.txbScene15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene15_KeyDown);
            this.txbScene15.Leave += new System.EventHandler(this.txbScene15_Leave);
            this.txbScene15.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene15_Validating);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.labHighestPrio);
            this.tabPage5.Controls.Add(this.labLowestPrio);
            this.tabPage5.Controls.Add(this.labPriotity0);
            this.tabPage5.Controls.Add(this.cobPriority0);
            this.tabPage5.Controls.Add(this.labPriotity1);
            this.tabPage5.Controls.Add(this.cobPriority1);
            this.tabPage5.Controls.Add(this.labPriotity2);
            this.tabPage5.Controls.Add(this.cobPriority2);
            this.tabPage5.Controls.Add(this.labPriotity3);
            this.tabPage5.Controls.Add(this.cobPriority3);
            this.tabPage5.Controls.Add(this.labPriotity4);
            this.tabPage5.Controls.Add(this.cobPriority4);
            this.tabPage5.Controls.Add(this.labPriotity5);
            this.tabPage5.Controls.Add(this.cobPriority5);
            this.tabPage5.Controls.Add(this.labPriotity6);
            this.tabPage5.Controls.Add(this.cobPriority6);
            this.tabPage5.Controls.Add(this.labPriotity7);
            this.tabPage5.Controls.Add(this.cobPriority7);
            this.tabPage5.Controls.Add(this.labPriotity8);
            this.tabPage5.Controls.Add(this.cobPriority8);
            this.tabPage5.Controls.Add(this.labPriotity9);
            this.tabPage5.Controls.Add(this.cobPriority9);
            this.tabPage5.Controls.Add(this.labPriotity10);
            this.tabPage5.Controls.Add(this.cobPriority10);
            this.tabPage5.Controls.Add(this.labPriotity11);
            this.tabPage5.Controls.Add(this.cobPriority11);
            this.tabPage5.Controls.Add(this.labPriotity12);
            this.tabPage5.Controls.Add(this.cobPriority12);
            this.tabPage5.Controls.Add(this.labPriotity13);
            this.tabPage5.Controls.Add(this.cobPriority13);
            this.tabPage5.Controls.Add(this.labPriotity14);
            this.tabPage5.Controls.Add(this.cobPriority14);
            this.tabPage5.Controls.Add(this.labPriotity15);
            this.tabPage5.Controls.Add(this.cobPriority15);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Priorities";
            // 
            // labHighestPrio
            // 
            this.labHighestPrio.AutoSize = true;
            this.labHighestPrio.Location = new System.Drawing.Point(6, 10);
            this.labHighestPrio.Name = "labHighestPrio";
            this.labHighestPrio.Text = "Highest priority first";
            // 
            // labLowestPrio
            // 
            this.labLowestPrio.AutoSize = true;
            this.labLowestPrio.Location = new System.Drawing.Point(300, 10);
            this.labLowestPrio.Name = "labLowestPrio";
            this.labLowestPrio.Text = "Lowest priority last";
            // 
            // labPriotity0
            // 
            this.labPriotity0.AutoSize = true;
            this.labPriotity0.Location = new System.Drawing.Point(6, 39);
            this.labPriotity0.Name = "labPriotity0";
            this.labPriotity0.Text = "Priority 1";
            // 
            // cobPriority0
            // 
            this.cobPriority0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority0.Location = new System.Drawing.Point(90, 36);
            this.cobPriority0.Name = "cobPriority0";
            this.cobPriority0.Size = new System.Drawing.Size(190, 21);
            this.cobPriority0.TabIndex = 0;
            this.cobPriority0.Enter += new System.EventHandler(this.cobPriority0_Enter);
            this.cobPriority0.SelectedIndexChanged += new System.EventHandler(this.cobPriority0_SelectedIndexChanged);
            // 
            // labPriotity1
            // 
            this.labPriotity1.AutoSize = true;
            this.labPriotity1.Location = new System.Drawing.Point(6, 65);
            this.labPriotity1.Name = "labPriotity1";
            this.labPriotity1.Text = "Priority 2";
            // 
            // cobPriority1
            // 
            this.cobPriority1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority1.Location = new System.Drawing.Point(90, 62);
            this.cobPriority1.Name = "cobPriority1";
            this.cobPriority1.Size = new System.Drawing.Size(190, 21);
            this.cobPriority1.TabIndex = 1;
            this.cobPriority1.Enter += new System.EventHandler(this.cobPriority1_Enter);
            this.cobPriority1.SelectedIndexChanged += new System.EventHandler(this.cobPriority1_SelectedIndexChanged);
            // 
            // labPriotity2
            // 
            this.labPriotity2.AutoSize = true;
            this.labPriotity2.Location = new System.Drawing.Point(6, 91);
            this.labPriotity2.Name = "labPriotity2";
            this.labPriotity2.Text = "Priority 3";
            // 
            // cobPriority2
            // 
            this.cobPriority2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority2.Location = new System.Drawing.Point(90, 88);
            this.cobPriority2.Name = "cobPriority2";
            this.cobPriority2.Size = new System.Drawing.Size(190, 21);
            this.cobPriority2.TabIndex = 2;
            this.cobPriority2.Enter += new System.EventHandler(this.cobPriority2_Enter);
            this.cobPriority2.SelectedIndexChanged += new System.EventHandler(this.cobPriority2_SelectedIndexChanged);
            // 
            // labPriotity3
            // 
            this.labPriotity3.AutoSize = true;
            this.labPriotity3.Location = new System.Drawing.Point(6, 117);
            this.labPriotity3.Name = "labPriotity3";
            this.labPriotity3.Text = "Priority 4";
            // 
            // cobPriority3
            // 
            this.cobPriority3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority3.Location = new System.Drawing.Point(90, 114);
            this.cobPriority3.Name = "cobPriority3";
            this.cobPriority3.Size = new System.Drawing.Size(190, 21);
            this.cobPriority3.TabIndex = 3;
            this.cobPriority3.Enter += new System.EventHandler(this.cobPriority3_Enter);
            this.cobPriority3.SelectedIndexChanged += new System.EventHandler(this.cobPriority3_SelectedIndexChanged);
            // 
            // labPriotity4
            // 
            this.labPriotity4.AutoSize = true;
            this.labPriotity4.Location = new System.Drawing.Point(6, 143);
            this.labPriotity4.Name = "labPriotity4";
            this.labPriotity4.Text = "Priority 5";
            // 
            // cobPriority4
            // 
            this.cobPriority4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority4.Location = new System.Drawing.Point(90, 140);
            this.cobPriority4.Name = "cobPriority4";
            this.cobPriority4.Size = new System.Drawing.Size(190, 21);
            this.cobPriority4.TabIndex = 4;
            this.cobPriority4.Enter += new System.EventHandler(this.cobPriority4_Enter);
            this.cobPriority4.SelectedIndexChanged += new System.EventHandler(this.cobPriority4_SelectedIndexChanged);
            // 
            // labPriotity5
            // 
            this.labPriotity5.AutoSize = true;
            this.labPriotity5.Location = new System.Drawing.Point(6, 169);
            this.labPriotity5.Name = "labPriotity5";
            this.labPriotity5.Text = "Priority 6";
            // 
            // cobPriority5
            // 
            this.cobPriority5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority5.Location = new System.Drawing.Point(90, 166);
            this.cobPriority5.Name = "cobPriority5";
            this.cobPriority5.Size = new System.Drawing.Size(190, 21);
            this.cobPriority5.TabIndex = 5;
            this.cobPriority5.Enter += new System.EventHandler(this.cobPriority5_Enter);
            this.cobPriority5.SelectedIndexChanged += new System.EventHandler(this.cobPriority5_SelectedIndexChanged);
            // 
            // labPriotity6
            // 
            this.labPriotity6.AutoSize = true;
            this.labPriotity6.Location = new System.Drawing.Point(6, 195);
            this.labPriotity6.Name = "labPriotity6";
            this.labPriotity6.Text = "Priority 7";
            // 
            // cobPriority6
            // 
            this.cobPriority6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority6.Location = new System.Drawing.Point(90, 192);
            this.cobPriority6.Name = "cobPriority6";
            this.cobPriority6.Size = new System.Drawing.Size(190, 21);
            this.cobPriority6.TabIndex = 6;
            this.cobPriority6.Enter += new System.EventHandler(this.cobPriority6_Enter);
            this.cobPriority6.SelectedIndexChanged += new System.EventHandler(this.cobPriority6_SelectedIndexChanged);
            // 
            // labPriotity7
            // 
            this.labPriotity7.AutoSize = true;
            this.labPriotity7.Location = new System.Drawing.Point(6, 221);
            this.labPriotity7.Name = "labPriotity7";
            this.labPriotity7.Text = "Priority 8";
            // 
            // cobPriority7
            // 
            this.cobPriority7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority7.Location = new System.Drawing.Point(90, 218);
            this.cobPriority7.Name = "cobPriority7";
            this.cobPriority7.Size = new System.Drawing.Size(190, 21);
            this.cobPriority7.TabIndex = 7;
            this.cobPriority7.Enter += new System.EventHandler(this.cobPriority7_Enter);
            this.cobPriority7.SelectedIndexChanged += new System.EventHandler(this.cobPriority7_SelectedIndexChanged);
            // 
            // labPriotity8
            // 
            this.labPriotity8.AutoSize = true;
            this.labPriotity8.Location = new System.Drawing.Point(300, 39);
            this.labPriotity8.Name = "labPriotity8";
            this.labPriotity8.Text = "Priority 9";
            // 
            // cobPriority8
            // 
            this.cobPriority8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority8.Location = new System.Drawing.Point(384, 36);
            this.cobPriority8.Name = "cobPriority8";
            this.cobPriority8.Size = new System.Drawing.Size(190, 21);
            this.cobPriority8.TabIndex = 8;
            this.cobPriority8.Enter += new System.EventHandler(this.cobPriority8_Enter);
            this.cobPriority8.SelectedIndexChanged += new System.EventHandler(this.cobPriority8_SelectedIndexChanged);
            // 
            // labPriotity9
            // 
            this.labPriotity9.AutoSize = true;
            this.labPriotity9.Location = new System.Drawing.Point(300, 65);
            this.labPriotity9.Name = "labPriotity9";
            this.labPriotity9.Text = "Priority 10";
            // 
            // cobPriority9
            // 
            this.cobPriority9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority9.Location = new System.Drawing.Point(384, 62);
            this.cobPriority9.Name = "cobPriority9";
            this.cobPriority9.Size = new System.Drawing.Size(190, 21);
            this.cobPriority9.TabIndex = 9;
            this.cobPriority9.Enter += new System.EventHandler(this.cobPriority9_Enter);
            this.cobPriority9.SelectedIndexChanged += new System.EventHandler(this.cobPriority9_SelectedIndexChanged);
            // 
            // labPriotity10
            // 
            this.labPriotity10.AutoSize = true;
            this.labPriotity10.Location = new System.Drawing.Point(300, 91);
            this.labPriotity10.Name = "labPriotity10";
            this.labPriotity10.Text = "Priority 11";
            // 
            // cobPriority10
            // 
            this.cobPriority10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority10.Location = new System.Drawing.Point(384, 88);
            this.cobPriority10.Name = "cobPriority10";
            this.cobPriority10.Size = new System.Drawing.Size(190, 21);
            this.cobPriority10.TabIndex = 10;
            this.cobPriority10.Enter += new System.EventHandler(this.cobPriority10_Enter);
            this.cobPriority10.SelectedIndexChanged += new System.EventHandler(this.cobPriority10_SelectedIndexChanged);
            // 
            // labPriotity11
            // 
            this.labPriotity11.AutoSize = true;
            this.labPriotity11.Location = new System.Drawing.Point(300, 117);
            this.labPriotity11.Name = "labPriotity11";
            this.labPriotity11.Text = "Priority 12";
            // 
            // cobPriority11
            // 
            this.cobPriority11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority11.Location = new System.Drawing.Point(384, 114);
            this.cobPriority11.Name = "cobPriority11";
            this.cobPriority11.Size = new System.Drawing.Size(190, 21);
            this.cobPriority11.TabIndex = 11;
            this.cobPriority11.Enter += new System.EventHandler(this.cobPriority11_Enter);
            this.cobPriority11.SelectedIndexChanged += new System.EventHandler(this.cobPriority11_SelectedIndexChanged);
            // 
            // labPriotity12
            // 
            this.labPriotity12.AutoSize = true;
            this.labPriotity12.Location = new System.Drawing.Point(300, 143);
            this.labPriotity12.Name = "labPriotity12";
            this.labPriotity12.Text = "Priority 13";
            // 
            // cobPriority12
            // 
            this.cobPriority12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority12.Location = new System.Drawing.Point(384, 140);
            this.cobPriority12.Name = "cobPriority12";
            this.cobPriority12.Size = new System.Drawing.Size(190, 21);
            this.cobPriority12.TabIndex = 12;
            this.cobPriority12.Enter += new System.EventHandler(this.cobPriority12_Enter);
            this.cobPriority12.SelectedIndexChanged += new System.EventHandler(this.cobPriority12_SelectedIndexChanged);
            // 
            // labPriotity13
            // 
            this.labPriotity13.AutoSize = true;
            this.labPriotity13.Location = new System.Drawing.Point(300, 169);
            this.labPriotity13.Name = "labPriotity13";
            this.labPriotity13.Text = "Priority 14";
            // 
            // cobPriority13
            // 
            this.cobPriority13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority13.Location = new System.Drawing.Point(384, 166);
            this.cobPriority13.Name = "cobPriority13";
            this.cobPriority13.Size = new System.Drawing.Size(190, 21);
            this.cobPriority13.TabIndex = 13;
            this.cobPriority13.Enter += new System.EventHandler(this.cobPriority13_Enter);
            this.cobPriority13.SelectedIndexChanged += new System.EventHandler(this.cobPriority13_SelectedIndexChanged);
            // 
            // labPriotity14
            // 
            this.labPriotity14.AutoSize = true;
            this.labPriotity14.Location = new System.Drawing.Point(300, 195);
            this.labPriotity14.Name = "labPriotity14";
            this.labPriotity14.Text = "Priority 15";
            // 
            // cobPriority14
            // 
            this.cobPriority14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority14.Location = new System.Drawing.Point(384, 192);
            this.cobPriority14.Name = "cobPriority14";
            this.cobPriority14.Size = new System.Drawing.Size(190, 21);
            this.cobPriority14.TabIndex = 14;
            this.cobPriority14.Enter += new System.EventHandler(this.cobPriority14_Enter);
            this.cobPriority14.SelectedIndexChanged += new System.EventHandler(this.cobPriority14_SelectedIndexChanged);
            // 
            // labPriotity15
            // 
            this.labPriotity15.AutoSize = true;
            this.labPriotity15.Location = new System.Drawing.Point(300, 221);
            this.labPriotity15.Name = "labPriotity15";
            this.labPriotity15.Text = "Priority 16";
            // 
            // cobPriority15
            // 
            this.cobPriority15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority15.Location = new System.Drawing.Point(384, 218);
            this.cobPriority15.Name = "cobPriority15";
            this.cobPriority15.Size = new System.Drawing.Size(190, 21);
            this.cobPriority15.TabIndex = 15;
            this.cobPriority15.Enter += new System.EventHandler(this.cobPriority15_Enter);
            this.cobPriority15.SelectedIndexChanged += new System.EventHandler(this.cobPriority15_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label13);
            this.tabPage6.Controls.Add(this.labOccupancyLocationLabel);
            this.tabPage6.Controls.Add(this.txbLocationLabel);
            this.tabPage6.Controls.Add(this.label1);
            this.tabPage6.Controls.Add(this.txbBypassTime);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.txbDefaultSetting);
            this.tabPage6.Controls.Add(this.label15);
            this.tabPage6.Controls.Add(this.txbDefaultPosition);
            this.tabPage6.Controls.Add(this.labOverridePositionDC_DCE);
            this.tabPage6.Controls.Add(this.txbOverridePositionPos);
            this.tabPage6.Controls.Add(this.labMaintenanceStatePositionDC_DCE);
            this.tabPage6.Controls.Add(this.txbMaintenanceStatePosition);
            this.tabPage6.Controls.Add(this.labMoCoDeviceShow);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "General";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 13);
            this.label13.Name = "label13";
            this.label13.Text = "Device type";
            // 
            // labOccupancyLocationLabel
            // 
            this.labOccupancyLocationLabel.AutoSize = true;
            this.labOccupancyLocationLabel.Location = new System.Drawing.Point(6, 39);
            this.labOccupancyLocationLabel.Name = "labOccupancyLocationLabel";
            this.labOccupancyLocationLabel.Text = "Location";
            // 
            // txbLocationLabel
            // 
            this.txbLocationLabel.Location = new System.Drawing.Point(160, 36);
            this.txbLocationLabel.Name = "txbLocationLabel";
            this.txbLocationLabel.Size = new System.Drawing.Size(250, 20);
            this.txbLocationLabel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 65);
            this.label1.Name = "label1";
            this.label1.Text = "Bypass time [s]";
            // 
            // txbBypassTime
            // 
            this.txbBypassTime.Location = new System.Drawing.Point(160, 62);
            this.txbBypassTime.Name = "txbBypassTime";
            this.txbBypassTime.Size = new System.Drawing.Size(250, 20);
            this.txbBypassTime.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 91);
            this.label14.Name = "label14";
            this.label14.Text = "Default setting";
            // 
            // txbDefaultSetting
            // 
            this.txbDefaultSetting.Location = new System.Drawing.Point(160, 88);
            this.txbDefaultSetting.Name = "txbDefaultSetting";
            this.txbDefaultSetting.Size = new System.Drawing.Size(250, 20);
            this.txbDefaultSetting.TabIndex = 2;
            this.txbDefaultSetting.DoubleClick += new System.EventHandler(this.txbDefaultSetting_DoubleClick);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 117);
            this.label15.Name = "label15";
            this.label15.Text = "Default position";
            // 
            // txbDefaultPosition
            // 
            this.txbDefaultPosition.Location = new System.Drawing.Point(160, 114);
            this.txbDefaultPosition.Name = "txbDefaultPosition";
            this.txbDefaultPosition.Size = new System.Drawing.Size(250, 20);
            this.txbDefaultPosition.TabIndex = 3;
            this.txbDefaultPosition.DoubleClick += new System.EventHandler(this.txbDefaultPosition_DoubleClick);
            // 
            // labOverridePositionDC_DCE
            // 
            this.labOverridePositionDC_DCE.AutoSize = true;
            this.labOverridePositionDC_DCE.Location = new System.Drawing.Point(6, 143);
            this.labOverridePositionDC_DCE.Name = "labOverridePositionDC_DCE";
            this.labOverridePositionDC_DCE.Text = "Override position";
            // 
            // txbOverridePositionPos
            // 
            this.txbOverridePositionPos.Location = new System.Drawing.Point(160, 140);
            this.txbOverridePositionPos.Name = "txbOverridePositionPos";
            this.txbOverridePositionPos.Size = new System.Drawing.Size(250, 20);
            this.txbOverridePositionPos.TabIndex = 4;
            this.txbOverridePositionPos.DoubleClick += new System.EventHandler(this.txbOverridePositionPos_DoubleClick);
            // 
            // labMaintenanceStatePositionDC_DCE
            // 
            this.labMaintenanceStatePositionDC_DCE.AutoSize = true;
            this.labMaintenanceStatePositionDC_DCE.Location = new System.Drawing.Point(6, 169);
            this.labMaintenanceStatePositionDC_DCE.Name = "labMaintenanceStatePositionDC_DCE";
            this.labMaintenanceStatePositionDC_DCE.Text = "Maintenance position";
            // 
            // txbMaintenanceStatePosition
            // 
            this.txbMaintenanceStatePosition.Location = new System.Drawing.Point(160, 166);
            this.txbMaintenanceStatePosition.Name = "txbMaintenanceStatePosition";
            this.txbMaintenanceStatePosition.Size = new System.Drawing.Size(250, 20);
            this.txbMaintenanceStatePosition.TabIndex = 5;
            this.txbMaintenanceStatePosition.DoubleClick += new System.EventHandler(this.txbMaintenanceStatePosition_DoubleClick);
            // 
            // labMoCoDeviceShow
            // 
            this.labMoCoDeviceShow.AutoSize = true;
            this.labMoCoDeviceShow.Location = new System.Drawing.Point(160, 13);
            this.labMoCoDeviceShow.Name = "labMoCoDeviceShow";
            // 
            // myTabControl2
            // 
            this.myTabControl2.Controls.Add(this.tabPage7);
            this.myTabControl2.Controls.Add(this.tabPage8);
            this.myTabControl2.Controls.Add(this.tabPage9);
            this.myTabControl2.Location = new System.Drawing.Point(609, 3);
            this.myTabControl2.Name = "myTabControl2";
            this.myTabControl2.SelectedIndex = 0;
            this.myTabControl2.Size = new System.Drawing.Size(388, 430);
            this.myTabControl2.TabIndex = 1;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label21);
            this.tabPage7.Controls.Add(this.txbGlobalContrlIn);
            this.tabPage7.Controls.Add(this.label22);
            this.tabPage7.Controls.Add(this.txbGroupControlIn);
            this.tabPage7.Controls.Add(this.label28);
            this.tabPage7.Controls.Add(this.txbLocalControlIn);
            this.tabPage7.Controls.Add(this.label36);
            this.tabPage7.Controls.Add(this.txbSceneIn);
            this.tabPage7.Controls.Add(this.label30);
            this.tabPage7.Controls.Add(this.txbOccManContrIn);
            this.tabPage7.Controls.Add(this.label31);
            this.tabPage7.Controls.Add(this.txbOccSensorIn);
            this.tabPage7.Controls.Add(this.label38);
            this.tabPage7.Controls.Add(this.txbSetOverrideIn);
            this.tabPage7.Controls.Add(this.label37);
            this.tabPage7.Controls.Add(this.txbSetMaintenance);
            this.tabPage7.Controls.Add(this.label16);
            this.tabPage7.Controls.Add(this.swtAutoMode);
            this.tabPage7.Controls.Add(this.label17);
            this.tabPage7.Controls.Add(this.swtOverride);
            this.tabPage7.Controls.Add(this.label18);
            this.tabPage7.Controls.Add(this.swtMaintenance);
            this.tabPage7.Controls.Add(this.btnMonitor);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "Control inputs";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 13);
            this.label21.Name = "label21";
            this.label21.Text = "Global control";
            // 
            // txbGlobalContrlIn
            // 
            this.txbGlobalContrlIn.Location = new System.Drawing.Point(140, 10);
            this.txbGlobalContrlIn.Name = "txbGlobalContrlIn";
            this.txbGlobalContrlIn.Size = new System.Drawing.Size(230, 20);
            this.txbGlobalContrlIn.TabIndex = 0;
            this.txbGlobalContrlIn.DoubleClick += new System.EventHandler(this.txbGlobalContrlIn_DoubleClick);
            this.txbGlobalContrlIn.Enter += new System.EventHandler(this.txbGlobalContrlIn_Enter);
            this.txbGlobalContrlIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbGlobalContrlIn_KeyDown);
            this.txbGlobalContrlIn.Leave += new System.EventHandler(this.txbGlobalContrlIn_Leave);
            this.txbGlobalContrlIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbGlobalContrlIn_Validating);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 39);
            this.label22.Name = "label22";
            this.label22.Text = "Group control";
            // 
            // txbGroupControlIn
            // 
            this.txbGroupControlIn.Location = new System.Drawing.Point(140, 36);
            this.txbGroupControlIn.Name = "txbGroupControlIn";
            this.txbGroupControlIn.Size = new System.Drawing.Size(230, 20);
            this.txbGroupControlIn.TabIndex = 1;
            this.txbGroupControlIn.DoubleClick += new System.EventHandler(this.txbGroupControlIn_DoubleClick);
            this.txbGroupControlIn.Enter += new System.EventHandler(this.txbGroupControlIn_Enter);
            this.txbGroupControlIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbGroupControlIn_KeyDown);
            this.txbGroupControlIn.Leave += new System.EventHandler(this.txbGroupControlIn_Leave);
            this.txbGroupControlIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbGroupControlIn_Validating);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 65);
            this.label28.Name = "label28";
            this.label28.Text = "Local control";
            // 
            // txbLocalControlIn
            // 
            this.txbLocalControlIn.Location = new System.Drawing.Point(140, 62);
            this.txbLocalControlIn.Name = "txbLocalControlIn";
            this.txbLocalControlIn.Size = new System.Drawing.Size(230, 20);
            this.txbLocalControlIn.TabIndex = 2;
            this.txbLocalControlIn.DoubleClick += new System.EventHandler(this.txbLocalControlIn_DoubleClick);
            this.txbLocalControlIn.Enter += new System.EventHandler(this.txbLocalControlIn_Enter);
            this.txbLocalControlIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbLocalControlIn_KeyDown);
            this.txbLocalControlIn.Leave += new System.EventHandler(this.txbLocalControlIn_Leave);
            this.txbLocalControlIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbLocalControlIn_Validating);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 91);
            this.label36.Name = "label36";
            this.label36.Text = "Scene";
            // 
            // txbSceneIn
            // 
            this.txbSceneIn.Location = new System.Drawing.Point(140, 88);
            this.txbSceneIn.Name = "txbSceneIn";
            this.txbSceneIn.Size = new System.Drawing.Size(230, 20);
            this.txbSceneIn.TabIndex = 3;
            this.txbSceneIn.DoubleClick += new System.EventHandler(this.txbSceneIn_DoubleClick);
            this.txbSceneIn.Enter += new System.EventHandler(this.txbSceneIn_Enter);
            this.txbSceneIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSceneIn_KeyDown);
            this.txbSceneIn.Leave += new System.EventHandler(this.txbSceneIn_Leave);
            this.txbSceneIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbSceneIn_Validating);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 117);
            this.label30.Name = "label30";
            this.label30.Text = "Occupancy command";
            // 
            // txbOccManContrIn
            // 
            this.txbOccManContrIn.Location = new System.Drawing.Point(140, 114);
            this.txbOccManContrIn.Name = "txbOccManContrIn";
            this.txbOccManContrIn.Size = new System.Drawing.Size(230, 20);
            this.txbOccManContrIn.TabIndex = 4;
            this.txbOccManContrIn.DoubleClick += new System.EventHandler(this.txbOccManContrIn_DoubleClick);
            this.txbOccManContrIn.Enter += new System.EventHandler(this.txbOccManContrIn_Enter);
            this.txbOccManContrIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOccManContrIn_KeyDown);
            this.txbOccManContrIn.Leave += new System.EventHandler(this.txbOccManContrIn_Leave);
            this.txbOccManContrIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbOccManContrIn_Validating);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 143);
            this.label31.Name = "label31";
            this.label31.Text = "Occupancy sensor";
            // 
            // txbOccSensorIn
            // 
            this.txbOccSensorIn.Location = new System.Drawing.Point(140, 140);
            this.txbOccSensorIn.Name = "txbOccSensorIn";
            this.txbOccSensorIn.Size = new System.Drawing.Size(230, 20);
            this.txbOccSensorIn.TabIndex = 5;
            this.txbOccSensorIn.DoubleClick += new System.EventHandler(this.txbOccSensorIn_DoubleClick);
            this.txbOccSensorIn.Enter += new System.EventHandler(this.txbOccSensorIn_Enter);
            this.txbOccSensorIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOccSensorIn_KeyDown);
            this.txbOccSensorIn.Leave += new System.EventHandler(this.txbOccSensorIn_Leave);
            this.txbOccSensorIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbOccSensorIn_Validating);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 169);
            this.label38.Name = "label38";
            this.label38.Text = "Override setting";
            // 
            // txbSetOverrideIn
            // 
            this.txbSetOverrideIn.Location = new System.Drawing.Point(140, 166);
            this.txbSetOverrideIn.Name = "txbSetOverrideIn";
            this.txbSetOverrideIn.Size = new System.Drawing.Size(230, 20);
            this.txbSetOverrideIn.TabIndex = 6;
            this.txbSetOverrideIn.DoubleClick += new System.EventHandler(this.txbSetOverrideIn_DoubleClick);
            this.txbSetOverrideIn.Enter += new System.EventHandler(this.txbSetOverrideIn_Enter);
            this.txbSetOverrideIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSetOverrideIn_KeyDown);
            this.txbSetOverrideIn.Leave += new System.EventHandler(this.txbSetOverrideIn_Leave);
            this.txbSetOverrideIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbSetOverrideIn_Validating);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 195);
            this.label37.Name = "label37";
            this.label37.Text = "Maintenance setting";
            // 
            // txbSetMaintenance
            // 
            this.txbSetMaintenance.Location = new System.Drawing.Point(140, 192);
            this.txbSetMaintenance.Name = "txbSetMaintenance";
            this.txbSetMaintenance.Size = new System.Drawing.Size(230, 20);
            this.txbSetMaintenance.TabIndex = 7;
            this.txbSetMaintenance.DoubleClick += new System.EventHandler(this.txbSetMaintenance_DoubleClick);
            this.txbSetMaintenance.Enter += new System.EventHandler(this.txbSetMaintenance_Enter);
            this.txbSetMaintenance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSetMaintenance_KeyDown);
            this.txbSetMaintenance.Leave += new System.EventHandler(this.txbSetMaintenance_Leave);
            this.txbSetMaintenance.Validating += new System.ComponentModel.CancelEventHandler(this.txbSetMaintenance_Validating);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 221);
            this.label16.Name = "label16";
            this.label16.Text = "Automatic mode";
            // 
            // swtAutoMode
            // 
            this.swtAutoMode.Location = new System.Drawing.Point(140, 218);
            this.swtAutoMode.Name = "swtAutoMode";
            this.swtAutoMode.Size = new System.Drawing.Size(230, 23);
            this.swtAutoMode.TabIndex = 8;
            this.swtAutoMode.Click += new System.EventHandler(this.swtAutoMode_Click);
            this.swtAutoMode.Enter += new System.EventHandler(this.swtAutoMode_Enter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 247);
            this.label17.Name = "label17";
            this.label17.Text = "Override";
            // 
            // swtOverride
            // 
            this.swtOverride.Location = new System.Drawing.Point(140, 244);
            this.swtOverride.Name = "swtOverride";
            this.swtOverride.Size = new System.Drawing.Size(230, 23);
            this.swtOverride.TabIndex = 9;
            this.swtOverride.Click += new System.EventHandler(this.swtOverride_Click);
            this.swtOverride.Enter += new System.EventHandler(this.swtOverride_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 273);
            this.label18.Name = "label18";
            this.label18.Text = "Maintenance";
            // 
            // swtMaintenance
            // 
            this.swtMaintenance.Location = new System.Drawing.Point(140, 270);
            this.swtMaintenance.Name = "swtMaintenance";
            this.swtMaintenance.Size = new System.Drawing.Size(230, 23);
            this.swtMaintenance.TabIndex = 10;
            this.swtMaintenance.Click += new System.EventHandler(this.swtMaintenance_Click);
            this.swtMaintenance.Enter += new System.EventHandler(this.swtMaintenance_Enter);
            // 
            // btnMonitor
            // 
            this.btnMonitor.Location = new System.Drawing.Point(136, 300);
            this.btnMonitor.Name = "btnMonitor";
            this.btnMonitor.Size = new System.Drawing.Size(100, 23);
            this.btnMonitor.TabIndex = 11;
            this.btnMonitor.Text = "Monitor";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.labMonInTemp);
            this.tabPage8.Controls.Add(this.txbInTempIn);
            this.tabPage8.Controls.Add(this.labMonOutTemp);
            this.tabPage8.Controls.Add(this.txbOutTemperatureIn);
            this.tabPage8.Controls.Add(this.label25);
            this.tabPage8.Controls.Add(this.txbIndoorRHIn);
            this.tabPage8.Controls.Add(this.label32);
            this.tabPage8.Controls.Add(this.txbOutdoorRHIn);
            this.tabPage8.Controls.Add(this.label24);
            this.tabPage8.Controls.Add(this.txbIllumlevelIn);
            this.tabPage8.Controls.Add(this.label19);
            this.tabPage8.Controls.Add(this.swtRain);
            this.tabPage8.Controls.Add(this.label20);
            this.tabPage8.Controls.Add(this.swtFrost);
            this.tabPage8.Controls.Add(this.label23);
            this.tabPage8.Controls.Add(this.swtIceReset);
            this.tabPage8.Controls.Add(this.label27);
            this.tabPage8.Controls.Add(this.swtInTempHigh);
            this.tabPage8.Controls.Add(this.label29);
            this.tabPage8.Controls.Add(this.swtWindowContact);
            this.tabPage8.Controls.Add(this.label34);
            this.tabPage8.Controls.Add(this.swtDawn);
            this.tabPage8.Controls.Add(this.label35);
            this.tabPage8.Controls.Add(this.swtDusk);
            this.tabPage8.Controls.Add(this.label45);
            this.tabPage8.Controls.Add(this.swtGlare);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Text = "Weather inputs";
            // 
            // labMonInTemp
            // 
            this.labMonInTemp.AutoSize = true;
            this.labMonInTemp.Location = new System.Drawing.Point(6, 13);
            this.labMonInTemp.Name = "labMonInTemp";
            this.labMonInTemp.Text = "Indoor temperature [°C]";
            // 
            // txbInTempIn
            // 
            this.txbInTempIn.Location = new System.Drawing.Point(170, 10);
            this.txbInTempIn.Name = "txbInTempIn";
            this.txbInTempIn.Size = new System.Drawing.Size(200, 20);
            this.txbInTempIn.TabIndex = 0;
            this.txbInTempIn.Enter += new System.EventHandler(this.txbInTempIn_Enter);
            this.txbInTempIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbInTempIn_KeyDown);
            this.txbInTempIn.Leave += new System.EventHandler(this.txbInTempIn_Leave);
            this.txbInTempIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbInTempIn_Validating);
            // 
            // labMonOutTemp
            // 
            this.labMonOutTemp.AutoSize = true;
            this.labMonOutTemp.Location = new System.Drawing.Point(6, 39);
            this.labMonOutTemp.Name = "labMonOutTemp";
            this.labMonOutTemp.Text = "Outdoor temperature [°C]";
            // 
            // txbOutTemperatureIn
            // 
            this.txbOutTemperatureIn.Location = new System.Drawing.Point(170, 36);
            this.txbOutTemperatureIn.Name = "txbOutTemperatureIn";
            this.txbOutTemperatureIn.Size = new System.Drawing.Size(200, 20);
            this.txbOutTemperatureIn.TabIndex = 1;
            this.txbOutTemperatureIn.Enter += new System.EventHandler(this.txbOutTemperatureIn_Enter);
            this.txbOutTemperatureIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOutTemperatureIn_KeyDown);
            this.txbOutTemperatureIn.Leave += new System.EventHandler(this.txbOutTemperatureIn_Leave);
            this.txbOutTemperatureIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbOutTemperatureIn_Validating);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 65);
            this.label25.Name = "label25";
            this.label25.Text = "Indoor humidity [%]";
            // 
            // txbIndoorRHIn
            // 
            this.txbIndoorRHIn.Location = new System.Drawing.Point(170, 62);
            this.txbIndoorRHIn.Name = "txbIndoorRHIn";
            this.txbIndoorRHIn.Size = new System.Drawing.Size(200, 20);
            this.txbIndoorRHIn.TabIndex = 2;
            this.txbIndoorRHIn.Enter += new System.EventHandler(this.txbIndoorRHIn_Enter);
            this.txbIndoorRHIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIndoorRHIn_KeyDown);
            this.txbIndoorRHIn.Leave += new System.EventHandler(this.txbIndoorRHIn_Leave);
            this.txbIndoorRHIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbIndoorRHIn_Validating);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 91);
            this.label32.Name = "label32";
            this.label32.Text = "Outdoor humidity [%]";
            // 
            // txbOutdoorRHIn
            // 
            this.txbOutdoorRHIn.Location = new System.Drawing.Point(170, 88);
            this.txbOutdoorRHIn.Name = "txbOutdoorRHIn";
            this.txbOutdoorRHIn.Size = new System.Drawing.Size(200, 20);
            this.txbOutdoorRHIn.TabIndex = 3;
            this.txbOutdoorRHIn.Enter += new System.EventHandler(this.txbOutdoorRHIn_Enter);
            this.txbOutdoorRHIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOutdoorRHIn_KeyDown);
            this.txbOutdoorRHIn.Leave += new System.EventHandler(this.txbOutdoorRHIn_Leave);
            this.txbOutdoorRHIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbOutdoorRHIn_Validating);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 117);
            this.label24.Name = "label24";
            this.label24.Text = "Illumination [lx]";
            // 
            // txbIllumlevelIn
            // 
            this.txbIllumlevelIn.Location = new System.Drawing.Point(170, 114);
            this.txbIllumlevelIn.Name = "txbIllumlevelIn";
            this.txbIllumlevelIn.Size = new System.Drawing.Size(200, 20);
            this.txbIllumlevelIn.TabIndex = 4;
            this.txbIllumlevelIn.Enter += new System.EventHandler(this.txbIllumlevelIn_Enter);
            this.txbIllumlevelIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIllumlevelIn_KeyDown);
            this.txbIllumlevelIn.Leave += new System.EventHandler(this.txbIllumlevelIn_Leave);
            this.txbIllumlevelIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbIllumlevelIn_Validating);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 143);
            this.label19.Name = "label19";
            this.label19.Text = "Rain";
            // 
            // swtRain
            // 
            this.swtRain.Location = new System.Drawing.Point(170, 140);
            this.swtRain.Name = "swtRain";
            this.swtRain.Size = new System.Drawing.Size(200, 23);
            this.swtRain.TabIndex = 5;
            this.swtRain.Click += new System.EventHandler(this.swtRain_Click);
            this.swtRain.Enter += new System.EventHandler(this.swtRain_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 169);
            this.label20.Name = "label20";
            this.label20.Text = "Frost";
            // 
            // swtFrost
            // 
            this.swtFrost.Location = new System.Drawing.Point(170, 166);
            this.swtFrost.Name = "swtFrost";
            this.swtFrost.Size = new System.Drawing.Size(200, 23);
            this.swtFrost.TabIndex = 6;
            this.swtFrost.Click += new System.EventHandler(this.swtFrost_Click);
            this.swtFrost.Enter += new System.EventHandler(this.swtFrost_Enter);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 195);
            this.label23.Name = "label23";
            this.label23.Text = "Ice reset";
            // 
            // swtIceReset
            // 
            this.swtIceReset.Location = new System.Drawing.Point(170, 192);
            this.swtIceReset.Name = "swtIceReset";
            this.swtIceReset.Size = new System.Drawing.Size(200, 23);
            this.swtIceReset.TabIndex = 7;
            this.swtIceReset.Click += new System.EventHandler(this.swtIceReset_Click);
            this.swtIceReset.Enter += new System.EventHandler(this.swtIceReset_Enter);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 221);
            this.label27.Name = "label27";
            this.label27.Text = "Indoor temp. high";
            // 
            // swtInTempHigh
            // 
            this.swtInTempHigh.Location = new System.Drawing.Point(170, 218);
            this.swtInTempHigh.Name = "swtInTempHigh";
            this.swtInTempHigh.Size = new System.Drawing.Size(200, 23);
            this.swtInTempHigh.TabIndex = 8;
            this.swtInTempHigh.Click += new System.EventHandler(this.swtInTempHigh_Click);
            this.swtInTempHigh.Enter += new System.EventHandler(this.swtInTempHigh_Enter);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 247);
            this.label29.Name = "label29";
            this.label29.Text = "Window contact";
            // 
            // swtWindowContact
            // 
            this.swtWindowContact.Location = new System.Drawing.Point(170, 244);
            this.swtWindowContact.Name = "swtWindowContact";
            this.swtWindowContact.Size = new System.Drawing.Size(200, 23);
            this.swtWindowContact.TabIndex = 9;
            this.swtWindowContact.Click += new System.EventHandler(this.swtWindowContact_Click);
            this.swtWindowContact.Enter += new System.EventHandler(this.swtWindowContact_Enter);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 273);
            this.label34.Name = "label34";
            this.label34.Text = "Dawn";
            // 
            // swtDawn
            // 
            this.swtDawn.Location = new System.Drawing.Point(170, 270);
            this.swtDawn.Name = "swtDawn";
            this.swtDawn.Size = new System.Drawing.Size(200, 23);
            this.swtDawn.TabIndex = 10;
            this.swtDawn.Click += new System.EventHandler(this.swtDawn_Click);
            this.swtDawn.Enter += new System.EventHandler(this.swtDawn_Enter);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 299);
            this.label35.Name = "label35";
            this.label35.Text = "Dusk";
            // 
            // swtDusk
            // 
            this.swtDusk.Location = new System.Drawing.Point(170, 296);
            this.swtDusk.Name = "swtDusk";
            this.swtDusk.Size = new System.Drawing.Size(200, 23);
            this.swtDusk.TabIndex = 11;
            this.swtDusk.Click += new System.EventHandler(this.swtDusk_Click);
            this.swtDusk.Enter += new System.EventHandler(this.swtDusk_Enter);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 325);
            this.label45.Name = "label45";
            this.label45.Text = "Glare";
            // 
            // swtGlare
            // 
            this.swtGlare.Location = new System.Drawing.Point(170, 322);
            this.swtGlare.Name = "swtGlare";
            this.swtGlare.Size = new System.Drawing.Size(200, 23);
            this.swtGlare.TabIndex = 12;
            this.swtGlare.Click += new System.EventHandler(this.swtGlare_Click);
            this.swtGlare.Enter += new System.EventHandler(this.swtGlare_Enter);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label42);
            this.tabPage9.Controls.Add(this.txbSunLuxIn);
            this.tabPage9.Controls.Add(this.label41);
            this.tabPage9.Controls.Add(this.txbSunGlobalRadIn);
            this.tabPage9.Controls.Add(this.label40);
            this.tabPage9.Controls.Add(this.txbSunElevationIn);
            this.tabPage9.Controls.Add(this.label39);
            this.tabPage9.Controls.Add(this.txbSunAzimuthIn);
            this.tabPage9.Controls.Add(this.labMonWindspeed);
            this.tabPage9.Controls.Add(this.txbWindSpeedIn);
            this.tabPage9.Controls.Add(this.labMonWindDirection);
            this.tabPage9.Controls.Add(this.txbWindDirIn);
            this.tabPage9.Controls.Add(this.label43);
            this.tabPage9.Controls.Add(this.txbTermLoadIn);
            this.tabPage9.Controls.Add(this.label47);
            this.tabPage9.Controls.Add(this.txbSettingOut);
            this.tabPage9.Controls.Add(this.label48);
            this.tabPage9.Controls.Add(this.txbStatusOut);
            this.tabPage9.Controls.Add(this.btnMonitor2);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "Sun, wind, outputs";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 13);
            this.label42.Name = "label42";
            this.label42.Text = "Sun illuminance [lx]";
            // 
            // txbSunLuxIn
            // 
            this.txbSunLuxIn.Location = new System.Drawing.Point(150, 10);
            this.txbSunLuxIn.Name = "txbSunLuxIn";
            this.txbSunLuxIn.Size = new System.Drawing.Size(224, 20);
            this.txbSunLuxIn.TabIndex = 0;
            this.txbSunLuxIn.Enter += new System.EventHandler(this.txbSunLuxIn_Enter);
            this.txbSunLuxIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunLuxIn_KeyDown);
            this.txbSunLuxIn.Leave += new System.EventHandler(this.txbSunLuxIn_Leave);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 39);
            this.label41.Name = "label41";
            this.label41.Text = "Global radiation [W/m²]";
            // 
            // txbSunGlobalRadIn
            // 
            this.txbSunGlobalRadIn.Location = new System.Drawing.Point(150, 36);
            this.txbSunGlobalRadIn.Name = "txbSunGlobalRadIn";
            this.txbSunGlobalRadIn.Size = new System.Drawing.Size(224, 20);
            this.txbSunGlobalRadIn.TabIndex = 1;
            this.txbSunGlobalRadIn.Enter += new System.EventHandler(this.txbSunGlobalRadIn_Enter);
            this.txbSunGlobalRadIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunGlobalRadIn_KeyDown);
            this.txbSunGlobalRadIn.Leave += new System.EventHandler(this.txbSunGlobalRadIn_Leave);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 65);
            this.label40.Name = "label40";
            this.label40.Text = "Sun elevation [°]";
            // 
            // txbSunElevationIn
            // 
            this.txbSunElevationIn.Location = new System.Drawing.Point(150, 62);
            this.txbSunElevationIn.Name = "txbSunElevationIn";
            this.txbSunElevationIn.Size = new System.Drawing.Size(224, 20);
            this.txbSunElevationIn.TabIndex = 2;
            this.txbSunElevationIn.Enter += new System.EventHandler(this.txbSunElevationIn_Enter);
            this.txbSunElevationIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunElevationIn_KeyDown);
            this.txbSunElevationIn.Leave += new System.EventHandler(this.txbSunElevationIn_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 91);
            this.label39.Name = "label39";
            this.label39.Text = "Sun azimuth [°]";
            // 
            // txbSunAzimuthIn
            // 
            this.txbSunAzimuthIn.Location = new System.Drawing.Point(150, 88);
            this.txbSunAzimuthIn.Name = "txbSunAzimuthIn";
            this.txbSunAzimuthIn.Size = new System.Drawing.Size(224, 20);
            this.txbSunAzimuthIn.TabIndex = 3;
            this.txbSunAzimuthIn.Enter += new System.EventHandler(this.txbSunAzimuthIn_Enter);
            this.txbSunAzimuthIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunAzimuthIn_KeyDown);
            this.txbSunAzimuthIn.Leave += new System.EventHandler(this.txbSunAzimuthIn_Leave);
            // 
            // labMonWindspeed
            // 
            this.labMonWindspeed.AutoSize = true;
            this.labMonWindspeed.Location = new System.Drawing.Point(6, 117);
            this.labMonWindspeed.Name = "labMonWindspeed";
            this.labMonWindspeed.Text = "Wind speed [m/s]";
            // 
            // txbWindSpeedIn
            // 
            this.txbWindSpeedIn.Location = new System.Drawing.Point(150, 114);
            this.txbWindSpeedIn.Name = "txbWindSpeedIn";
            this.txbWindSpeedIn.Size = new System.Drawing.Size(224, 20);
            this.txbWindSpeedIn.TabIndex = 4;
            this.txbWindSpeedIn.Enter += new System.EventHandler(this.txbWindSpeedIn_Enter);
            this.txbWindSpeedIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindSpeedIn_KeyDown);
            this.txbWindSpeedIn.Leave += new System.EventHandler(this.txbWindSpeedIn_Leave);
            // 
            // labMonWindDirection
            // 
            this.labMonWindDirection.AutoSize = true;
            this.labMonWindDirection.Location = new System.Drawing.Point(6, 143);
            this.labMonWindDirection.Name = "labMonWindDirection";
            this.labMonWindDirection.Text = "Wind direction [°]";
            // 
            // txbWindDirIn
            // 
            this.txbWindDirIn.Location = new System.Drawing.Point(150, 140);
            this.txbWindDirIn.Name = "txbWindDirIn";
            this.txbWindDirIn.Size = new System.Drawing.Size(224, 20);
            this.txbWindDirIn.TabIndex = 5;
            this.txbWindDirIn.Enter += new System.EventHandler(this.txbWindDirIn_Enter);
            this.txbWindDirIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindDirIn_KeyDown);
            this.txbWindDirIn.Leave += new System.EventHandler(this.txbWindDirIn_Leave);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 169);
            this.label43.Name = "label43";
            this.label43.Text = "Thermal load [%]";
            // 
            // txbTermLoadIn
            // 
            this.txbTermLoadIn.Location = new System.Drawing.Point(150, 166);
            this.txbTermLoadIn.Name = "txbTermLoadIn";
            this.txbTermLoadIn.Size = new System.Drawing.Size(224, 20);
            this.txbTermLoadIn.TabIndex = 6;
            this.txbTermLoadIn.Enter += new System.EventHandler(this.txbTermLoadIn_Enter);
            this.txbTermLoadIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbTermLoadIn_KeyDown);
            this.txbTermLoadIn.Leave += new System.EventHandler(this.txbTermLoadIn_Leave);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 195);
            this.label47.Name = "label47";
            this.label47.Text = "Setting (output)";
            // 
            // txbSettingOut
            // 
            this.txbSettingOut.Location = new System.Drawing.Point(150, 192);
            this.txbSettingOut.Name = "txbSettingOut";
            this.txbSettingOut.Size = new System.Drawing.Size(224, 20);
            this.txbSettingOut.TabIndex = 7;
            this.txbSettingOut.Enter += new System.EventHandler(this.txbSettingOut_Enter);
            this.txbSettingOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSettingOut_KeyDown);
            this.txbSettingOut.Leave += new System.EventHandler(this.txbSettingOut_Leave);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 221);
            this.label48.Name = "label48";
            this.label48.Text = "Status (output)";
            // 
            // txbStatusOut
            // 
            this.txbStatusOut.Location = new System.Drawing.Point(150, 218);
            this.txbStatusOut.Name = "txbStatusOut";
            this.txbStatusOut.Size = new System.Drawing.Size(224, 20);
            this.txbStatusOut.TabIndex = 8;
            this.txbStatusOut.Enter += new System.EventHandler(this.txbStatusOut_Enter);
            this.txbStatusOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbStatusOut_KeyDown);
            this.txbStatusOut.Leave += new System.EventHandler(this.txbStatusOut_Leave);
            // 
            // btnMonitor2
            // 
            this.btnMonitor2.Location = new System.Drawing.Point(146, 248);
            this.btnMonitor2.Name = "btnMonitor2";
            this.btnMonitor2.Size = new System.Drawing.Size(100, 23);
            this.btnMonitor2.TabIndex = 9;
            this.btnMonitor2.Text = "Monitor";
            // 
            // labInfoNVS
            // 
            this.labInfoNVS.AutoSize = true;
            this.labInfoNVS.Location = new System.Drawing.Point(609, 440);
            this.labInfoNVS.Name = "labInfoNVS";
            this.labInfoNVS.Text = "Help";
            // 
            // txbInfoNode
            // 
            this.txbInfoNode.Location = new System.Drawing.Point(609, 456);
            this.txbInfoNode.Multiline = true;
            this.txbInfoNode.Name = "txbInfoNode";
            this.txbInfoNode.ReadOnly = true;
            this.txbInfoNode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txbInfoNode.Size = new System.Drawing.Size(388, 200);
            this.txbInfoNode.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(609, 668);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 26);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(706, 668);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(90, 26);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(803, 668);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(900, 668);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MoCoControl
            // 
            this.Controls.Add(this.myTabControl1);
            this.Controls.Add(this.myTabControl2);
            this.Controls.Add(this.labInfoNVS);
            this.Controls.Add(this.txbInfoNode);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "MoCoControl";
            this.Size = new System.Drawing.Size(1000, 700);
            this.Load += new System.EventHandler(this.MoCoControl_Load);
            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.myTabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
