/*
 * Three layered base forms. BaseForm sets DialogResult to None. When an entry assembly, an
 * application context and a resource provider are all present, it also centers the form on its
 * parent and takes the application icon. DialogBaseForm adds a bottom-right OK/Cancel/Help bar
 * whose OK and Cancel handlers let subclasses stop the close through a CancelEventArgs.
 * DialogStatusBaseForm adds a status strip with one label. Constructors run base first, so each
 * level's InitializeComponent adds its controls to the previous level's layout.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;
using System.Reflection;

namespace MeldaTra.UI.Template
{
  /// <summary>
  /// BaseForm — Klasse aus welchen alle Forms (Windows Forms) in der Applikation abgeleitet sein muessen!
  /// </summary>
  public class BaseForm : Form, ISupportInitialize
  {
    // #################################################################################
    protected IBCFAppContext AppContext;
    protected Form Caller;

    protected bool IsDataChanged;
    protected bool IsInitialized;

    protected IBCRResourcesProvider ResMan;

    public BaseForm()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      //————————————————————————
      DialogResult = DialogResult.None;

      // With no managed entry assembly the constructor stops here, leaving the default start
      // position and icon.
      if (Assembly.GetEntryAssembly() == null)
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
        // Without a resource provider neither StartPosition nor Icon is changed, since the icon
        // comes from it.
        if (ResMan == null)
          return;

        //————————————————————
        //— Diese Form immer in der Mitte des Clients
        StartPosition = FormStartPosition.CenterParent;
        //————————————————————
        Icon = ResMan.GetApplicationIcon();
      }

    }

    #region ISupportInitialize

    /// <summary>
    /// IsInitialized is false until EndInit runs. DialogBaseForm and DialogStatusBaseForm call
    /// BeginInit and EndInit around their InitializeComponent bodies, so for those forms the flag
    /// is true once construction finishes. Overrides must call base to keep that.
    /// </summary>
    public virtual void BeginInit()
    {
      IsInitialized = false;
    }

    public virtual void EndInit()
    {
      IsInitialized = true;
    }

    #endregion

    // #################################################################################

    #region Windows Form Designer generated code
    private IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(306, 74);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "BaseForm";
      this.ShowInTaskbar = false;
      this.Text = "BaseForm";
      this.ResumeLayout(false);
    }
    #endregion
  }

  public class DialogBaseForm : BaseForm
  {
    // #################################################################################
    protected internal Panel panButtonHost;
    protected internal Button butHelp;
    protected internal Button butCancel;
    protected internal Button butOk;
    private IContainer components = null;

    protected Panel panButtons;

    /// <summary>
    /// Raised from the OK and Cancel click handlers. A subscriber sets Cancel to true to keep the
    /// dialog open.
    /// </summary>
    protected event EventHandler<System.ComponentModel.CancelEventArgs> OkButtonClicked;
    protected event EventHandler<System.ComponentModel.CancelEventArgs> CancelButtonClicked;

    public DialogBaseForm()
    {
      InitializeComponent();
    }
    /// <summary>
    /// butOk carries DialogResult.OK, so clicking it sets the form's DialogResult, and a modal
    /// dialog closes after the click. Example: a validation handler sets args.Cancel = true,
    /// DialogResult goes back to None, and the dialog stays shown.
    /// </summary>
    private void ButOkClick(object sender, EventArgs e)
    {
      var OkClicked = OkButtonClicked;
      var args = new System.ComponentModel.CancelEventArgs();
      OkClicked?.Invoke(this, args);
      if (args.Cancel)
        DialogResult = DialogResult.None;
    }
    private void ButCancelClick(object sender, EventArgs e)
    {
      var CancelClicked = CancelButtonClicked;
      var args = new System.ComponentModel.CancelEventArgs();
      CancelClicked?.Invoke(this, args);
      if (args.Cancel)
        DialogResult = DialogResult.None;
    }
    /// <summary>
    /// Passes a fresh CancelEventArgs to the form's OnHelpButtonClicked, which raises
    /// HelpButtonClicked. Any Cancel a handler sets is not read here.
    /// </summary>
    private void ButHelpClick(object sender, EventArgs e)
    {
      OnHelpButtonClicked(new System.ComponentModel.CancelEventArgs());
    }

    #region Properties
    protected Button ButtonOK { get { return butOk; } }

    protected Button ButtonCancel { get { return butCancel; } }

    protected Button ButtonHelp { get { return butHelp; } }

    /// <summary>
    /// Windows closes the dialog for the OK button's DialogResult after the button's Click handlers; Mono
    /// raises that close of a modal dialog at once, before them. True during such an early close (Mono only).
    /// </summary>
    protected bool IsOkCloseBeforeClick { get { return Modal && DialogResult == DialogResult.OK && Type.GetType("Mono.Runtime") != null; } }
    #endregion


    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Each level disposes only its own private components container, then chains to the base
      // Dispose.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogBaseForm));
      this.panButtonHost = new System.Windows.Forms.Panel();
      this.panButtons = new System.Windows.Forms.Panel();
      this.butHelp = new System.Windows.Forms.Button();
      this.butCancel = new System.Windows.Forms.Button();
      this.butOk = new System.Windows.Forms.Button();
      this.panButtonHost.SuspendLayout();
      this.panButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // panButtonHost
      // 
      this.panButtonHost.Controls.Add(this.panButtons);
      this.panButtonHost.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panButtonHost.Location = new System.Drawing.Point(0, 46);
      this.panButtonHost.Name = "panButtonHost";
      this.panButtonHost.Size = new System.Drawing.Size(398, 34);
      this.panButtonHost.TabIndex = 14;
      // 
      // panButtons
      // 
      this.panButtons.Controls.Add(this.butHelp);
      this.panButtons.Controls.Add(this.butCancel);
      this.panButtons.Controls.Add(this.butOk);
      this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
      this.panButtons.Location = new System.Drawing.Point(156, 0);
      this.panButtons.Name = "panButtons";
      this.panButtons.Size = new System.Drawing.Size(242, 34);
      this.panButtons.TabIndex = 15;
      // 
      // butHelp
      // 
      this.butHelp.Image = ((System.Drawing.Image)(resources.GetObject("butHelp.Image")));
      this.butHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.butHelp.Location = new System.Drawing.Point(196, 5);
      this.butHelp.Name = "butHelp";
      this.butHelp.Size = new System.Drawing.Size(40, 24);
      this.butHelp.TabIndex = 19;
      this.butHelp.Click += new System.EventHandler(this.ButHelpClick);
      // 
      // butCancel
      // 
      this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.butCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.butCancel.Location = new System.Drawing.Point(101, 5);
      this.butCancel.Name = "butCancel";
      this.butCancel.Size = new System.Drawing.Size(88, 24);
      this.butCancel.TabIndex = 18;
      this.butCancel.Text = "Abbrechen";
      this.butCancel.Click += new System.EventHandler(this.ButCancelClick);
      // 
      // butOk
      // 
      this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.butOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.butOk.Location = new System.Drawing.Point(5, 5);
      this.butOk.Name = "butOk";
      this.butOk.Size = new System.Drawing.Size(88, 24);
      this.butOk.TabIndex = 17;
      this.butOk.Text = "OK";
      this.butOk.Click += new System.EventHandler(this.ButOkClick);
      // 
      // DialogBaseForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(398, 80);
      this.Controls.Add(this.panButtonHost);
      this.Name = "DialogBaseForm";
      this.Text = "DialogBaseForm";
      this.panButtonHost.ResumeLayout(false);
      this.panButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }

  public class DialogStatusBaseForm : DialogBaseForm
  {
    // #################################################################################
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel tssl_StatusObjectState;
    private IContainer components = null;

    public DialogStatusBaseForm()
    {
      InitializeComponent();
    }

    #region Properties
    protected string StatusObjectState
    {
      get { return tssl_StatusObjectState.Text; }
      // The label is assigned only when the text differs, so repeated sets with the same state
      // leave it untouched.
      set { if (tssl_StatusObjectState.Text != value) tssl_StatusObjectState.Text = value; }
    }
    #endregion


    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.tssl_StatusObjectState = new System.Windows.Forms.ToolStripStatusLabel();
      this.panButtonHost.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_StatusObjectState});
      this.statusStrip1.Location = new System.Drawing.Point(0, 234);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(631, 22);
      this.statusStrip1.SizingGrip = false;
      this.statusStrip1.TabIndex = 15;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // tssl_StatusObjectState
      // 
      this.tssl_StatusObjectState.Name = "tssl_StatusObjectState";
      this.tssl_StatusObjectState.Size = new System.Drawing.Size(68, 17);
      this.tssl_StatusObjectState.Text = "Unchanged";
      // 
      // DialogStatusBaseForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(631, 256);
      this.Controls.Add(this.statusStrip1);
      this.Name = "DialogStatusBaseForm";
      this.Text = "DialogStatusBaseForm";
      this.Controls.SetChildIndex(this.statusStrip1, 0);
      this.Controls.SetChildIndex(this.panButtonHost, 0);
      this.panButtonHost.ResumeLayout(false);
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
