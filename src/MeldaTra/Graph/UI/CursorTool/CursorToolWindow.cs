/*
 * Shows a cursor measurement grid with a reference value, the current mouse value, a distance and
 * a unit for X, Y1 and Y2. These labels are data-bound to a CBCGGraphCursorReferenceModel handed
 * in through SetModel, so the labels change when the model raises change notifications. On load
 * the captions are localized and the saved window bounds are applied under the key
 * "CursorToolWindow_Bounds" when an application context exists. The FormClosed handler, wired in
 * InitializeComponent, stores the bounds back under the same key.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Graph.Model; 
using MeldaTra.Resources;
using MeldaTra.UI.Template;


namespace MeldaTra.Graph.UI.CursorTool
{
    

    public partial class CursorToolWindow : BaseForm
    {
        /// <summary>
        /// Model the labels are currently bound to; replaced on each SetModel call.
        /// </summary>
        CBCGGraphCursorReferenceModel _refModel;
        private const string FORM_KEY = "CursorToolWindow";



        public CursorToolWindow()
        {
            this.InitializeComponent();
            // Load is subscribed here, while FormClosed is subscribed inside InitializeComponent.
            this.Load += new System.EventHandler(this.CursorToolWindow_Load);
        }



        private void CursorToolWindow_Load(object sender, EventArgs e)
        {
            // Captions are localized before the stored bounds are applied, so both happen before
            // the window is first shown.
            this.UpdateLanguage();           
            if (this.AppContext != null)
                this.AppContext.UserSettings.SettingsDict.SetWindowsSize("CursorToolWindow_Bounds", "", this);
        }

        private void CursorToolWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The bounds are saved only when an application context is present, as in the load handler.
            if (this.AppContext != null)
                this.AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize("CursorToolWindow_Bounds", this);
        }


        public void UpdateLanguage() 
        {
            // With no entry assembly the method returns early, and the captions keep the texts set
            // in InitializeComponent.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            this.Text = ResMan.GetStringResource("CursorDetermination");

            this.labReference.Text = ResMan.GetStringResource("Reference");
            this.labActual.Text = ResMan.GetStringResource("Actual");
            this.labDistance.Text = ResMan.GetStringResource("Distance");
        }


        public void SetModel(CBCGGraphCursorReferenceModel model) 
        {
            _refModel = model;

            // Holds all fourteen controls that receive bindings below. Clearing them first lets
            // SetModel be called again with another model, because WinForms throws when a second
            // binding targets the same control property.
            var items = new System.Collections.Generic.List<Control>(14) { this.lblXRerefence, this.lblY1Rerefence, this.lblY2Rerefence,
                                                                           this.lblXMouse, this.lblY1Mouse, this.lblY2Mouse,
                                                                           this.lblXDistance, this.lblY1Distance, this.lblY2Distance,
                                                                           this.lblXUnit, this.lblY1Unit, this.lblY2Unit,
                                                                           this.labY1, this.labY2};
            foreach (var item in items)
                item.DataBindings.Clear();

    
            // Formatting is enabled, so a null value shows "- -" and a number is printed with five
            // decimals, e.g. 12.3 becomes "12.30000" with the current culture's decimal separator.
            lblXRerefence.DataBindings.Add("Text", _refModel, "XReference", true, DataSourceUpdateMode.OnValidation, "- -", "0.00000");            
            lblXMouse.DataBindings.Add("Text", _refModel, "XMouse", true, DataSourceUpdateMode.OnValidation, "- -", "0.00000");            
            lblXDistance.DataBindings.Add("Text", _refModel, "XDesistance", true, DataSourceUpdateMode.OnValidation, "- -", "0.00000");
            // Unit text is bound without formatting, so it shows the model value as it is.
            lblXUnit.DataBindings.Add("Text", _refModel, "XUnit", false, DataSourceUpdateMode.OnValidation);

            lblY1Rerefence.DataBindings.Add("Text", _refModel, "Y1Reference", true, DataSourceUpdateMode.OnValidation, "- -", "0.00000");
            lblY1Mouse.DataBindings.Add("Text", _refModel, "Y1Mouse", true, DataSourceUpdateMode.OnValidation, "- -", "0.00000");
            lblY1Distance.DataBindings.Add("Text", _refModel, "Y1Desistance", true, DataSourceUpdateMode.OnValidation, "- -", "0.00000");
            lblY1Unit.DataBindings.Add("Text", _refModel, "Y1Unit", false, DataSourceUpdateMode.OnValidation);

            lblY2Rerefence.DataBindings.Add("Text", _refModel, "Y2Reference", true, DataSourceUpdateMode.OnValidation, "- -", "0.00000");
            lblY2Mouse.DataBindings.Add("Text", _refModel, "Y2Mouse", true, DataSourceUpdateMode.OnValidation, "- -", "0.00000");
            lblY2Distance.DataBindings.Add("Text", _refModel, "Y2Desistance", true, DataSourceUpdateMode.OnValidation, "- -", "0.00000");
            lblY2Unit.DataBindings.Add("Text", _refModel, "Y2Unit", false, DataSourceUpdateMode.OnValidation);

            // The whole Y2 row, caption included, is shown or hidden with IsY2Active. The X row
            // has no Visible binding and stays visible.
            labY2.DataBindings.Add("Visible", _refModel, "IsY2Active", false, DataSourceUpdateMode.OnValidation);
            lblY2Unit.DataBindings.Add("Visible", _refModel, "IsY2Active", false, DataSourceUpdateMode.OnValidation);
            lblY2Mouse.DataBindings.Add("Visible", _refModel, "IsY2Active", false, DataSourceUpdateMode.OnValidation);
            lblY2Distance.DataBindings.Add("Visible", _refModel, "IsY2Active", false, DataSourceUpdateMode.OnValidation);
            lblY2Rerefence.DataBindings.Add("Visible", _refModel, "IsY2Active", false, DataSourceUpdateMode.OnValidation);


            // Same visibility rule as for Y2, driven by IsY1Active.
            labY1.DataBindings.Add("Visible", _refModel, "IsY1Active", false, DataSourceUpdateMode.OnValidation);
            lblY1Unit.DataBindings.Add("Visible", _refModel, "IsY1Active", false, DataSourceUpdateMode.OnValidation);
            lblY1Mouse.DataBindings.Add("Visible", _refModel, "IsY1Active", false, DataSourceUpdateMode.OnValidation);
            lblY1Distance.DataBindings.Add("Visible", _refModel, "IsY1Active", false, DataSourceUpdateMode.OnValidation);
            lblY1Rerefence.DataBindings.Add("Visible", _refModel, "IsY1Active", false, DataSourceUpdateMode.OnValidation);
        }
    }



}
