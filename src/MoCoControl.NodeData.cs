/*
 * Moves a shading-controller node's settings between the device and the plugin's form fields, and
 * marks which fields still differ. SendNodeData writes every field through hClass, and UpdateNode
 * reads the same fields back the same way. Temperatures follow PForm.Unit and wind speeds follow
 * PForm.WUnit. CheckChanged then recolours each field from its VAR_NAME entry. The button handlers
 * chain these steps, with ButEnable locking the buttons around each round trip. Refresh reads and
 * colours, Apply sends, reads back and colours, and OK sends and closes the host form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPlugin2
{
    public partial class MoCoControl : MoCoInterface
    {

        #region Private Methods
        /// <summary>
        /// Writes every field on the form to the node, one VAR_NAME entry per call, and steps the
        /// wait display after each write. It pairs with UpdateNode, which reads the same entries in
        /// almost the same order. Two output values are special: unless a flag says they were used,
        /// their boxes are overwritten with a fixed null text before sending. Both flags are
        /// cleared at the end. Switches, combo boxes and text boxes all go through hClass.SetValue.
        /// Only temperatures and wind speeds use the unit-aware variants, so values entered in °F
        /// or km/h are handed over with the form's current unit.
        /// </summary>
        private void SendNodeData()
        {
            // Apply is switched off for the whole send so a second click cannot start a write
            // while this one is still running. It is switched back on at the end, whatever
            // ButEnable did before.
            btnApply.Enabled = false;
            // The wait display opens with 115, and each IncWait below advances it once. Adding or
            // removing a field changes how many steps follow the opening call.
            ShowWait(115);

            // The node-wide configuration values come first: bypass time, default setting,
            // location label and default position. The sixteen priority lists follow.
            hClass.SetValue(txbBypassTime, VAR_NAME.Cnt_SCPTbypassTime);
            IncWait();

            hClass.SetValue(txbDefaultSetting, VAR_NAME.Cnt_SCPTdefaultSetting);
            IncWait();

            hClass.SetValue(txbLocationLabel, VAR_NAME.Cnt_SCPTlocation);
            IncWait();

            hClass.SetValue(txbDefaultPosition, VAR_NAME.Cnt_UCPTdefaultPos);
            IncWait();

            // The priority lists are numbered 0 to 15, and each maps to the VAR_NAME entry with
            // the same two-digit suffix. Keep that pairing when adding a list.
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

            // Each input block starts with its switch or input box, followed by the configuration
            // values that belong to that input. A switch and its position box share a line, with
            // one IncWait after each.
            hClass.SetValue(swtAutoMode, VAR_NAME.Cnt_nviAutoMode); IncWait();
            hClass.SetValue(swtDawn, VAR_NAME.Cnt_nviDawn); IncWait(); hClass.SetValue(txbDawnPosition, VAR_NAME.Cnt_nviDawn_UCPTdawnPos11); IncWait();
            hClass.SetValue(swtDusk, VAR_NAME.Cnt_nviDusk); IncWait(); hClass.SetValue(txbDuskPosition, VAR_NAME.Cnt_nviDusk_UCPTduskPos12); IncWait();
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

            // Temperatures are sent with PForm.Unit, so the converter knows whether the box holds
            // °C or °F. The hysteresis and step boxes beside them go through plain SetValue with
            // no unit.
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

            // Scene boxes are numbered one below the number that ends their VAR_NAME entry. For
            // example, txbScene0 goes to UCPTlocalIP1, txbScene9 to UCPTsunPos10 and txbScene15 to
            // UCPTsunOffPos16. The calls are listed in VAR_NAME order, not box order.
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
            // These two threshold boxes are sent here under nviSunGlobRad and again further down
            // under nviSunLux, so both entries receive the same box value.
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
            // These are the same threshold boxes already written under nviSunGlobRad; the
            // nviSunLux entries get identical values.
            hClass.SetValue(txbSunOffthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold); IncWait();
            hClass.SetValue(txbSunOnthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold); IncWait();
            hClass.SetValue(txbSunPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunPos10); IncWait();
            hClass.SetValue(txbSunUpdateTime, VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate); IncWait();

            hClass.SetValue(txbTermLoadIn, VAR_NAME.Cnt_nviTermLoad); IncWait();

            // The orientation write has no IncWait of its own. The IncWait after
            // UpdateDrawOrientation on the next line counts for it.
            hClass.SetValue(txbWindDirIn, VAR_NAME.Cnt_nviWindDir); IncWait(); hClass.SetValue(txbWindOrientation, VAR_NAME.Cnt_nviWindDir_SCPTorientation);
            // Redraws the compass from the text just sent, so the picture matches what the node
            // was given even before UpdateNode reads it back.
            UpdateDrawOrientation(txbWindOrientation.Text); IncWait();
            // Wind speeds and wind thresholds are sent with PForm.WUnit, so m/s, km/h and mph
            // boxes are converted the same way.
            hClass.SetValueSpeed(txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold, PForm.WUnit); IncWait();

            hClass.SetValue(swtWindowContact, VAR_NAME.Cnt_nviWindowCont); IncWait();

            hClass.SetValueSpeed(txbWindSpeedIn, VAR_NAME.Cnt_nviWindSpeed, PForm.WUnit); IncWait();
            hClass.SetValue(txbWindOffDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOffDelay); IncWait();
            hClass.SetValue(txbWindOnDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOnDelay); IncWait();
            hClass.SetValue(txbWindMaxRecvTime, VAR_NAME.Cnt_nviWindSpeed_SCPTmaxRcvTime); IncWait();
            hClass.SetValue(txbWindPosition, VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7); IncWait();
            hClass.SetValueSpeed(txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold, PForm.WUnit); IncWait();

            // If _flagSettingUsed is false, the box text is first replaced with a fixed text with
            // a SET_NUL state and zero values. The box then shows exactly what is sent. Either
            // branch writes nvoSetting.
            if (_flagSettingUsed){
                hClass.SetValue(txbSettingOut, VAR_NAME.Cnt_nvoSetting);
            } else {
                // The numbers use a decimal comma, the same separator UpdateDrawOrientation
                // expects when it parses box text.
                txbSettingOut.Text = "SET_NUL 0,0 0,00";
                hClass.SetValue(txbSettingOut, VAR_NAME.Cnt_nvoSetting);
            }

            // The flag is cleared after every send. The next Apply therefore sends the fixed null
            // text again unless the flag is set again in between.
            IncWait(); _flagSettingUsed = false;
            if (_flagStatusUsed)
            {
                hClass.SetValue(txbStatusOut, VAR_NAME.Cnt_nvoStatus);
            } else
            {
                // Same rule as for nvoSetting, with a longer fixed text that also carries null
                // entries for the two status parts after the numbers.
                txbStatusOut.Text = "SET_NUL 0,0 0,00 SBCS_NUL SBE_NUL";
                hClass.SetValue(txbStatusOut, VAR_NAME.Cnt_nvoStatus);
            }
            // Cleared for the same reason as _flagSettingUsed: each send needs a fresh mark that
            // the status box was used.
            IncWait(); _flagStatusUsed = false;

        // The wait display closes only after the last write. An exception from any write leaves
        // both the display and Apply in their busy state.
        CloseWait();
        btnApply.Enabled = true;
        }

        /// <summary>
        /// Reads every field that SendNodeData writes back from the device, the temperature and
        /// wind fields in the units chosen on the form, and sets the unit captions to match.
        /// The sun thresholds are read from nviSunGlobRad and then nviSunLux, as they are sent,
        /// so the boxes show the nviSunLux values.
        /// </summary>
        private void UpdateNode()
        {
            // The order mirrors SendNodeData, so a field added there should be added here in the
            // same place to be read back.
            hClass.GetValue(txbBypassTime, VAR_NAME.Cnt_SCPTbypassTime);
            hClass.GetValue(txbDefaultSetting, VAR_NAME.Cnt_SCPTdefaultSetting);
            hClass.GetValue(txbLocationLabel, VAR_NAME.Cnt_SCPTlocation);
            hClass.GetValue(txbDefaultPosition, VAR_NAME.Cnt_UCPTdefaultPos);
            hClass.GetValue(cobPriority0, VAR_NAME.Cnt_UCPTnvPriority00);
            hClass.GetValue(cobPriority1, VAR_NAME.Cnt_UCPTnvPriority01);
            hClass.GetValue(cobPriority2, VAR_NAME.Cnt_UCPTnvPriority02);
            hClass.GetValue(cobPriority3, VAR_NAME.Cnt_UCPTnvPriority03);
            hClass.GetValue(cobPriority4, VAR_NAME.Cnt_UCPTnvPriority04);
            hClass.GetValue(cobPriority5, VAR_NAME.Cnt_UCPTnvPriority05);
            hClass.GetValue(cobPriority6, VAR_NAME.Cnt_UCPTnvPriority06);
            hClass.GetValue(cobPriority7, VAR_NAME.Cnt_UCPTnvPriority07);
            hClass.GetValue(cobPriority8, VAR_NAME.Cnt_UCPTnvPriority08);
            hClass.GetValue(cobPriority9, VAR_NAME.Cnt_UCPTnvPriority09);
            hClass.GetValue(cobPriority10, VAR_NAME.Cnt_UCPTnvPriority10);
            hClass.GetValue(cobPriority11, VAR_NAME.Cnt_UCPTnvPriority11);
            hClass.GetValue(cobPriority12, VAR_NAME.Cnt_UCPTnvPriority12);
            hClass.GetValue(cobPriority13, VAR_NAME.Cnt_UCPTnvPriority13);
            hClass.GetValue(cobPriority14, VAR_NAME.Cnt_UCPTnvPriority14);
            hClass.GetValue(cobPriority15, VAR_NAME.Cnt_UCPTnvPriority15);

            hClass.GetValue(swtAutoMode, VAR_NAME.Cnt_nviAutoMode);

            hClass.GetValue(swtDawn, VAR_NAME.Cnt_nviDawn);
            hClass.GetValue(txbDawnPosition, VAR_NAME.Cnt_nviDawn_UCPTdawnPos11);

            hClass.GetValue(swtDusk, VAR_NAME.Cnt_nviDusk);
            hClass.GetValue(txbDuskPosition, VAR_NAME.Cnt_nviDusk_UCPTduskPos12);

            hClass.GetValue(swtFrost, VAR_NAME.Cnt_nviFrost);
            hClass.GetValue(txbFrostOffDelay, VAR_NAME.Cnt_nviFrost_SCPTclOffDelay);
            hClass.GetValue(txbFrostOnDelay, VAR_NAME.Cnt_nviFrost_SCPTclOnDelay);
            hClass.GetValue(txbFrostMaxReceiveTime, VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime);
            hClass.GetValue(txbFrostPosition, VAR_NAME.Cnt_nviFrost_UCPTfrostPos9);

            hClass.GetValue(swtGlare, VAR_NAME.Cnt_nviGlare);
            hClass.GetValue(txbGlarePosition, VAR_NAME.Cnt_nviGlare_UCPTglarePos13);

            hClass.GetValue(txbGlobalContrlIn, VAR_NAME.Cnt_nviGlobalCtrl);

            hClass.GetValue(txbGroupControlIn, VAR_NAME.Cnt_nviGroupCtrl);

            hClass.GetValue(swtIceReset, VAR_NAME.Cnt_nviIceReset);
            hClass.GetValue(txbIceRelativeHumidity, VAR_NAME.Cnt_nviIceReset_UCPTiceRH);
            hClass.GetValue(txbIceRainHistory, VAR_NAME.Cnt_nviIceReset_UCPTrainHistory);

            hClass.GetValue(txbIllumlevelIn, VAR_NAME.Cnt_nviIllumLev);
            hClass.GetValue(txbIllumLuxSetpoint, VAR_NAME.Cnt_nviIllumLev_SCPTluxSetpoint);
            hClass.GetValue(txbIllumStepVal, VAR_NAME.Cnt_nviIllumLev_SCPTstepValue);

            hClass.GetValue(txbIndoorRHIn, VAR_NAME.Cnt_nviIndoorRH);
            hClass.GetValue(txbIndoorRainStepValue, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);
            hClass.GetValue(txbIndoorRainOffsetRH, VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH);

            // Temperatures are read back with PForm.Unit, so the boxes show the device value in
            // the unit chosen on the form.
            hClass.GetValueTemperature(txbInTempIn, VAR_NAME.Cnt_nviInTemp, PForm.Unit);
            hClass.GetValueTemperature(txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, PForm.Unit);

            hClass.GetValue(swtInTempHigh, VAR_NAME.Cnt_nviInTempHigh);

            hClass.GetValue(txbInTempOnOffHysteresis, VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis);
            hClass.GetValue(txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue);

            hClass.GetValue(txbLocalControlIn, VAR_NAME.Cnt_nviLocalCtrl);

            hClass.GetValue(swtMaintenance, VAR_NAME.Cnt_nviMaintnce);
            hClass.GetValue(txbMaintenanceStatePosition, VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15);

            hClass.GetValue(txbOccManContrIn, VAR_NAME.Cnt_nviOccManCmd);

            hClass.GetValue(txbOccSensorIn, VAR_NAME.Cnt_nviOccSensor);

            hClass.GetValue(txbOutdoorRHIn, VAR_NAME.Cnt_nviOutdoorRH);

            hClass.GetValueTemperature(txbOutTemperatureIn, VAR_NAME.Cnt_nviOutTemp, PForm.Unit);
            hClass.GetValueTemperature(txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp, PForm.Unit);

            hClass.GetValue(swtOverride, VAR_NAME.Cnt_nviOverride);
            hClass.GetValue(txbOverridePositionPos, VAR_NAME.Cnt_nviOverride_UCPToverrdPos14);

            hClass.GetValue(swtRain, VAR_NAME.Cnt_nviRain);
            hClass.GetValue(txbRainOffDelay, VAR_NAME.Cnt_nviRain_SCPTclOffDelay);
            hClass.GetValue(txbRainOnDelay, VAR_NAME.Cnt_nviRain_SCPTclOnDelay);
            hClass.GetValue(txbRainMaxReceiveTime, VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime);
            hClass.GetValue(txbRainPosition, VAR_NAME.Cnt_nviRain_UCPTrainPos8);

            hClass.GetValue(txbSceneIn, VAR_NAME.Cnt_nviScene);
            // The scene boxes use the same one-below numbering as in SendNodeData; txbScene10
            // reads UCPTdawnPos11.
            hClass.GetValue(txbScene10, VAR_NAME.Cnt_nviScene_UCPTdawnPos11);
            hClass.GetValue(txbScene11, VAR_NAME.Cnt_nviScene_UCPTduskPos12);
            hClass.GetValue(txbScene8, VAR_NAME.Cnt_nviScene_UCPTfrostPos9);
            hClass.GetValue(txbScene12, VAR_NAME.Cnt_nviScene_UCPTglarePos13);
            hClass.GetValue(txbScene0, VAR_NAME.Cnt_nviScene_UCPTlocalIP1);
            hClass.GetValue(txbScene14, VAR_NAME.Cnt_nviScene_UCPTmaintPos15);
            hClass.GetValue(txbScene13, VAR_NAME.Cnt_nviScene_UCPToverrdPos14);
            hClass.GetValue(txbScene7, VAR_NAME.Cnt_nviScene_UCPTrainPos8);
            hClass.GetValue(txbScene1, VAR_NAME.Cnt_nviScene_UCPTscenePos2);
            hClass.GetValue(txbScene2, VAR_NAME.Cnt_nviScene_UCPTscenePos3);
            hClass.GetValue(txbScene3, VAR_NAME.Cnt_nviScene_UCPTscenePos4);
            hClass.GetValue(txbScene4, VAR_NAME.Cnt_nviScene_UCPTscenePos5);
            hClass.GetValue(txbScene5, VAR_NAME.Cnt_nviScene_UCPTscenePos6);
            hClass.GetValue(txbScene15, VAR_NAME.Cnt_nviScene_UCPTsunOffPos16);
            hClass.GetValue(txbScene9, VAR_NAME.Cnt_nviScene_UCPTsunPos10);
            hClass.GetValue(txbScene6, VAR_NAME.Cnt_nviScene_UCPTwindPos7);

            hClass.GetValue(txbSetMaintenance, VAR_NAME.Cnt_nviSetMaint);

            hClass.GetValue(txbSetOverrideIn, VAR_NAME.Cnt_nviSetOverrd);

            hClass.GetValue(txbSunAzimuthIn, VAR_NAME.Cnt_nviSunAzimuth);

            hClass.GetValue(txbSunElevationIn, VAR_NAME.Cnt_nviSunElevatn);

            hClass.GetValue(txbSunGlobalRadIn, VAR_NAME.Cnt_nviSunGlobRad);
            // These boxes are overwritten a few lines later by the nviSunLux thresholds, as the
            // summary above notes.
            hClass.GetValue(txbSunOffthreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOffThreshold);
            hClass.GetValue(txbSunOnthreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOnThreshold);

            hClass.GetValue(txbSunLuxIn, VAR_NAME.Cnt_nviSunLux);
            hClass.GetValue(txbSunOffDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOffDelay);
            hClass.GetValue(txbSunOnDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOnDelay);
            hClass.GetValue(txbSunFacadeOrientation, VAR_NAME.Cnt_nviSunLux_SCPTorientation);
            hClass.GetValue(txbSunMinSlatAngle, VAR_NAME.Cnt_nviSunLux_UCPTminSlatAngle);
            hClass.GetValue(txbSunMinSlatStep, VAR_NAME.Cnt_nviSunLux_UCPTminSlatStep);
            hClass.GetValue(mesSunOffAngleUsed, VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse);
            hClass.GetValue(txbSunScreenLength, VAR_NAME.Cnt_nviSunLux_UCPTscreenLength);
            hClass.GetValue(txbSunScreenDepth, VAR_NAME.Cnt_nviSunLux_UCPTsunDepth);
            hClass.GetValue(txbSunOffPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16);
            hClass.GetValue(txbSunOffthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold);
            hClass.GetValue(txbSunOnthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold);
            hClass.GetValue(txbSunPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunPos10);
            hClass.GetValue(txbSunUpdateTime, VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate);

            hClass.GetValue(txbTermLoadIn, VAR_NAME.Cnt_nviTermLoad);

            hClass.GetValue(txbWindDirIn, VAR_NAME.Cnt_nviWindDir);
            // The orientation text is read first and then drawn. A box left as a non-number clears
            // the compass picture.
            hClass.GetValue(txbWindOrientation, VAR_NAME.Cnt_nviWindDir_SCPTorientation);
            UpdateDrawOrientation(txbWindOrientation.Text);
            // Wind values come back converted with PForm.WUnit; the captions are updated to the
            // same unit at the end of this method.
            hClass.GetValueSpeed(txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold, PForm.WUnit);

            hClass.GetValue(swtWindowContact, VAR_NAME.Cnt_nviWindowCont);

            hClass.GetValueSpeed(txbWindSpeedIn, VAR_NAME.Cnt_nviWindSpeed, PForm.WUnit);
            hClass.GetValue(txbWindOffDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOffDelay);
            hClass.GetValue(txbWindOnDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOnDelay);
            hClass.GetValue(txbWindMaxRecvTime, VAR_NAME.Cnt_nviWindSpeed_SCPTmaxRcvTime);
            hClass.GetValue(txbWindPosition, VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7);
            hClass.GetValueSpeed(txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold, PForm.WUnit);

            hClass.GetValue(txbSettingOut, VAR_NAME.Cnt_nvoSetting);
            hClass.GetValue(txbSettingOut, VAR_NAME.Cnt_nvoSetting);

            hClass.GetValue(txbStatusOut, VAR_NAME.Cnt_nvoStatus);
            hClass.GetValue(txbStatusOut, VAR_NAME.Cnt_nvoStatus);

            // Captions are set after all reads, so the unit text in each label matches the unit
            // the values were just read in.
            SetWindText(PForm.WUnit);
            SetTempText(PForm.Unit);
        }

        /// <summary>
        /// Colours every field by whether its value is checked but not yet sent: the background of
        /// boxes and lists, the text of switches.
        /// </summary>
        private void CheckChanged()
        {
            // Each call compares the field with its VAR_NAME entry and colours it. The pairs match
            // those in SendNodeData and UpdateNode, so a field added there needs a line here too.
            ChangeBackColor(txbBypassTime, VAR_NAME.Cnt_SCPTbypassTime);
            ChangeBackColor(txbDefaultSetting, VAR_NAME.Cnt_SCPTdefaultSetting);
            ChangeBackColor(txbLocationLabel, VAR_NAME.Cnt_SCPTlocation);
            ChangeBackColor(txbDefaultPosition, VAR_NAME.Cnt_UCPTdefaultPos);
            ChangeBackColor(cobPriority0, VAR_NAME.Cnt_UCPTnvPriority00);
            ChangeBackColor(cobPriority1, VAR_NAME.Cnt_UCPTnvPriority01);
            ChangeBackColor(cobPriority2, VAR_NAME.Cnt_UCPTnvPriority02);
            ChangeBackColor(cobPriority3, VAR_NAME.Cnt_UCPTnvPriority03);
            ChangeBackColor(cobPriority4, VAR_NAME.Cnt_UCPTnvPriority04);
            ChangeBackColor(cobPriority5, VAR_NAME.Cnt_UCPTnvPriority05);
            ChangeBackColor(cobPriority6, VAR_NAME.Cnt_UCPTnvPriority06);
            ChangeBackColor(cobPriority7, VAR_NAME.Cnt_UCPTnvPriority07);
            ChangeBackColor(cobPriority8, VAR_NAME.Cnt_UCPTnvPriority08);
            ChangeBackColor(cobPriority9, VAR_NAME.Cnt_UCPTnvPriority09);
            ChangeBackColor(cobPriority10, VAR_NAME.Cnt_UCPTnvPriority10);
            ChangeBackColor(cobPriority11, VAR_NAME.Cnt_UCPTnvPriority11);
            ChangeBackColor(cobPriority12, VAR_NAME.Cnt_UCPTnvPriority12);
            ChangeBackColor(cobPriority13, VAR_NAME.Cnt_UCPTnvPriority13);
            ChangeBackColor(cobPriority14, VAR_NAME.Cnt_UCPTnvPriority14);
            ChangeBackColor(cobPriority15, VAR_NAME.Cnt_UCPTnvPriority15);

            // Switches get ChangeForeColor instead of ChangeBackColor, so their text colour
            // carries the mark, not the background.
            ChangeForeColor(swtAutoMode, VAR_NAME.Cnt_nviAutoMode);

            ChangeForeColor(swtDawn, VAR_NAME.Cnt_nviDawn);
            ChangeBackColor(txbDawnPosition, VAR_NAME.Cnt_nviDawn_UCPTdawnPos11);

            ChangeForeColor(swtDusk, VAR_NAME.Cnt_nviDusk);
            ChangeBackColor(txbDuskPosition, VAR_NAME.Cnt_nviDusk_UCPTduskPos12);

            ChangeForeColor(swtFrost, VAR_NAME.Cnt_nviFrost);
            ChangeBackColor(txbFrostOffDelay, VAR_NAME.Cnt_nviFrost_SCPTclOffDelay);
            ChangeBackColor(txbFrostOnDelay, VAR_NAME.Cnt_nviFrost_SCPTclOnDelay);
            ChangeBackColor(txbFrostMaxReceiveTime, VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime);
            ChangeBackColor(txbFrostPosition, VAR_NAME.Cnt_nviFrost_UCPTfrostPos9);

            ChangeForeColor(swtGlare, VAR_NAME.Cnt_nviGlare);
            ChangeBackColor(txbGlarePosition, VAR_NAME.Cnt_nviGlare_UCPTglarePos13);

            ChangeBackColor(txbGlobalContrlIn, VAR_NAME.Cnt_nviGlobalCtrl);

            ChangeBackColor(txbGroupControlIn, VAR_NAME.Cnt_nviGroupCtrl);

            ChangeForeColor(swtIceReset, VAR_NAME.Cnt_nviIceReset);
            ChangeBackColor(txbIceRelativeHumidity, VAR_NAME.Cnt_nviIceReset_UCPTiceRH);
            ChangeBackColor(txbIceRainHistory, VAR_NAME.Cnt_nviIceReset_UCPTrainHistory);

            ChangeBackColor(txbIllumlevelIn, VAR_NAME.Cnt_nviIllumLev);
            ChangeBackColor(txbIllumLuxSetpoint, VAR_NAME.Cnt_nviIllumLev_SCPTluxSetpoint);
            ChangeBackColor(txbIllumStepVal, VAR_NAME.Cnt_nviIllumLev_SCPTstepValue);

            ChangeBackColor(txbIndoorRHIn, VAR_NAME.Cnt_nviIndoorRH);
            ChangeBackColor(txbIndoorRainStepValue, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);
            ChangeBackColor(txbIndoorRainOffsetRH, VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH);

            // Temperature fields are coloured with no unit argument, unlike the unit-aware reads
            // and writes.
            ChangeBackColor(txbInTempIn, VAR_NAME.Cnt_nviInTemp);
            ChangeBackColor(txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint);

            ChangeForeColor(swtInTempHigh, VAR_NAME.Cnt_nviInTempHigh);

            ChangeBackColor(txbInTempOnOffHysteresis, VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis);
            ChangeBackColor(txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue);

            ChangeBackColor(txbLocalControlIn, VAR_NAME.Cnt_nviLocalCtrl);

            ChangeForeColor(swtMaintenance, VAR_NAME.Cnt_nviMaintnce);
            ChangeBackColor(txbMaintenanceStatePosition, VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15);

            ChangeBackColor(txbOccManContrIn, VAR_NAME.Cnt_nviOccManCmd);

            ChangeBackColor(txbOccSensorIn, VAR_NAME.Cnt_nviOccSensor);

            ChangeBackColor(txbOutdoorRHIn, VAR_NAME.Cnt_nviOutdoorRH);

            ChangeBackColor(txbOutTemperatureIn, VAR_NAME.Cnt_nviOutTemp);
            ChangeBackColor(txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp);

            ChangeForeColor(swtOverride, VAR_NAME.Cnt_nviOverride);
            ChangeBackColor(txbOverridePositionPos, VAR_NAME.Cnt_nviOverride_UCPToverrdPos14);

            ChangeForeColor(swtRain, VAR_NAME.Cnt_nviRain);
            ChangeBackColor(txbRainOffDelay, VAR_NAME.Cnt_nviRain_SCPTclOffDelay);
            ChangeBackColor(txbRainOnDelay, VAR_NAME.Cnt_nviRain_SCPTclOnDelay);
            ChangeBackColor(txbRainMaxReceiveTime, VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime);
            ChangeBackColor(txbRainPosition, VAR_NAME.Cnt_nviRain_UCPTrainPos8);

            ChangeBackColor(txbSceneIn, VAR_NAME.Cnt_nviScene);
            ChangeBackColor(txbScene10, VAR_NAME.Cnt_nviScene_UCPTdawnPos11);
            ChangeBackColor(txbScene11, VAR_NAME.Cnt_nviScene_UCPTduskPos12);
            ChangeBackColor(txbScene8, VAR_NAME.Cnt_nviScene_UCPTfrostPos9);
            ChangeBackColor(txbScene12, VAR_NAME.Cnt_nviScene_UCPTglarePos13);
            ChangeBackColor(txbScene0, VAR_NAME.Cnt_nviScene_UCPTlocalIP1);
            ChangeBackColor(txbScene14, VAR_NAME.Cnt_nviScene_UCPTmaintPos15);
            ChangeBackColor(txbScene13, VAR_NAME.Cnt_nviScene_UCPToverrdPos14);
            ChangeBackColor(txbScene7, VAR_NAME.Cnt_nviScene_UCPTrainPos8);
            ChangeBackColor(txbScene1, VAR_NAME.Cnt_nviScene_UCPTscenePos2);
            ChangeBackColor(txbScene2, VAR_NAME.Cnt_nviScene_UCPTscenePos3);
            ChangeBackColor(txbScene3, VAR_NAME.Cnt_nviScene_UCPTscenePos4);
            ChangeBackColor(txbScene4, VAR_NAME.Cnt_nviScene_UCPTscenePos5);
            ChangeBackColor(txbScene5, VAR_NAME.Cnt_nviScene_UCPTscenePos6);
            ChangeBackColor(txbScene15, VAR_NAME.Cnt_nviScene_UCPTsunOffPos16);
            ChangeBackColor(txbScene9, VAR_NAME.Cnt_nviScene_UCPTsunPos10);
            ChangeBackColor(txbScene6, VAR_NAME.Cnt_nviScene_UCPTwindPos7);

            ChangeBackColor(txbSetMaintenance, VAR_NAME.Cnt_nviSetMaint);

            ChangeBackColor(txbSetOverrideIn, VAR_NAME.Cnt_nviSetOverrd);

            ChangeBackColor(txbSunAzimuthIn, VAR_NAME.Cnt_nviSunAzimuth);

            ChangeBackColor(txbSunElevationIn, VAR_NAME.Cnt_nviSunElevatn);

            ChangeBackColor(txbSunGlobalRadIn, VAR_NAME.Cnt_nviSunGlobRad);
            // The threshold boxes are coloured here for nviSunGlobRad and again below for
            // nviSunLux. The nviSunLux calls run last, in the same order as the reads.
            ChangeBackColor(txbSunOffthreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOffThreshold);
            ChangeBackColor(txbSunOnthreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOnThreshold);

            ChangeBackColor(txbSunLuxIn, VAR_NAME.Cnt_nviSunLux);
            ChangeBackColor(txbSunOffDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOffDelay);
            ChangeBackColor(txbSunOnDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOnDelay);
            ChangeBackColor(txbSunFacadeOrientation, VAR_NAME.Cnt_nviSunLux_SCPTorientation);
            ChangeBackColor(txbSunMinSlatAngle, VAR_NAME.Cnt_nviSunLux_UCPTminSlatAngle);
            ChangeBackColor(txbSunMinSlatStep, VAR_NAME.Cnt_nviSunLux_UCPTminSlatStep);
            // This is the one non-switch control in the sun group marked by text colour.
            ChangeForeColor(mesSunOffAngleUsed, VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse);
            ChangeBackColor(txbSunScreenLength, VAR_NAME.Cnt_nviSunLux_UCPTscreenLength);
            ChangeBackColor(txbSunScreenDepth, VAR_NAME.Cnt_nviSunLux_UCPTsunDepth);
            ChangeBackColor(txbSunOffPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16);
            ChangeBackColor(txbSunOffthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold);
            ChangeBackColor(txbSunOnthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold);
            ChangeBackColor(txbSunPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunPos10);
            ChangeBackColor(txbSunUpdateTime, VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate);

            ChangeBackColor(txbTermLoadIn, VAR_NAME.Cnt_nviTermLoad);

            ChangeBackColor(txbWindDirIn, VAR_NAME.Cnt_nviWindDir);
            ChangeBackColor(txbWindOrientation, VAR_NAME.Cnt_nviWindDir_SCPTorientation);
            ChangeBackColor(txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold);

            ChangeForeColor(swtWindowContact, VAR_NAME.Cnt_nviWindowCont);

            ChangeBackColor(txbWindSpeedIn, VAR_NAME.Cnt_nviWindSpeed);
            ChangeBackColor(txbWindOffDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOffDelay);
            ChangeBackColor(txbWindOnDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOnDelay);
            ChangeBackColor(txbWindMaxRecvTime, VAR_NAME.Cnt_nviWindSpeed_SCPTmaxRcvTime);
            ChangeBackColor(txbWindPosition, VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7);
            ChangeBackColor(txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold);

            ChangeBackColor(txbSettingOut, VAR_NAME.Cnt_nvoSetting);
            ChangeBackColor(txbSettingOut, VAR_NAME.Cnt_nvoSetting);

            ChangeBackColor(txbStatusOut, VAR_NAME.Cnt_nvoStatus);
            ChangeBackColor(txbStatusOut, VAR_NAME.Cnt_nvoStatus);
        }

        /// <summary>
        /// Draws the orientation, in degrees clockwise from north as the device formats it, as a
        /// line in a compass circle and shows it in labOr. A text that is no number, such as "?",
        /// draws nothing.
        /// </summary>
        private void UpdateDrawOrientation(string text)
        {
            // Holds the parsed angle in degrees; it is only used when parsing succeeds.
            double angle;
            // The old picture is removed first, so a text that fails to parse leaves an empty box
            // and no stale arrow.
            pbxDisplayOrientation.Image = null;
            // The raw text is shown before parsing, so a non-number still appears in labOr, just
            // without the degree sign.
            labOr.Text = text;
            // Only a decimal comma is accepted, because NumberStyles.Float does not allow group
            // separators. For example, "22,5" parses to 22.5, while "22.5" fails and returns with
            // nothing drawn.
            if (!double.TryParse(text, NumberStyles.Float, new NumberFormatInfo { NumberDecimalSeparator = "," }, out angle))
            {
                return;
            }
            // The degree sign is added only after a successful parse.
            labOr.Text = text + "°";

            // The bitmap matches the picture box's current size. A box resized later keeps the old
            // drawing until the next call.
            var bmp = new Bitmap(pbxDisplayOrientation.Width, pbxDisplayOrientation.Height);
            using (var g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // The radius is half the shorter side minus a 4-pixel margin, so the circle fits
                // inside the box. For example, a 100×80 box gives r = 40 − 4 = 36 and centre (50,
                // 40).
                var r = Math.Min(bmp.Width, bmp.Height) / 2f - 4;
                var centre = new PointF(bmp.Width / 2f, bmp.Height / 2f);
                g.DrawEllipse(Pens.Black, centre.X - r, centre.Y - r, 2 * r, 2 * r);
                // The N label is drawn just inside the top of the circle, 4 pixels left of centre,
                // with the control's own font.
                g.DrawString("N", Font, Brushes.Black, centre.X - 4, centre.Y - r + 2);
                // Degrees are converted to radians for Math.Sin and Math.Cos.
                var rad = angle * Math.PI / 180;
                using (var pen = new Pen(Color.Red, 2) { EndCap = LineCap.ArrowAnchor })
                {
                    // The arrow ends on the circle at sin for x and minus cos for y, because
                    // screen y grows downwards. With the 100×80 example, 0° ends at (50, 4), the
                    // top, and 90° ends at (86, 40), the right side.
                    g.DrawLine(pen, centre, new PointF(centre.X + r * (float)Math.Sin(rad), centre.Y - r * (float)Math.Cos(rad)));
                }
            }
            // The bitmap is assigned only after the Graphics object is disposed, so the picture
            // box gets a finished image.
            pbxDisplayOrientation.Image = bmp;
        }

        /// <summary>Puts the wind unit into the captions of the wind speed fields.</summary>
        private void SetWindText(WindUnit unit)
        {
            // m/s is the fallback for any WindUnit value other than KmH and Mph.
            var text = "m/s";
            switch (unit)
            {
                case WindUnit.KmH:
                    text = "km/h"; break;
                case WindUnit.Mph:
                    text = "mph"; break;
            }
            labWindSpeedThreshold.Text = "Wind threshold [" + text + "]";
            labWindThreshold.Text = "Wind dir. threshold [" + text + "]";
            labMonWindspeed.Text = "Wind speed [" + text + "]";
        }

        /// <summary>Puts the temperature unit into the captions of the temperature fields.</summary>
        private void SetTempText(TempUnit unit)
        {
            // Any TempUnit other than Far gets °C.
            var text = unit == TempUnit.Far ? "°F" : "°C";
            labInTempMaxSetpoint.Text = "Max. indoor temp. [" + text + "]";
            labMonInTemp.Text = "Indoor temperature [" + text + "]";
            labMonOutTemp.Text = "Outdoor temperature [" + text + "]";
            labOutdoorFrostTemperature.Text = "Frost temperature [" + text + "]";
        }

        /// <summary>
        /// Locks or unlocks all four buttons together, so no second action can start while a read
        /// or write is running.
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
        /// Reads the node into the form and marks the fields, with the buttons locked in between.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Buttons are locked before the read and unlocked after colouring. An exception in
            // between leaves them locked.
            ButEnable(false);
            UpdateNode();
            CheckChanged();
            ButEnable(true);
        }

        /// <summary>
        /// Writes the form, reads it back and recolours the fields, so the boxes show what the node
        /// accepted rather than what was typed.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            ButEnable(false);
            // SendNodeData re-enables Apply on its own when it finishes. Apply is therefore usable
            // again during the read-back that follows, while the other three buttons stay locked.
            SendNodeData();
            // The read-back runs only after the whole send has finished, so it sees the values
            // just written.
            UpdateNode();
            CheckChanged();
            ButEnable(true);
        }

        /// <summary>
        /// Sends the form and closes the host form without reading back or recolouring.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ButEnable(false);
            // The buttons are unlocked again before closing. The cast to MoCoPluginForm throws
            // InvalidCastException if the control is not two levels below such a form.
            SendNodeData();
            ButEnable(true);
            ((MoCoPluginForm)Parent.Parent).Close();
        }

        /// <summary>
        /// Closes the host form without sending, so edits not yet applied are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((MoCoPluginForm)Parent.Parent).Close();
        }
        #endregion

        #region Override

        /// <summary>
        /// Called when the form's units change. It re-reads only the seven unit-dependent fields in
        /// the new units and renames their captions. Every other field is left as it is.
        /// </summary>
        public override void UpdateUnits()
        {
            // These are the same four temperature reads UpdateNode does, using PForm.Unit as it is
            // now.
            hClass.GetValueTemperature(txbInTempIn, VAR_NAME.Cnt_nviInTemp, PForm.Unit);
            hClass.GetValueTemperature(txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, PForm.Unit);
            hClass.GetValueTemperature(txbOutTemperatureIn, VAR_NAME.Cnt_nviOutTemp, PForm.Unit);
            hClass.GetValueTemperature(txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp, PForm.Unit);
            hClass.GetValueSpeed(txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold, PForm.WUnit);
            hClass.GetValueSpeed(txbWindSpeedIn, VAR_NAME.Cnt_nviWindSpeed, PForm.WUnit);
            hClass.GetValueSpeed(txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold, PForm.WUnit);
            // The captions are renamed after the reads, so labels and values show the same unit.
            SetWindText(PForm.WUnit);
            SetTempText(PForm.Unit);
        }
        #endregion
    }
}
