/*
 * Handles the focus, key and selection events for the protocol configuration fields on this
 * control, and ties each field to one VAR_NAME key. When a text box gets focus, the key's
 * description from hClass.DescribeText appears in txbInfoNode. When the box loses focus, or the
 * user presses Enter, the key and the box go to hClass.CheckInput. Validating then calls
 * ChangeBackColor with the same key and, for paired fields, copies the text into a linked box: the
 * shared receive times, the rain and frost positions, and the scene boxes. The priority combo
 * boxes check and recolor on every selection change instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sydera.MoCoPlugin2
{
    /// <summary>
    /// Summary description for MoCoControl<2018-09-18>
    /// </summary>
    public partial class MoCoControl : MoCoInterface
    {
        #region Befehlsvorgabe-Protokoll (SCP)

        #region >> Befehlsvorgabe-Protokoll (SCP) Rain
        
        #region SCPTmaxRcvTime - nviRain

        /// <summary>
        /// Runs when the rain max-receive-time box loses focus and passes the box and its key to
        /// hClass.CheckInput. The KeyDown handler below calls it too, so the same check runs
        /// whether the user tabs away or confirms with Enter.
        /// </summary>
        private void txbRainMaxReceiveTime_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime, txbRainMaxReceiveTime);
        }
        /// <summary>
        /// Enter calls the Leave handler directly, so CheckInput runs without any focus change and
        /// Validating is not raised. The colour change and the copies to the frost and wind boxes
        /// wait until focus really moves. When it does, Leave fires again and CheckInput runs a
        /// second time on the same text.
        /// </summary>
        private void txbRainMaxReceiveTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbRainMaxReceiveTime_Leave(sender, e); }
        }
        /// <summary>
        /// WinForms raises Leave before Validating when focus moves by keyboard or mouse.
        /// CheckInput has therefore already run on this box, and the colour and the copies below
        /// use the text the box holds after that call.
        /// </summary>
        private void txbRainMaxReceiveTime_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbRainMaxReceiveTime, VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime);
            // The max receive time is kept the same in the rain, frost and wind boxes: this
            // handler copies rain into the other two, and the frost handler copies frost back into
            // rain and wind. Setting Text does not raise Validating on the target, so the two
            // handlers do not call each other in a loop. This handler does not pass the copied
            // boxes to CheckInput or ChangeBackColor.
            txbFrostMaxReceiveTime.Text = txbRainMaxReceiveTime.Text;
            txbWindMaxRecvTime.Text = txbRainMaxReceiveTime.Text;
        }

        #endregion

        #endregion

        #region >> Befehlsvorgabe-Protokoll (SCP) Frost
        #region UCPTrainPos8 - nviRain

        /// <summary>
        /// Focusing the box puts the description of the rain-position key into txbInfoNode. The
        /// next described field's Enter handler overwrites it.
        /// </summary>
        private void txbRainPosition_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviRain_UCPTrainPos8);
        }
        private void txbRainPosition_Leave(object sender, EventArgs e)
        {
            // The key names nviRain and the rain position, the same property that txbScene7
            // carries under nviScene, so both boxes edit one logical setting through two keys.
            hClass.CheckInput(VAR_NAME.Cnt_nviRain_UCPTrainPos8, txbRainPosition);
        }
        private void txbRainPosition_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the check at once. As with the other boxes, the copy to
            // txbScene7 waits for Validating when focus leaves.
            if (e.KeyCode == Keys.Enter) { txbRainPosition_Leave(sender, e); }
        }
        private void txbRainPosition_Validating(object sender, CancelEventArgs e)
        {
            // The rain position and scene 7 hold the same value: this handler copies into
            // txbScene7, and txbScene7's own Validating copies back. For example, typing 40 here
            // and tabbing away sets txbScene7 to 40 without running txbScene7's check or colour
            // change.
            ChangeBackColor(txbRainPosition, VAR_NAME.Cnt_nviRain_UCPTrainPos8);
            txbScene7.Text = txbRainPosition.Text;
        }

        #endregion
        #region SCPTclOnDelay - nviFrost

        /// <summary>
        /// The frost on-delay and off-delay have no linked fields, so their handlers only describe,
        /// check and recolor their own box.
        /// </summary>
        private void txbFrostOnDelay_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost_SCPTclOnDelay);
        }
        private void txbFrostOnDelay_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviFrost_SCPTclOnDelay, txbFrostOnDelay);
        }
        private void txbFrostOnDelay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbFrostOnDelay_Leave(sender, e); }
        }
        /// <summary>
        /// Only the colour is updated here. Nothing mirrors the frost on-delay.
        /// </summary>
        private void txbFrostOnDelay_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbFrostOnDelay, VAR_NAME.Cnt_nviFrost_SCPTclOnDelay);
        }

        #endregion

        #region SCPTclOffDelay - nviFrost

        private void txbFrostOffDelay_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost_SCPTclOffDelay);
        }
        private void txbFrostOffDelay_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviFrost_SCPTclOffDelay, txbFrostOffDelay);
        }
        private void txbFrostOffDelay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbFrostOffDelay_Leave(sender, e); }
        }
        /// <summary>
        /// Same as the on-delay: the colour comes from the off-delay key and no other box changes.
        /// </summary>
        private void txbFrostOffDelay_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbFrostOffDelay, VAR_NAME.Cnt_nviFrost_SCPTclOffDelay);
        }

        #endregion

        #region UCPTfrostTemp - nviOutTemp

        /// <summary>
        /// This box sits with the frost fields but its key belongs to nviOutTemp, so its
        /// description, check and colour come from that variable's entry and not from nviFrost.
        /// </summary>
        private void txbFrostOutdoorTemp_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp);
        }
        private void txbFrostOutdoorTemp_Leave(object sender, EventArgs e)
        {
            // CheckInput receives the outdoor-temperature key, so changing the key here changes
            // which stored property the frost box edits.
            hClass.CheckInput(VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp, txbFrostOutdoorTemp);
        }
        private void txbFrostOutdoorTemp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbFrostOutdoorTemp_Leave(sender, e); }
        }
        private void txbFrostOutdoorTemp_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp);
        }

        #endregion

        #region UCPTfrostPos9 - nviFrost

        /// <summary>
        /// The frost position pairs with scene 8 in both directions, the same way the rain position
        /// pairs with scene 7.
        /// </summary>
        private void txbFrostPosition_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost_UCPTfrostPos9);
        }
        private void txbFrostPosition_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviFrost_UCPTfrostPos9, txbFrostPosition);
        }
        private void txbFrostPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbFrostPosition_Leave(sender, e); }
        }
        private void txbFrostPosition_Validating(object sender, CancelEventArgs e)
        {
            // The colour is set from the nviFrost key before the text is copied, so txbScene8
            // takes the text but keeps whatever colour it already had.
            ChangeBackColor(txbFrostPosition, VAR_NAME.Cnt_nviFrost_UCPTfrostPos9);
            // txbScene8 copies back in its own Validating. Neither assignment raises the other
            // box's Validating, so the pair settles after one copy.
            txbScene8.Text = txbFrostPosition.Text;
        }

        #endregion

        #region SCPTmaxRcvTime - nviFrost

        /// <summary>
        /// The description and the check use frost's own max-receive-time key, even though the text
        /// is shared with the rain and wind boxes.
        /// </summary>
        private void txbFrostMaxReceiveTime_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime);
        }
        private void txbFrostMaxReceiveTime_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime, txbFrostMaxReceiveTime);
        }
        private void txbFrostMaxReceiveTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbFrostMaxReceiveTime_Leave(sender, e); }
        }
        private void txbFrostMaxReceiveTime_Validating(object sender, CancelEventArgs e)
        {
            // The colour reflects only the frost key, while the rain and wind boxes get the same
            // text. The box validated last decides the shared value: entering 60 in rain and then
            // 120 in frost leaves all three boxes at 120.
            ChangeBackColor(txbFrostMaxReceiveTime, VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime);
            txbRainMaxReceiveTime.Text = txbFrostMaxReceiveTime.Text;
            txbWindMaxRecvTime.Text = txbFrostMaxReceiveTime.Text;
        }

        #endregion


        #endregion


        #region >> Befehlsvorgabe-Protokoll (SCP) Ice

        #region UCPTrainHistory - nviIceReset

        /// <summary>
        /// The ice fields use keys of nviIceReset and have no linked boxes, so a change here stays
        /// in this one control.
        /// </summary>
        private void txbIceRainHistory_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIceReset_UCPTrainHistory);
        }
        private void txbIceRainHistory_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIceReset_UCPTrainHistory, txbIceRainHistory);
        }
        private void txbIceRainHistory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbIceRainHistory_Leave(sender, e); }
        }
        /// <summary>
        /// Validating only recolors, so the rain-history value is checked in Leave and coloured
        /// when focus moves.
        /// </summary>
        private void txbIceRainHistory_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbIceRainHistory, VAR_NAME.Cnt_nviIceReset_UCPTrainHistory);
        }

        #endregion

        #region UCPTiceRH - nviIceReset

        /// <summary>
        /// Same describe, check and recolor sequence as the other single fields, keyed to the
        /// humidity property of nviIceReset.
        /// </summary>
        private void txbIceRelativeHumidity_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIceReset_UCPTiceRH);
        }
        private void txbIceRelativeHumidity_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIceReset_UCPTiceRH, txbIceRelativeHumidity);
        }
        private void txbIceRelativeHumidity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbIceRelativeHumidity_Leave(sender, e); }
        }
        private void txbIceRelativeHumidity_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbIceRelativeHumidity, VAR_NAME.Cnt_nviIceReset_UCPTiceRH);
        }

        #endregion

        #endregion
        
        #region >> Befehlsvorgabe-Protokoll (SCP) InTemp

        #region SCPTonOffHysteresis - nviInTemp

        /// <summary>
        /// Each of the three indoor-temperature fields uses its own nviInTemp key and touches no
        /// other box.
        /// </summary>
        private void txbInTempOnOffHysteresis_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis);
        }
        private void txbInTempOnOffHysteresis_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis, txbInTempOnOffHysteresis);
        }
        private void txbInTempOnOffHysteresis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbInTempOnOffHysteresis_Leave(sender, e); }
        }
        private void txbInTempOnOffHysteresis_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbInTempOnOffHysteresis, VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis);
        }

        #endregion

        #region SCPTstepValue - nviInTemp

        /// <summary>
        /// This step value is keyed to nviInTemp. It is separate from the indoor-humidity step
        /// value further down, which is shared with the illumination step box.
        /// </summary>
        private void txbInTempStepVal_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTemp_SCPTstepValue);
        }
        private void txbInTempStepVal_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviInTemp_SCPTstepValue, txbInTempStepVal);
        }
        private void txbInTempStepVal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbInTempStepVal_Leave(sender, e); }
        }
        private void txbInTempStepVal_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue);
        }

        #endregion

        #region SCPTmaxRemoteTempSetpoint - nviInTemp

        /// <summary>
        /// The maximum remote setpoint follows the plain pattern: description on Enter, CheckInput
        /// on Leave or Enter key, colour on Validating.
        /// </summary>
        private void txbInTempMaxSetpoint_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint);
        }
        private void txbInTempMaxSetpoint_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, txbInTempMaxSetpoint);
        }
        private void txbInTempMaxSetpoint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbInTempMaxSetpoint_Leave(sender, e); }
        }
        private void txbInTempMaxSetpoint_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint);
        }

        #endregion

        #endregion

        #region >> Befehlsvorgabe-Protokoll (SCP) IndoorRH

        #region UCPTthresholdRH - nviIndoorRH

        /// <summary>
        /// The box name mentions an offset, but its key is the humidity threshold property, so the
        /// description, check and colour follow the threshold entry.
        /// </summary>
        private void txbIndoorRainOffsetRH_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH);
        }
        private void txbIndoorRainOffsetRH_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH, txbIndoorRainOffsetRH);
        }
        private void txbIndoorRainOffsetRH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbIndoorRainOffsetRH_Leave(sender, e); }
        }
        private void txbIndoorRainOffsetRH_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbIndoorRainOffsetRH, VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH);
        }

        #endregion

        #region SCPTstepValue - nviIndoorRH

        private void txbIndoorRainStepValue_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);
        }
        private void txbIndoorRainStepValue_Leave(object sender, EventArgs e)
        {
            // Unlike the other pairs, this copy happens in Leave, right after CheckInput. Pressing
            // Enter therefore updates txbIllumStepVal at once, before any focus change, and a
            // tab-away copies it again when Leave fires.
            hClass.CheckInput(VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue, txbIndoorRainStepValue);
            // Only the text is copied here. txbIllumStepVal is not passed to CheckInput in this
            // handler.
            txbIllumStepVal.Text = txbIndoorRainStepValue.Text;            
        }
        private void txbIndoorRainStepValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbIndoorRainStepValue_Leave(sender, e); }
        }
        private void txbIndoorRainStepValue_Validating(object sender, CancelEventArgs e)
        {
            // Both boxes are coloured from the indoor-humidity key, so the illumination step box
            // shows this key's state and not one of its own. This is the only handler here that
            // recolors the box it copies into.
            ChangeBackColor(txbIndoorRainStepValue, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);
            ChangeBackColor(txbIllumStepVal, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);
        }

        #endregion

        #endregion

        #region >> Befehlsvorgabe-Protokoll (SCP) Scene
        #region UCPTlocalIP1 - nviScene

        /// <summary>
        /// Scene boxes are numbered from zero while their keys count from one: txbScene0 maps to
        /// UCPTlocalIP1, txbScene6 to UCPTwindPos7, and txbScene15 to UCPTsunOffPos16. Keep that
        /// offset when adding or renumbering a scene.
        /// </summary>
        private void txbScene0_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTlocalIP1);
        }
        private void txbScene0_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTlocalIP1, txbScene0);
        }
        private void txbScene0_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene0_Leave(sender, e); }
        }
        /// <summary>
        /// Scenes 0 to 5 have no linked field, so their Validating handlers only recolor.
        /// </summary>
        private void txbScene0_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene0, VAR_NAME.Cnt_nviScene_UCPTlocalIP1);
        }

        #endregion

        #region UCPTscenePos2 - nviScene

        /// <summary>
        /// Scene 1 uses the second scene-position key and follows the same describe, check and
        /// recolor pattern as scene 0.
        /// </summary>
        private void txbScene1_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTscenePos2);
        }
        private void txbScene1_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTscenePos2, txbScene1);
        }
        private void txbScene1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene1_Leave(sender, e); }
        }
        private void txbScene1_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene1, VAR_NAME.Cnt_nviScene_UCPTscenePos2);
        }

        #endregion

        #region UCPTscenePos3 - nviScene
        private void txbScene2_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTscenePos3);
        }
        private void txbScene2_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTscenePos3, txbScene2);
        }
        private void txbScene2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene2_Leave(sender, e); }
        }
        private void txbScene2_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene2, VAR_NAME.Cnt_nviScene_UCPTscenePos3);
        }

        #endregion

        #region UCPTscenePos4 - nviScene
        private void txbScene3_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTscenePos4);
        }
        private void txbScene3_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTscenePos4, txbScene3);
        }
        private void txbScene3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene3_Leave(sender, e); }
        }
        private void txbScene3_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene3, VAR_NAME.Cnt_nviScene_UCPTscenePos4);
        }

        #endregion

        #region UCPTscenePos5 - nviScene

        /// <summary>
        /// Scene 4 is keyed to the fifth scene position, one higher than the box number.
        /// </summary>
        private void txbScene4_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTscenePos5);
        }
        private void txbScene4_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTscenePos5, txbScene4);
        }
        private void txbScene4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene4_Leave(sender, e); }
        }
        private void txbScene4_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene4, VAR_NAME.Cnt_nviScene_UCPTscenePos5);
        }

        #endregion

        #region UCPTscenePos6 - nviScene
        private void txbScene5_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTscenePos6);
        }
        private void txbScene5_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTscenePos6, txbScene5);
        }
        private void txbScene5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene5_Leave(sender, e); }
        }
        private void txbScene5_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene5, VAR_NAME.Cnt_nviScene_UCPTscenePos6);
        }

        #endregion

        #region UCPTwindPos7 - nviScene

        /// <summary>
        /// From scene 6 onward, each scene box feeds a named position box elsewhere on the control.
        /// </summary>
        private void txbScene6_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTwindPos7);
        }
        private void txbScene6_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTwindPos7, txbScene6);
        }
        private void txbScene6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene6_Leave(sender, e); }
        }
        private void txbScene6_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene6, VAR_NAME.Cnt_nviScene_UCPTwindPos7);
            // Scene 6 writes txbWindPosition. Among the scene pairs, the handlers in this file
            // copy back only for scenes 7 and 8, from the rain and frost position boxes.
            txbWindPosition.Text = txbScene6.Text;   
        }

        #endregion

        #region UCPTrainPos8 - nviScene

        private void txbScene7_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTrainPos8);
        }
        private void txbScene7_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTrainPos8, txbScene7);
        }
        private void txbScene7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene7_Leave(sender, e); }
        }
        private void txbScene7_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene7, VAR_NAME.Cnt_nviScene_UCPTrainPos8);
            // Copies back into the rain position box, which closes the pair that
            // txbRainPosition_Validating opens.
            txbRainPosition.Text = txbScene7.Text;
        }

        #endregion

        #region UCPTfrostPos9 - nviScene
        private void txbScene8_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTfrostPos9);
        }
        private void txbScene8_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTfrostPos9, txbScene8);
        }
        private void txbScene8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene8_Leave(sender, e); }
        }
        private void txbScene8_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene8, VAR_NAME.Cnt_nviScene_UCPTfrostPos9);
            // Copies back into the frost position box, which closes the pair that
            // txbFrostPosition_Validating opens.
            txbFrostPosition.Text = txbScene8.Text;
        }

        #endregion

        #region UCPTsunPos10 - nviScene
        private void txbScene9_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTsunPos10);
        }
        private void txbScene9_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTsunPos10, txbScene9);
        }
        private void txbScene9_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene9_Leave(sender, e); }
        }
        private void txbScene9_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene9, VAR_NAME.Cnt_nviScene_UCPTsunPos10);
            // Scene 9 supplies the sun position box with the text that was just checked and
            // coloured.
            txbSunPosition.Text = txbScene9.Text;
        }

        #endregion

        #region UCPTdawnPos11 - nviScene

        private void txbScene10_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTdawnPos11);
        }
        private void txbScene10_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTdawnPos11, txbScene10);
        }
        private void txbScene10_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene10_Leave(sender, e); }
        }
        private void txbScene10_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene10, VAR_NAME.Cnt_nviScene_UCPTdawnPos11);
            // Scene 10 supplies the dawn position box.
            txbDawnPosition.Text = txbScene10.Text;
        }

        #endregion

        #region UCPTduskPos12 - nviScene

        private void txbScene11_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTduskPos12);
        }
        private void txbScene11_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTduskPos12, txbScene11);
        }
        private void txbScene11_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene11_Leave(sender, e); }
        }
        private void txbScene11_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene11, VAR_NAME.Cnt_nviScene_UCPTduskPos12);
            // Scene 11 supplies the dusk position box.
            txbDuskPosition.Text = txbScene11.Text;
        }

        #endregion

        #region UCPTglarePos13 - nviScene

        private void txbScene12_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTglarePos13);
        }
        private void txbScene12_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTglarePos13, txbScene12);
        }
        private void txbScene12_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene12_Leave(sender, e); }
        }
        private void txbScene12_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene12, VAR_NAME.Cnt_nviScene_UCPTglarePos13);
            // Scene 12 supplies the glare position box.
            txbGlarePosition.Text = txbScene12.Text;
        }

        #endregion

        #region UCPToverrdPos14 - nviScene

        private void txbScene13_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPToverrdPos14);
        }
        private void txbScene13_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPToverrdPos14, txbScene13);
        }
        private void txbScene13_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene13_Leave(sender, e); }
        }
        private void txbScene13_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene13, VAR_NAME.Cnt_nviScene_UCPToverrdPos14);
            // Scene 13 supplies the override position box.
            txbOverridePositionPos.Text = txbScene13.Text;
        }

        #endregion

        #region UCPTmaintPos15 - nviScene
        private void txbScene14_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTmaintPos15);
        }
        private void txbScene14_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTmaintPos15, txbScene14);
        }
        private void txbScene14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene14_Leave(sender, e); }
        }
        private void txbScene14_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene14, VAR_NAME.Cnt_nviScene_UCPTmaintPos15);
            // Scene 14 supplies the maintenance-state position box.
            txbMaintenanceStatePosition.Text = txbScene14.Text;
        }

        #endregion

        #region UCPTsunOffPos16 - nviScene

        private void txbScene15_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTsunOffPos16);
        }
        private void txbScene15_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTsunOffPos16, txbScene15);
        }
        private void txbScene15_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txbScene15_Leave(sender, e); }
        }
        private void txbScene15_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbScene15, VAR_NAME.Cnt_nviScene_UCPTsunOffPos16);
            // Scene 15, the last scene box, supplies the sun-off position box.
            txbSunOffPosition.Text = txbScene15.Text;
        }

        #endregion
        #endregion

        #region >> Befehlsvorgabe-Protokoll (SCP) Priority
        #region UCPTnvPriority00

        /// <summary>
        /// Priority combo boxes are numbered to match their keys, from cobPriority0 with
        /// UCPTnvPriority00 to cobPriority8 with UCPTnvPriority08. Like the text boxes, they show
        /// their description when focused.
        /// </summary>
        private void cobPriority0_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority00);
        }
        /// <summary>
        /// Combos have no Leave or Validating step: each change of selection runs the check and
        /// then the colour change at once. SelectedIndexChanged also fires when code sets
        /// SelectedIndex, so loading a value into the combo runs the same check and recolor.
        /// </summary>
        private void cobPriority0_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority00, cobPriority0);
            ChangeBackColor(cobPriority0, VAR_NAME.Cnt_UCPTnvPriority00);
        }

        #endregion

        #region UCPTnvPriority01

        private void cobPriority1_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority01);
        }
        /// <summary>
        /// Same immediate check-then-recolor as priority 0, using the 01 key.
        /// </summary>
        private void cobPriority1_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority01, cobPriority1);
            ChangeBackColor(cobPriority1, VAR_NAME.Cnt_UCPTnvPriority01);
        }

        #endregion

        #region UCPTnvPriority02

        private void cobPriority2_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority02);
        }
        private void cobPriority2_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority02, cobPriority2);
            ChangeBackColor(cobPriority2, VAR_NAME.Cnt_UCPTnvPriority02);
        }

        #endregion

        #region UCPTnvPriority03

        private void cobPriority3_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority03);
        }
        /// <summary>
        /// Priority 3 behaves like the others: CheckInput first, so ChangeBackColor sees the combo
        /// after the check.
        /// </summary>
        private void cobPriority3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority03, cobPriority3);
            ChangeBackColor(cobPriority3, VAR_NAME.Cnt_UCPTnvPriority03);
        }

        #endregion

        #region UCPTnvPriority04

        private void cobPriority4_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority04);
        }
        private void cobPriority4_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority04, cobPriority4);
            ChangeBackColor(cobPriority4, VAR_NAME.Cnt_UCPTnvPriority04);
        }

        #endregion

        #region UCPTnvPriority05

        private void cobPriority5_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority05);
        }
        private void cobPriority5_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority05, cobPriority5);
            ChangeBackColor(cobPriority5, VAR_NAME.Cnt_UCPTnvPriority05);
        }

        #endregion

        #region UCPTnvPriority06

        private void cobPriority6_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority06);
        }
        private void cobPriority6_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority06, cobPriority6);
            ChangeBackColor(cobPriority6, VAR_NAME.Cnt_UCPTnvPriority06);
        }

        #endregion

        #region UCPTnvPriority07

        private void cobPriority7_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority07);
        }
        private void cobPriority7_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority07, cobPriority7);
            ChangeBackColor(cobPriority7, VAR_NAME.Cnt_UCPTnvPriority07);
        }

        #endregion

        #region UCPTnvPriority08

        private void cobPriority8_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority08);
        }
        /// <summary>
        /// The last priority combo uses the 08 key and follows the same immediate check and recolor
        /// as the rest.
        /// </summary>
        private void cobPriority8_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority08, cobPriority8);
            ChangeBackColor(cobPriority8, VAR_NAME.Cnt_UCPTnvPriority08);
        }

        #endregion
        #endregion

        #endregion
    }
}
