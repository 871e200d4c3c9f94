/*
 * Shows the access settings page as two group boxes, one holding an access-authority child control
 * and one holding an access-levels child control. AddViewBindings registers the editable fields of
 * both children in the shared binding dictionary under this control. The Load handler swaps the
 * designer's German group captions for resource strings.
 */
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
  public partial class uctrl2311ParamBasicSettingsAccess : CBCUParameterBindingUserControl 
  { 
    public uctrl2311ParamBasicSettingsAccess ()
    {
      InitializeComponent ();           
    }

    private void uctrl2311ParamBasicSettingsAccess_Load(object sender, EventArgs e)
    {
      // When there is no entry assembly the handler returns before localising, so the captions set
      // in InitializeComponent stay as they are.
      if(Assembly.GetEntryAssembly () == null) return;

      UpdateLanguageUI ();
    }
    
    /// <summary>
    /// The parent argument is overwritten, so every binding registered here is keyed to this
    /// control rather than to the caller's container. Two text fields and two check states come
    /// from uctrlAccessAuthority, and the rest come from uctrlAccessLevels.
    /// </summary>
    public override void AddViewBindings (BCUIBindingDictonary bindingDictonary, Control parent)
    {      
      parent = this;

      // txtMPAS
      // txtUPAS
      bindingDictonary.Add (parent, "MPAS", "Text", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessAuthority.txtMPAS);
      bindingDictonary.Add (parent, "UPAS", "Text", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessAuthority.txtUPAS);
      bindingDictonary.Add (parent, "PASP", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessAuthority.chkPASP);
      bindingDictonary.Add (parent, "ZUDI", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessAuthority.chkZudi);

      // Eighteen keys, ZUGR_00 to ZUGR_17, are each bound to the Checked property of the child
      // control with the same two-digit suffix, so adding a level means adding both the control
      // and its line here. OnPropertyChanged writes each toggle to the data source as soon as the
      // property changes.
      bindingDictonary.Add (parent, "ZUGR_00", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_00);
      bindingDictonary.Add (parent, "ZUGR_01", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_01);
      bindingDictonary.Add (parent, "ZUGR_02", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_02);
      bindingDictonary.Add (parent, "ZUGR_03", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_03);
      bindingDictonary.Add (parent, "ZUGR_04", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_04);
      bindingDictonary.Add (parent, "ZUGR_05", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_05);
      bindingDictonary.Add (parent, "ZUGR_06", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_06);
      bindingDictonary.Add (parent, "ZUGR_07", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_07);
      bindingDictonary.Add (parent, "ZUGR_08", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_08);
      bindingDictonary.Add (parent, "ZUGR_09", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_09);
      bindingDictonary.Add (parent, "ZUGR_10", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_10);
      bindingDictonary.Add (parent, "ZUGR_11", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_11);
      bindingDictonary.Add (parent, "ZUGR_12", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_12);
      bindingDictonary.Add (parent, "ZUGR_13", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_13);
      bindingDictonary.Add (parent, "ZUGR_14", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_14);
      bindingDictonary.Add (parent, "ZUGR_15", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_15);
      bindingDictonary.Add (parent, "ZUGR_16", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_16);
      bindingDictonary.Add (parent, "ZUGR_17", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_17);
    }

    /// <summary>
    /// Only the two group-box captions are localised here; this method leaves the text inside the
    /// child controls alone.
    /// </summary>
    protected override void UpdateLanguageUI ()
    {
      grpAccesssAuthorisation.Text = Properties.Resources.AccesssAuthorisation;
      grpAccessLevels.Text = Properties.Resources.AccessLevels;
    }
  }
}
