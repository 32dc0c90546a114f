/*
 * Event handlers that connect the form's combo boxes, switches and text boxes to the shared hClass
 * helper, each keyed by a VAR_NAME constant naming one value. Each Enter handler writes
 * hClass.DescribeText for its key into the shared txbInfoNode box, so that box shows the text for
 * the control that last gained focus or, for switches, was last clicked. Combo boxes and switches
 * hand a change to hClass.CheckInput at once and then recolour the control with ChangeBackColor or
 * ChangeForeColor. Text boxes hand their text over on Leave or on the Enter key, and most of them
 * recolour in Validating. Double-clicking a setting box passes the box and its key to
 * hClass.ShowSetDlg.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Echelon.Plugins.Framework.LonReflection;
using LNSPlugin0 = Echelon.Plugins.Framework;
using LNS_DB = Echelon.Plugins.Framework.LonReflection.clsPluginData;
using Microsoft.Win32;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPlugin2
{
  public partial class MoCoControl : MoCoInterface
  {
    /// <summary>
    /// Puts the priority 9 description into the shared txbInfoNode box when the combo box gains
    /// focus; it replaces whatever text the previously focused control left there.
    /// </summary>
    void cobPriority9_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority09);
    }
    
    /// <summary>
    /// SelectedIndexChanged also fires when the index is set from code, so this runs for
    /// programmatic changes too. Both calls must use the same key, Cnt_UCPTnvPriority09, so the
    /// colour reflects the value that was just checked.
    /// </summary>
    void cobPriority9_SelectedIndexChanged(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority09, cobPriority9);
      ChangeBackColor(cobPriority9,
                      VAR_NAME.Cnt_UCPTnvPriority09);
    }
    
    /// <summary>
    /// Same pattern as priority 9. The number in each combo box name matches the number in its key
    /// for every box from 9 to 15, for example cobPriority10 → Cnt_UCPTnvPriority10.
    /// </summary>
    void cobPriority10_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority10);
    }
    
    /// <summary>
    /// CheckInput runs first and ChangeBackColor second, as in every combo box handler here.
    /// </summary>
    void cobPriority10_SelectedIndexChanged(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority10, cobPriority10);
      ChangeBackColor(cobPriority10,
                      VAR_NAME.Cnt_UCPTnvPriority10);
    }
    
    /// <summary>
    /// A new priority box needs an Enter and a SelectedIndexChanged handler like this pair, both
    /// with its own key.
    /// </summary>
    void cobPriority11_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority11);
    }
    
    /// <summary>
    /// Forwards the new selection of cobPriority11 and recolours its background.
    /// </summary>
    void cobPriority11_SelectedIndexChanged(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority11, cobPriority11);
      ChangeBackColor(cobPriority11,
                      VAR_NAME.Cnt_UCPTnvPriority11);
    }
    
    /// <summary>
    /// Shows the priority 12 description when the box gains focus.
    /// </summary>
    void cobPriority12_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority12);
    }
    
    /// <summary>
    /// Forwards the cobPriority12 selection, then recolours the box against the same key.
    /// </summary>
    void cobPriority12_SelectedIndexChanged(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority12, cobPriority12);
      ChangeBackColor(cobPriority12,
                      VAR_NAME.Cnt_UCPTnvPriority12);
    }
    
    /// <summary>
    /// Shows the priority 13 description on focus.
    /// </summary>
    void cobPriority13_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority13);
    }
    
    /// <summary>
    /// Forwards the cobPriority13 selection and updates its back colour.
    /// </summary>
    void cobPriority13_SelectedIndexChanged(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority13, cobPriority13);
      ChangeBackColor(cobPriority13,
                      VAR_NAME.Cnt_UCPTnvPriority13);
    }
    
    /// <summary>
    /// Shows the priority 14 description on focus.
    /// </summary>
    void cobPriority14_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority14);
    }
    
    /// <summary>
    /// Forwards the cobPriority14 selection and updates its back colour.
    /// </summary>
    void cobPriority14_SelectedIndexChanged(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority14, cobPriority14);
      ChangeBackColor(cobPriority14,
                      VAR_NAME.Cnt_UCPTnvPriority14);
    }
    
    /// <summary>
    /// Shows the priority 15 description on focus. This is the last priority combo box handled
    /// here.
    /// </summary>
    void cobPriority15_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority15);
    }
    
    /// <summary>
    /// Forwards the cobPriority15 selection and updates its back colour.
    /// </summary>
    void cobPriority15_SelectedIndexChanged(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority15, cobPriority15);
      ChangeBackColor(cobPriority15,
                      VAR_NAME.Cnt_UCPTnvPriority15);
    }
    
    /// <summary>
    /// Shows the auto mode description when the switch gains focus. Switches use this Enter/Click
    /// pair rather than a selection or Leave event.
    /// </summary>
    void swtAutoMode_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviAutoMode);
    }
    
    /// <summary>
    /// Click sets the info text itself instead of depending on Enter having run. It then hands the
    /// switch to CheckInput and recolours it with ChangeForeColor; switches change their fore
    /// colour, while combo and text boxes change their back colour.
    /// </summary>
    void swtAutoMode_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviAutoMode);
      hClass.CheckInput(VAR_NAME.Cnt_nviAutoMode, swtAutoMode);
      ChangeForeColor(swtAutoMode,
                      VAR_NAME.Cnt_nviAutoMode);
    }
    
    /// <summary>
    /// Shows the dawn description on focus.
    /// </summary>
    void swtDawn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviDawn);
    }
    
    /// <summary>
    /// Same three steps as the auto mode switch: describe, CheckInput, then ChangeForeColor, all
    /// with Cnt_nviDawn.
    /// </summary>
    void swtDawn_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviDawn);
      hClass.CheckInput(VAR_NAME.Cnt_nviDawn, swtDawn);
      ChangeForeColor(swtDawn,
                      VAR_NAME.Cnt_nviDawn);
    }
    
    /// <summary>
    /// Shows the dusk description on focus.
    /// </summary>
    void swtDusk_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviDusk);
    }
    
    /// <summary>
    /// Describes, checks and recolours the dusk switch on each click.
    /// </summary>
    void swtDusk_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviDusk);
      hClass.CheckInput(VAR_NAME.Cnt_nviDusk, swtDusk);
      ChangeForeColor(swtDusk,
                      VAR_NAME.Cnt_nviDusk);
    }
    
    /// <summary>
    /// Shows the frost description on focus.
    /// </summary>
    void swtFrost_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost);
    }
    
    /// <summary>
    /// Describes, checks and recolours the frost switch on each click.
    /// </summary>
    void swtFrost_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost);
      hClass.CheckInput(VAR_NAME.Cnt_nviFrost, swtFrost);
      ChangeForeColor(swtFrost,
                      VAR_NAME.Cnt_nviFrost);
    }
    
    /// <summary>
    /// Shows the glare description on focus.
    /// </summary>
    void swtGlare_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviGlare);
    }
    
    /// <summary>
    /// Describes, checks and recolours the glare switch on each click.
    /// </summary>
    void swtGlare_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviGlare);
      hClass.CheckInput(VAR_NAME.Cnt_nviGlare, swtGlare);
      ChangeForeColor(swtGlare,
                      VAR_NAME.Cnt_nviGlare);
    }
    
    /// <summary>
    /// Shows the global control description when the text box gains focus; the text itself is not
    /// touched here.
    /// </summary>
    void txbGlobalContrlIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviGlobalCtrl);
    }
    
    /// <summary>
    /// Hands the typed text to CheckInput when focus moves away. KeyDown also calls this handler on
    /// the Enter key, so pressing Enter and then tabbing out calls CheckInput twice for the same
    /// text.
    /// </summary>
    void txbGlobalContrlIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviGlobalCtrl, txbGlobalContrlIn);
    }
    
    /// <summary>
    /// Lets the Enter key commit the text without moving focus. The KeyEventArgs is passed on as
    /// EventArgs, which it derives from. e.Handled stays false, so the key is still processed
    /// normally, and any other key does nothing here.
    /// </summary>
    void txbGlobalContrlIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbGlobalContrlIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Raised after Leave when focus moves to a control whose CausesValidation is true. It never
    /// sets e.Cancel, so focus is never held in the box. Pressing Enter does not raise it, so after
    /// Enter the colour changes only once the box is left.
    /// </summary>
    void txbGlobalContrlIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbGlobalContrlIn,
                      VAR_NAME.Cnt_nviGlobalCtrl);
    }
    
    /// <summary>
    /// Shows the group control description on focus.
    /// </summary>
    void txbGroupControlIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviGroupCtrl);
    }
    
    /// <summary>
    /// Hands the group control text to CheckInput on leaving, or on the Enter key through KeyDown.
    /// </summary>
    void txbGroupControlIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviGroupCtrl, txbGroupControlIn);
    }
    
    /// <summary>
    /// Enter key routes to the Leave handler; the key is not marked handled.
    /// </summary>
    void txbGroupControlIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbGroupControlIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the box after Leave has run CheckInput, because WinForms raises Leave before
    /// Validating.
    /// </summary>
    void txbGroupControlIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbGroupControlIn,
                      VAR_NAME.Cnt_nviGroupCtrl);
    }
    
    /// <summary>
    /// Shows the ice reset description on focus.
    /// </summary>
    void swtIceReset_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIceReset);
    }
    
    /// <summary>
    /// Describes, checks and recolours the ice reset switch on each click.
    /// </summary>
    void swtIceReset_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIceReset);
      hClass.CheckInput(VAR_NAME.Cnt_nviIceReset, swtIceReset);
      ChangeForeColor(swtIceReset,
                      VAR_NAME.Cnt_nviIceReset);
    }
    
    /// <summary>
    /// Shows the illumination level description on focus.
    /// </summary>
    void txbIllumlevelIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIllumLev);
    }
    
    /// <summary>
    /// Hands the illumination level text to CheckInput on leaving or on the Enter key.
    /// </summary>
    void txbIllumlevelIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviIllumLev, txbIllumlevelIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler while focus stays in the box.
    /// </summary>
    void txbIllumlevelIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbIllumlevelIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the illumination box; validation is never cancelled.
    /// </summary>
    void txbIllumlevelIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbIllumlevelIn, VAR_NAME.Cnt_nviIllumLev);
    }
    
    /// <summary>
    /// Shows the indoor humidity description on focus.
    /// </summary>
    void txbIndoorRHIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIndoorRH);
    }
    
    /// <summary>
    /// Hands the indoor humidity text to CheckInput.
    /// </summary>
    void txbIndoorRHIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviIndoorRH, txbIndoorRHIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbIndoorRHIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbIndoorRHIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the indoor humidity box during validation.
    /// </summary>
    void txbIndoorRHIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbIndoorRHIn,
                      VAR_NAME.Cnt_nviIndoorRH);
    }
    
    /// <summary>
    /// Shows the indoor temperature description on focus.
    /// </summary>
    void txbInTempIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTemp);
    }
    
    /// <summary>
    /// Hands the indoor temperature text to CheckInput.
    /// </summary>
    void txbInTempIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviInTemp, txbInTempIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbInTempIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbInTempIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the indoor temperature box during validation.
    /// </summary>
    void txbInTempIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbInTempIn,
                      VAR_NAME.Cnt_nviInTemp);
    }
    
    /// <summary>
    /// Shows the description for the high indoor temperature switch on focus.
    /// </summary>
    void swtInTempHigh_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTempHigh);
    }
    
    /// <summary>
    /// Describes, checks and recolours the switch on each click.
    /// </summary>
    void swtInTempHigh_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTempHigh);
      hClass.CheckInput(VAR_NAME.Cnt_nviInTempHigh, swtInTempHigh);
      ChangeForeColor(swtInTempHigh,
                      VAR_NAME.Cnt_nviInTempHigh);
    }
    
    /// <summary>
    /// Shows the local control description on focus.
    /// </summary>
    void txbLocalControlIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviLocalCtrl);
    }
    
    /// <summary>
    /// Hands the local control text to CheckInput.
    /// </summary>
    void txbLocalControlIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviLocalCtrl, txbLocalControlIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbLocalControlIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbLocalControlIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the local control box during validation.
    /// </summary>
    void txbLocalControlIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbLocalControlIn,
                      VAR_NAME.Cnt_nviLocalCtrl);
    }
    
    /// <summary>
    /// Shows the maintenance description on focus; the key is spelled Cnt_nviMaintnce.
    /// </summary>
    void swtMaintenance_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviMaintnce);
    }
    
    /// <summary>
    /// Describes, checks and recolours the maintenance switch on each click.
    /// </summary>
    void swtMaintenance_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviMaintnce);
      hClass.CheckInput(VAR_NAME.Cnt_nviMaintnce, swtMaintenance);
      ChangeForeColor(swtMaintenance,
                      VAR_NAME.Cnt_nviMaintnce);
    }
    
    /// <summary>
    /// Shows the occupancy command description on focus.
    /// </summary>
    void txbOccManContrIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOccManCmd);
    }
    
    /// <summary>
    /// Hands the occupancy command text to CheckInput.
    /// </summary>
    void txbOccManContrIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviOccManCmd, txbOccManContrIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbOccManContrIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbOccManContrIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the occupancy command box during validation.
    /// </summary>
    void txbOccManContrIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbOccManContrIn,
                      VAR_NAME.Cnt_nviOccManCmd);
    }
    
    /// <summary>
    /// Shows the occupancy sensor description on focus.
    /// </summary>
    void txbOccSensorIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOccSensor);
    }
    
    /// <summary>
    /// Hands the occupancy sensor text to CheckInput.
    /// </summary>
    void txbOccSensorIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviOccSensor, txbOccSensorIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbOccSensorIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbOccSensorIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the occupancy sensor box during validation.
    /// </summary>
    void txbOccSensorIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbOccSensorIn,
                      VAR_NAME.Cnt_nviOccSensor);
    }
    
    /// <summary>
    /// Shows the outdoor humidity description on focus.
    /// </summary>
    void txbOutdoorRHIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOutdoorRH);
    }
    
    /// <summary>
    /// Hands the outdoor humidity text to CheckInput.
    /// </summary>
    void txbOutdoorRHIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviOutdoorRH, txbOutdoorRHIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbOutdoorRHIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbOutdoorRHIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the outdoor humidity box during validation.
    /// </summary>
    void txbOutdoorRHIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbOutdoorRHIn,
                      VAR_NAME.Cnt_nviOutdoorRH);
    }
    
    /// <summary>
    /// Shows the outdoor temperature description on focus.
    /// </summary>
    void txbOutTemperatureIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOutTemp);
    }
    
    /// <summary>
    /// Hands the outdoor temperature text to CheckInput.
    /// </summary>
    void txbOutTemperatureIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviOutTemp, txbOutTemperatureIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbOutTemperatureIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbOutTemperatureIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the outdoor temperature box during validation.
    /// </summary>
    void txbOutTemperatureIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbOutTemperatureIn,
                      VAR_NAME.Cnt_nviOutTemp);
    }
    
    /// <summary>
    /// Shows the override description on focus.
    /// </summary>
    void swtOverride_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOverride);
    }
    
    /// <summary>
    /// Describes, checks and recolours the override switch on each click.
    /// </summary>
    void swtOverride_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOverride);
      hClass.CheckInput(VAR_NAME.Cnt_nviOverride, swtOverride);
      ChangeForeColor(swtOverride,
                      VAR_NAME.Cnt_nviOverride);
    }
    
    /// <summary>
    /// Shows the rain description on focus.
    /// </summary>
    void swtRain_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviRain);
    }
    
    /// <summary>
    /// Describes, checks and recolours the rain switch on each click.
    /// </summary>
    void swtRain_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviRain);
      hClass.CheckInput(VAR_NAME.Cnt_nviRain, swtRain);
      ChangeForeColor(swtRain,
                      VAR_NAME.Cnt_nviRain);
    }
    
    /// <summary>
    /// Shows the scene description on focus.
    /// </summary>
    void txbSceneIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene);
    }
    
    /// <summary>
    /// Hands the scene text to CheckInput.
    /// </summary>
    void txbSceneIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviScene, txbSceneIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbSceneIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbSceneIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the scene box during validation.
    /// </summary>
    void txbSceneIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbSceneIn, VAR_NAME.Cnt_nviScene);
    }
    
    /// <summary>
    /// Shows the set maintenance description on focus.
    /// </summary>
    void txbSetMaintenance_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSetMaint);
    }
    
    /// <summary>
    /// Hands the set maintenance text to CheckInput.
    /// </summary>
    void txbSetMaintenance_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviSetMaint, txbSetMaintenance);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbSetMaintenance_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbSetMaintenance_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the set maintenance box during validation.
    /// </summary>
    void txbSetMaintenance_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbSetMaintenance,
                      VAR_NAME.Cnt_nviSetMaint);
    }
    
    /// <summary>
    /// Shows the set override description on focus.
    /// </summary>
    void txbSetOverrideIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSetOverrd);
    }
    
    /// <summary>
    /// Hands the set override text to CheckInput.
    /// </summary>
    void txbSetOverrideIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviSetOverrd, txbSetOverrideIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbSetOverrideIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbSetOverrideIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Recolours the set override box during validation; this is the last text box here with a
    /// Validating handler.
    /// </summary>
    void txbSetOverrideIn_Validating(object sender, CancelEventArgs e)
    {
      ChangeBackColor(txbSetOverrideIn,
                      VAR_NAME.Cnt_nviSetOverrd);
    }
    
    /// <summary>
    /// For this box and the sun, term load, wind and output boxes that follow, the handlers here
    /// pass text to CheckInput but make no ChangeBackColor or ChangeForeColor call.
    /// </summary>
    void txbSunAzimuthIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunAzimuth);
    }
    
    /// <summary>
    /// Hands the sun azimuth text to CheckInput on leaving or on the Enter key.
    /// </summary>
    void txbSunAzimuthIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviSunAzimuth, txbSunAzimuthIn);
    }
    
    /// <summary>
    /// Enter key commits the text through the Leave handler.
    /// </summary>
    void txbSunAzimuthIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbSunAzimuthIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Shows the sun elevation description on focus; the key is spelled Cnt_nviSunElevatn.
    /// </summary>
    void txbSunElevationIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunElevatn);
    }
    
    /// <summary>
    /// Hands the sun elevation text to CheckInput.
    /// </summary>
    void txbSunElevationIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviSunElevatn, txbSunElevationIn);
    }
    
    void txbSunElevationIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbSunElevationIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Shows the global radiation description on focus.
    /// </summary>
    void txbSunGlobalRadIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunGlobRad);
    }
    
    /// <summary>
    /// Hands the global radiation text to CheckInput.
    /// </summary>
    void txbSunGlobalRadIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviSunGlobRad, txbSunGlobalRadIn);
    }
    
    void txbSunGlobalRadIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbSunGlobalRadIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Shows the sun lux description on focus.
    /// </summary>
    void txbSunLuxIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux);
    }
    
    /// <summary>
    /// Hands the sun lux text to CheckInput.
    /// </summary>
    void txbSunLuxIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviSunLux, txbSunLuxIn);
    }
    
    void txbSunLuxIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbSunLuxIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Shows the terminal load description on focus.
    /// </summary>
    void txbTermLoadIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviTermLoad);
    }
    
    /// <summary>
    /// Hands the terminal load text to CheckInput.
    /// </summary>
    void txbTermLoadIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviTermLoad, txbTermLoadIn);
    }
    
    void txbTermLoadIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbTermLoadIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Shows the wind direction description on focus.
    /// </summary>
    void txbWindDirIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindDir);
    }
    
    /// <summary>
    /// Hands the wind direction text to CheckInput.
    /// </summary>
    void txbWindDirIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviWindDir, txbWindDirIn);
    }
    
    void txbWindDirIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbWindDirIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Shows the window contact description on focus.
    /// </summary>
    void swtWindowContact_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindowCont);
    }
    
    /// <summary>
    /// Describes, checks and recolours the window contact switch on each click.
    /// </summary>
    void swtWindowContact_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindowCont);
      hClass.CheckInput(VAR_NAME.Cnt_nviWindowCont, swtWindowContact);
      ChangeForeColor(swtWindowContact,
                      VAR_NAME.Cnt_nviWindowCont);
    }
    
    /// <summary>
    /// Shows the wind speed description on focus.
    /// </summary>
    void txbWindSpeedIn_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindSpeed);
    }
    
    /// <summary>
    /// Hands the wind speed text to CheckInput.
    /// </summary>
    void txbWindSpeedIn_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nviWindSpeed, txbWindSpeedIn);
    }
    
    void txbWindSpeedIn_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbWindSpeedIn_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// The Cnt_nvoSetting and Cnt_nvoStatus boxes follow the same Enter, Leave and Enter-key
    /// pattern as the nvi input boxes above.
    /// </summary>
    void txbSettingOut_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nvoSetting);
    }
    
    /// <summary>
    /// Hands the setting text to CheckInput.
    /// </summary>
    void txbSettingOut_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nvoSetting, txbSettingOut);
    }
    
    void txbSettingOut_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbSettingOut_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Shows the status description on focus.
    /// </summary>
    void txbStatusOut_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nvoStatus);
    }
    
    /// <summary>
    /// Hands the status text to CheckInput.
    /// </summary>
    void txbStatusOut_Leave(object sender, EventArgs e)
    {
      hClass.CheckInput(VAR_NAME.Cnt_nvoStatus, txbStatusOut);
    }
    
    void txbStatusOut_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.Enter )
      {
        txbStatusOut_Leave(sender, e);
      }
    }
    
    /// <summary>
    /// Uses the switch pattern despite its different prefix. Its key,
    /// Cnt_nviSunLux_UCPToffAngleUse, joins a variable name with a second part, like the keys used
    /// by the double-click boxes below.
    /// </summary>
    void mesSunOffAngleUsed_Enter(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse);
    }
    
    /// <summary>
    /// Describes, checks and recolours mesSunOffAngleUsed on each click, with the same key in all
    /// three calls.
    /// </summary>
    void mesSunOffAngleUsed_Click(object sender, EventArgs e)
    {
      txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse);
      hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse, mesSunOffAngleUsed);
      ChangeForeColor(mesSunOffAngleUsed,
                      VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse);
    }
    
    /// <summary>
    /// Double-click is the only handler here for txbDefaultSetting. The box itself, its key and a
    /// single-space string go to hClass.ShowSetDlg, and nothing here reads or writes the box text.
    /// </summary>
    void txbDefaultSetting_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbDefaultSetting, VAR_NAME.Cnt_SCPTdefaultSetting, " ");
    }
    
    /// <summary>
    /// Opens the same dialog call for the default position key; every double-click handler passes
    /// the same " " third argument.
    /// </summary>
    void txbDefaultPosition_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbDefaultPosition , VAR_NAME.Cnt_UCPTdefaultPos, " ");
    }
    
    /// <summary>
    /// The position keys carry numbered suffixes: maintPos15 here, overrdPos14, windPos7,
    /// dawnPos11, duskPos12, glarePos13, sunOffPos16, sunPos10, rainPos8 and frostPos9 in the
    /// handlers below.
    /// </summary>
    void txbMaintenanceStatePosition_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbMaintenanceStatePosition, VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15, " ");
    }
    
    /// <summary>
    /// Opens the dialog for the override position key.
    /// </summary>
    void txbOverridePositionPos_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbOverridePositionPos, VAR_NAME.Cnt_nviOverride_UCPToverrdPos14, " ");
    }
    
    /// <summary>
    /// The wind position key belongs to the wind speed variable (Cnt_nviWindSpeed_...), while
    /// txbWindOrientation below uses a wind direction key.
    /// </summary>
    void txbWindPosition_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbWindPosition, VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7, " ");
    }
    
    /// <summary>
    /// Opens the dialog for the wind direction orientation key.
    /// </summary>
    void txbWindOrientation_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbWindOrientation, VAR_NAME.Cnt_nviWindDir_SCPTorientation, " ");
    }
    
    /// <summary>
    /// Opens the dialog for the dawn position key.
    /// </summary>
    void txbDawnPosition_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbDawnPosition, VAR_NAME.Cnt_nviDawn_UCPTdawnPos11, " ");
    }
    
    /// <summary>
    /// Opens the dialog for the dusk position key.
    /// </summary>
    void txbDuskPosition_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbDuskPosition, VAR_NAME.Cnt_nviDusk_UCPTduskPos12, " ");
    }
    
    /// <summary>
    /// Opens the dialog for the glare position key.
    /// </summary>
    void txbGlarePosition_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbGlarePosition, VAR_NAME.Cnt_nviGlare_UCPTglarePos13, " ");
    }
    
    /// <summary>
    /// The sun off and sun position boxes both use keys under Cnt_nviSunLux_, with different
    /// suffixes.
    /// </summary>
    void txbSunOffPosition_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbSunOffPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16, " ");
    }
    
    /// <summary>
    /// Opens the dialog for the sun position key.
    /// </summary>
    void txbSunPosition_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbSunPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunPos10, " ");
    }
    
    /// <summary>
    /// Opens the dialog for the rain position key.
    /// </summary>
    void txbRainPosition_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbRainPosition, VAR_NAME.Cnt_nviRain_UCPTrainPos8, " ");
    }
    
    /// <summary>
    /// Opens the dialog for the frost position key.
    /// </summary>
    void txbFrostPosition_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbFrostPosition, VAR_NAME.Cnt_nviFrost_UCPTfrostPos9, " ");
    }
    
    /// <summary>
    /// Scene box n maps to a Cnt_nviScene_ key ending in n+1: txbScene0 uses UCPTlocalIP1,
    /// txbScene3 uses UCPTscenePos4, and txbScene10 uses UCPTdawnPos11.
    /// </summary>
    void txbScene0_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene0, VAR_NAME.Cnt_nviScene_UCPTlocalIP1, " ");
    }
    
    /// <summary>
    /// Opens the dialog for scene key 2.
    /// </summary>
    void txbScene1_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene1, VAR_NAME.Cnt_nviScene_UCPTscenePos2, " ");
    }
    
    /// <summary>
    /// Opens the dialog for scene key 3.
    /// </summary>
    void txbScene2_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene2, VAR_NAME.Cnt_nviScene_UCPTscenePos3, " ");
    }
    
    /// <summary>
    /// Opens the dialog for scene key 4.
    /// </summary>
    void txbScene3_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene3, VAR_NAME.Cnt_nviScene_UCPTscenePos4, " ");
    }
    
    /// <summary>
    /// Opens the dialog for scene key 5.
    /// </summary>
    void txbScene4_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene4, VAR_NAME.Cnt_nviScene_UCPTscenePos5, " ");
    }
    
    /// <summary>
    /// Opens the dialog for scene key 6, the last one named scenePos.
    /// </summary>
    void txbScene5_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene5, VAR_NAME.Cnt_nviScene_UCPTscenePos6, " ");
    }
    
    /// <summary>
    /// From txbScene6 on, the keys keep the n+1 suffix but reuse the position names windPos7 to
    /// dawnPos11. They remain Cnt_nviScene_ keys, with different names from
    /// Cnt_nviWindSpeed_UCPTwindPos7 and the other position keys used above.
    /// </summary>
    void txbScene6_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene6, VAR_NAME.Cnt_nviScene_UCPTwindPos7, " ");
    }
    
    /// <summary>
    /// Opens the dialog for scene key 8, named rainPos8.
    /// </summary>
    void txbScene7_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene7, VAR_NAME.Cnt_nviScene_UCPTrainPos8, " ");
    }
    
    /// <summary>
    /// Opens the dialog for scene key 9, named frostPos9.
    /// </summary>
    void txbScene8_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene8, VAR_NAME.Cnt_nviScene_UCPTfrostPos9, " ");
    }
    
    /// <summary>
    /// Opens the dialog for scene key 10, named sunPos10.
    /// </summary>
    void txbScene9_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene9, VAR_NAME.Cnt_nviScene_UCPTsunPos10, " ");
    }
    
    /// <summary>
    /// Opens the dialog for scene key 11, the highest scene index handled here.
    /// </summary>
    void txbScene10_DoubleClick(object sender, EventArgs e)
    {
      hClass.ShowSetDlg(txbScene10, VAR_NAME.Cnt_nviScene_UCPTdawnPos11, " ");
    }
  }
}
