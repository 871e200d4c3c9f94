using System;
using System.Windows.Forms;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.UI.Template
{
  /// <summary>
  /// Base for user controls. It takes the app context and resource provider from GlobalFactory
  /// once, at construction.
  /// </summary>
  public class BaseUserControl : UserControl
  {
    // #################################################################################
    protected IBCFAppContext AppContext;
    /// <summary>
    /// Stays null when there is no current app context or it offers no IBCRResourcesProvider. Code
    /// using ResMan must allow for that.
    /// </summary>
    protected IBCRResourcesProvider ResMan;


    public BaseUserControl()
    {
      InitializeComponent();

      //—  Nothing to do if we are in the Designer...
      if (DesignMode == true)
        return;

      //— Get the current client
      if (MeldaTra.Factory.GlobalFactory.CurrentAppContext != null)
      {
        //— Get the Contact object
        AppContext = MeldaTra.Factory.GlobalFactory.CurrentAppContext;
        if (AppContext == null)
          return;

        //—  Get the ResMan
        ResMan = AppContext.GetService<IBCRResourcesProvider>();
        if (ResMan == null)
          return;
      }
    }

    // #################################################################################

    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = AutoScaleMode.Font;
    }

    #endregion
  }
}
