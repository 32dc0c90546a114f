using System;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPlugin2
{
    public partial class MoCoControl : MoCoInterface
    {

        #region Private Methods
        /// <summary>
        /// Writes every field on the page to the device, one value at a time, while the progress
        /// display is open. The order is grouped by input and then by its settings. Apply is
        /// disabled for the whole run and is enabled again only at the end.
        /// </summary>
        private void SendNodeData()
        {
            btnApply.Enabled = false;
            // 115 is the step count for the progress display. Each IncWait below moves it on by
            // one step. If writes are added or removed, update the IncWait calls and this total
            // together.
            ShowWait(115);

            hClass.SetValue(txbBypassTime, VAR_NAME.Cnt_SCPTbypassTime);
            IncWait();

            hClass.SetValue(txbDefaultSetting, VAR_NAME.Cnt_SCPTdefaultSetting);
            IncWait();

            hClass.SetValue(txbLocationLabel, VAR_NAME.Cnt_SCPTlocation);
            IncWait();

            hClass.SetValue(txbDefaultPosition, VAR_NAME.Cnt_UCPTdefaultPos);
            IncWait();

            hClass.SetValue(cobPriority0, VAR_NAME.Cnt_UCPTnvPriority00);
            IncWait();

            hClass.SetValue(cobPriority1, VAR_NAME.Cnt_UCPTnvPriority01); IncWait();
            hClass.SetValue(cobPriority2, VAR_NAME.Cnt_UCPTnvPriority02); IncWait();
            hClass.SetValue(cobPriority3, VAR_NAME.Cnt_UCPTnvPriority03); IncWait();
            hClass.SetValue(cobPriority4, VAR_NAME.Cnt_UCPTnvPriority04); IncWait();
            hClass.SetValue(cobPriority5, VAR_NAME.Cnt_UCPTnvPriority05); IncWait();
            hClass.SetValue(cobPriority6, VAR_NAME.Cnt_UCPTnvPriority06); IncWait();
            hClass.SetValue(cobPriority7, VAR_NAME.Cnt_UCPTnvPriority07); IncWait();
            hClass.SetValue(cobPriority8, VAR_NAME.Cnt_UCPTnvPriority08); IncWait();
            hClass.SetValue(cobPriority9, VAR_NAME.Cnt_UCPTnvPriority09); IncWait();
            hClass.SetValue(cobPriority10, VAR_NAME.Cnt_UCPTnvPriority10); IncWait();
            hClass.SetValue(cobPriority11, VAR_NAME.Cnt_UCPTnvPriority11); IncWait();
            hClass.SetValue(cobPriority12, VAR_NAME.Cnt_UCPTnvPriority12); IncWait();
            hClass.SetValue(cobPriority13, VAR_NAME.Cnt_UCPTnvPriority13); IncWait();
            hClass.SetValue(cobPriority14, VAR_NAME.Cnt_UCPTnvPriority14); IncWait();
            hClass.SetValue(cobPriority15, VAR_NAME.Cnt_UCPTnvPriority15); IncWait();

            hClass.SetValue(swtAutoMode, VAR_NAME.Cnt_nviAutoMode); IncWait();
            hClass.SetValue(swtDawn, VAR_NAME.Cnt_nviDawn); IncWait(); hClass.SetValue(txbDawnPosition, VAR_NAME.Cnt_nviDawn); IncWait();
            hClass.SetValue(swtDusk, VAR_NAME.Cnt_nviDusk); IncWait(); hClass.SetValue(swtDusk, VAR_NAME.Cnt_nviDusk_UCPTduskPos12); IncWait();
            hClass.SetValue(swtFrost, VAR_NAME.Cnt_nviFrost); IncWait();
            hClass.SetValue(txbFrostOffDelay, VAR_NAME.Cnt_nviFrost_SCPTclOffDelay); IncWait();
            hClass.SetValue(txbFrostOnDelay, VAR_NAME.Cnt_nviFrost_SCPTclOnDelay); IncWait();
            hClass.SetValue(txbFrostMaxReceiveTime, VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime); IncWait();
            hClass.SetValue(txbFrostPosition, VAR_NAME.Cnt_nviFrost_UCPTfrostPos9); IncWait();

            hClass.SetValue(swtGlare, VAR_NAME.Cnt_nviGlare); IncWait(); hClass.SetValue(txbGlarePosition, VAR_NAME.Cnt_nviGlare_UCPTglarePos13); IncWait();

            hClass.SetValue(txbGlobalContrlIn, VAR_NAME.Cnt_nviGlobalCtrl); IncWait();

            hClass.SetValue(txbGroupControlIn, VAR_NAME.Cnt_nviGroupCtrl); IncWait();

            hClass.SetValue(swtIceReset, VAR_NAME.Cnt_nviIceReset); IncWait();
            hClass.SetValue(txbIceRelativeHumidity, VAR_NAME.Cnt_nviIceReset_UCPTiceRH); IncWait();
            hClass.SetValue(txbIceRainHistory, VAR_NAME.Cnt_nviIceReset_UCPTrainHistory); IncWait();

            hClass.SetValue(txbIllumlevelIn, VAR_NAME.Cnt_nviIllumLev); IncWait();
            hClass.SetValue(txbIllumLuxSetpoint, VAR_NAME.Cnt_nviIllumLev_SCPTluxSetpoint); IncWait();
            hClass.SetValue(txbIllumStepVal, VAR_NAME.Cnt_nviIllumLev_SCPTstepValue); IncWait();

            hClass.SetValue(txbIndoorRHIn, VAR_NAME.Cnt_nviIndoorRH); IncWait();
            hClass.SetValue(txbIndoorRainStepValue, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue); IncWait();
            hClass.SetValue(txbIndoorRainOffsetRH, VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH); IncWait();

            // The box holds a temperature in the unit chosen on the form (PForm.Unit), so the
            // write has to use that unit. A plain SetValue would not take the display unit into
            // account.
            hClass.SetValueTemperature(txbInTempIn, VAR_NAME.Cnt_nviInTemp, PForm.Unit); IncWait();
            hClass.SetValueTemperature(txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, PForm.Unit); IncWait();
            hClass.SetValue(swtInTempHigh, VAR_NAME.Cnt_nviInTempHigh); IncWait();
            hClass.SetValue(txbInTempOnOffHysteresis, VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis); IncWait();
            hClass.SetValue(txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue); IncWait();

            hClass.SetValue(txbLocalControlIn, VAR_NAME.Cnt_nviLocalCtrl); IncWait();

            hClass.SetValue(swtMaintenance, VAR_NAME.Cnt_nviMaintnce); IncWait();
            hClass.SetValue(txbMaintenanceStatePosition, VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15); IncWait();

            hClass.SetValue(txbOccManContrIn, VAR_NAME.Cnt_nviOccManCmd); IncWait();
            hClass.SetValue(txbOccSensorIn, VAR_NAME.Cnt_nviOccSensor); IncWait();

            hClass.SetValue(txbOutdoorRHIn, VAR_NAME.Cnt_nviOutdoorRH); IncWait();
            hClass.SetValueTemperature(txbOutTemperatureIn, VAR_NAME.Cnt_nviOutTemp, PForm.Unit); IncWait();
            hClass.SetValueTemperature(txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp, PForm.Unit); IncWait();


            hClass.SetValue(swtOverride, VAR_NAME.Cnt_nviOverride); IncWait();
            hClass.SetValue(txbOverridePositionPos, VAR_NAME.Cnt_nviOverride_UCPToverrdPos14); IncWait();

            hClass.SetValue(swtRain, VAR_NAME.Cnt_nviRain); IncWait();
            hClass.SetValue(txbRainOffDelay, VAR_NAME.Cnt_nviRain_SCPTclOffDelay); IncWait();
            hClass.SetValue(txbRainOnDelay, VAR_NAME.Cnt_nviRain_SCPTclOnDelay); IncWait();
            hClass.SetValue(txbRainMaxReceiveTime, VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime); IncWait();
            hClass.SetValue(txbRainPosition, VAR_NAME.Cnt_nviRain_UCPTrainPos8); IncWait();

            hClass.SetValue(txbSceneIn, VAR_NAME.Cnt_nviScene); IncWait();
            hClass.SetValue(txbScene10, VAR_NAME.Cnt_nviScene_UCPTdawnPos11); IncWait();
            hClass.SetValue(txbScene11, VAR_NAME.Cnt_nviScene_UCPTduskPos12); IncWait();
            hClass.SetValue(txbScene8, VAR_NAME.Cnt_nviScene_UCPTfrostPos9); IncWait();
            hClass.SetValue(txbScene12, VAR_NAME.Cnt_nviScene_UCPTglarePos13); IncWait();
            hClass.SetValue(txbScene0, VAR_NAME.Cnt_nviScene_UCPTlocalIP1); IncWait();
            hClass.SetValue(txbScene14, VAR_NAME.Cnt_nviScene_UCPTmaintPos15); IncWait();
            hClass.SetValue(txbScene13, VAR_NAME.Cnt_nviScene_UCPToverrdPos14); IncWait();
            hClass.SetValue(txbScene7, VAR_NAME.Cnt_nviScene_UCPTrainPos8); IncWait();
            hClass.SetValue(txbScene1, VAR_NAME.Cnt_nviScene_UCPTscenePos2); IncWait();
            hClass.SetValue(txbScene2, VAR_NAME.Cnt_nviScene_UCPTscenePos3); IncWait();
            hClass.SetValue(txbScene3, VAR_NAME.Cnt_nviScene_UCPTscenePos4); IncWait();
            hClass.SetValue(txbScene4, VAR_NAME.Cnt_nviScene_UCPTscenePos5); IncWait();
            hClass.SetValue(txbScene5, VAR_NAME.Cnt_nviScene_UCPTscenePos6); IncWait();
            hClass.SetValue(txbScene15, VAR_NAME.Cnt_nviScene_UCPTsunOffPos16); IncWait();
            hClass.SetValue(txbScene9, VAR_NAME.Cnt_nviScene_UCPTsunPos10); IncWait();
            hClass.SetValue(txbScene6, VAR_NAME.Cnt_nviScene_UCPTwindPos7); IncWait();

            hClass.SetValue(txbSetMaintenance, VAR_NAME.Cnt_nviSetMaint); IncWait();
            hClass.SetValue(txbSetOverrideIn, VAR_NAME.Cnt_nviSetOverrd); IncWait();

            hClass.SetValue(txbSunAzimuthIn, VAR_NAME.Cnt_nviSunAzimuth); IncWait();
            hClass.SetValue(txbSunElevationIn, VAR_NAME.Cnt_nviSunElevatn); IncWait();
            hClass.SetValue(txbSunGlobalRadIn, VAR_NAME.Cnt_nviSunGlobRad); IncWait();
            hClass.SetValue(txbSunOffthreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOffThreshold); IncWait();
            hClass.SetValue(txbSunOnthreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOnThreshold); IncWait();

            hClass.SetValue(txbSunLuxIn, VAR_NAME.Cnt_nviSunLux); IncWait();
            hClass.SetValue(txbSunOffDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOffDelay); IncWait();
            hClass.SetValue(txbSunOnDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOnDelay); IncWait();
            hClass.SetValue(txbSunFacadeOrientation, VAR_NAME.Cnt_nviSunLux_SCPTorientation); IncWait();
            hClass.SetValue(txbSunMinSlatAngle, VAR_NAME.Cnt_nviSunLux_UCPTminSlatAngle); IncWait();
            hClass.SetValue(txbSunMinSlatStep, VAR_NAME.Cnt_nviSunLux_UCPTminSlatStep); IncWait();
            hClass.SetValue(mesSunOffAngleUsed, VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse); IncWait();
            hClass.SetValue(txbSunScreenLength, VAR_NAME.Cnt_nviSunLux_UCPTscreenLength); IncWait();
            hClass.SetValue(txbSunScreenDepth, VAR_NAME.Cnt_nviSunLux_UCPTsunDepth); IncWait();
            hClass.SetValue(txbSunOffPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16); IncWait();
            hClass.SetValue(txbSunOffthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold); IncWait();
            hClass.SetValue(txbSunOnthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold); IncWait();
            hClass.SetValue(txbSunPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunPos10); IncWait();
            hClass.SetValue(txbSunUpdateTime, VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate); IncWait();

            hClass.SetValue(txbTermLoadIn, VAR_NAME.Cnt_nviTermLoad); IncWait();

            hClass.SetValue(txbWindDirIn, VAR_NAME.Cnt_nviWindDir); IncWait(); hClass.SetValue(txbWindOrientation, VAR_NAME.Cnt_nviWindDir_SCPTorientation);
            // The compass drawing is redrawn from the orientation text just written, so it matches
            // what was sent rather than the last value read back.
            UpdateDrawOrientation(txbWindOrientation.Text); IncWait();
            // Wind values are shown in PForm.WUnit and are written with that unit, like the
            // temperature fields.
            hClass.SetValueSpeed(txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold, PForm.WUnit); IncWait();

            hClass.SetValue(swtWindowContact, VAR_NAME.Cnt_nviWindowCont); IncWait();

            hClass.SetValueSpeed(txbWindSpeedIn, VAR_NAME.Cnt_nviWindSpeed, PForm.WUnit); IncWait();
            hClass.SetValue(txbWindOffDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOffDelay); IncWait();
            hClass.SetValue(txbWindOnDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOnDelay); IncWait();
            hClass.SetValue(txbWindMaxRecvTime, VAR_NAME.Cnt_nviWindSpeed_SCPTmaxRcvTime); IncWait();
            hClass.SetValue(txbWindPosition, VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7); IncWait();
            hClass.SetValueSpeed(txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold, PForm.WUnit); IncWait();

            if (_flagSettingUsed){
                hClass.SetValue(txbSettingOut, VAR_NAME.Cnt_nvoSetting);
            } else {
                // When nvoSetting was not marked as used since the last send, the box is filled
                // with this null-setting text first, so the device receives that text rather than
                // whatever the box still showed.
                txbSettingOut.Text = "SET_NUL 0,0 0,00";
                hClass.SetValue(txbSettingOut, VAR_NAME.Cnt_nvoSetting);
            }

            // The flag is cleared after every send, so each later send writes the null text again
            // unless something sets the flag anew.
            IncWait(); _flagSettingUsed = false;
            if (_flagStatusgUsed)
            {
                hClass.SetValue(txbStatusOut, VAR_NAME.Cnt_nvoStatus);
            } else
            {
                // Same rule as nvoSetting: unless nvoStatus was marked as used, the null status
                // text is written in place of the box content.
                txbStatusOut.Text = "SET_NUL 0,0 0,00 SBCS_NUL SBE_NUL";
                hClass.SetValue(txbStatusOut, VAR_NAME.Cnt_nvoStatus);
            }
            // Cleared after each send, like _flagSettingUsed.
            IncWait(); _flagStatusgUsed = false;

        // Close the progress display before Apply is enabled again, so the page cannot start a
        // second send while the first one is still shown as running.
        CloseWait();
        btnApply.Enabled = true;
        }

        /// <summary>
        /// Turns all four command buttons on or off together. Callers keep them off for a whole
        /// refresh or send, so another command cannot start partway through.
        /// </summary>
        private void ButEnable(bool val)
        {
            btnRefresh.Enabled = val;
            btnApply.Enabled = val;
            btnOk.Enabled = val;
            btnCancel.Enabled = val;
        }
        #endregion

        #region Private Events
        /// <summary>
        /// Reads the device without writing anything and then runs CheckChanged. Anything typed but
        /// not yet applied is overwritten.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ButEnable(false);
            UpdateNode();
            CheckChanged();
            ButEnable(true);
        }

        /// <summary>
        /// Sends the page, then reads the device back, so the boxes show the values the device
        /// actually holds. CheckChanged then runs against those read-back values.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            ButEnable(false);
            SendNodeData();
            // This read-back has to come after SendNodeData. Otherwise the page would show the
            // values from before the send.
            UpdateNode();
            CheckChanged();
            ButEnable(true);
        }

        /// <summary>
        /// Sends the page but does not read it back, because the form is about to close.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ButEnable(false);
            SendNodeData();
            ButEnable(true);
            ((MoCoPluginForm)(((Panel)Parent).Parent)).Close();
        }

        /// <summary>
        /// Closes the form without sending, so any edits not yet applied are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((MoCoPluginForm)(((Panel)Parent).Parent)).Close();
        }
        #endregion

        #region Override

        /// <summary>
        /// Called when the selected temperature or wind unit changes. The temperature and speed
        /// fields are read again in the new unit, so the numbers and their unit labels stay in
        /// step. Other fields do not depend on a unit and are not touched.
        /// </summary>
        public override void UpdateUnits()
        {
            hClass.GetValueTemperature(txbInTempIn, VAR_NAME.Cnt_nviInTemp, PForm.Unit);
            hClass.GetValueTemperature(txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, PForm.Unit);
            hClass.GetValueTemperature(txbOutTemperatureIn, VAR_NAME.Cnt_nviOutTemp, PForm.Unit);
            hClass.GetValueTemperature(txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp, PForm.Unit);
            hClass.GetValueSpeed(txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold, PForm.WUnit);
            hClass.GetValueSpeed(txbWindSpeedIn, VAR_NAME.Cnt_nviWindSpeed, PForm.WUnit);
            hClass.GetValueSpeed(txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold, PForm.WUnit);
            // Unit labels are updated after the values so that the label and the number change
            // together.
            SetWindText(PForm.WUnit);
            SetTempText(PForm.Unit);
        }
        #endregion
    }
}
