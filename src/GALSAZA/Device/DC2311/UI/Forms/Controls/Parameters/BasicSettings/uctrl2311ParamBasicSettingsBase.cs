/*
 * Hosts the basic-settings page as four group boxes, each wrapping a child parameter control for
 * USB memory, language, LCD setup or the measurement-menu function keys. AddViewBindings fans out
 * to the children, and the Load handler localises the group captions.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;


namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
  public partial class uctrl2311ParamBasicSettingsBase : CBCUParameterBindingUserControl 
  { 
    public uctrl2311ParamBasicSettingsBase ()
    {
      InitializeComponent ();           
    }

    private void uctrl2311ParamBasicSettings_Load(object sender, EventArgs e)
    {
      if(Assembly.GetEntryAssembly () == null) return;

      UpdateLanguageUI ();
    }

    protected override void UpdateLanguageUI()
    {
      // Layout suspended because controls disapear otherwise after changing language
      SuspendLayout();

      grpBasicSettings.Text = Properties.Resources.Settings;
      grpLanguage.Text = Properties.Resources.OperationLanguage;
      grpLcdSetup.Text = Properties.Resources.LcdSetup;
      grpMeasurementMenueFunctionKeyDefinition.Text = Properties.Resources.MeasurementMenueFunctionKeyDefinition;
      grpUsbMemory.Text = Properties.Resources.USBMemory;

      ResumeLayout();
    }

    #region Public Methods
    public override void AddViewBindings (BCUIBindingDictonary bindingDictonary, Control parent)
    {
      #region parent

      parent = this;

      #endregion parent

      // Each child receives this control as parent, so all four children's bindings are registered
      // under the same owner. A new child control needs its own call here to be bound.
      uctrl2311ParamBasicSettingsFunctionkeys1.AddViewBindings(bindingDictonary, parent);
      uctrl2311ParamBasicSettingsLcdSettings1.AddViewBindings(bindingDictonary, parent);
      uctrl2311ParamBasicSettingsLanguage1.AddViewBindings(bindingDictonary, parent);

      uctrl2311ParamBasicSettingsUsbMemory1.AddViewBindings(bindingDictonary, parent);
    }

    /// <summary>
    /// The three groups sit at fixed locations, so hiding them leaves empty space rather than
    /// moving the USB memory group up.
    /// </summary>
    public void DisableBlackboxElements ()
    {
      grpLanguage.Visible = false;
      grpLcdSetup.Visible = false;
      grpMeasurementMenueFunctionKeyDefinition.Visible = false;
    }
    #endregion Methods
  }
}
