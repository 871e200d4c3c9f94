/*
 * Shows a device program's measurement-mode settings as labelled combo boxes and two numeric
 * fields, binds each one to a named parameter, and turns dependent fields on or off as selections
 * change. InitializeComponent builds the controls, sets German default texts and hooks the Load
 * and two SelectedIndexChanged handlers. At run time, Load replaces the label texts with resource
 * strings. A caller then invokes AddViewBindings, which fills the combo boxes from factory lists,
 * registers the bindings and sets the initial enabled state through UpdateEnabled. After that,
 * changes to cboBewa or cboEida re-run UpdateEnabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;



namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
	using Device = GALSAZA.Device;

	public class uctrl2311ParamProgram_MeasurementMode : CBCUParameterBindingUserControl, INotifyPropertyChanged
	{
		private System.ComponentModel.IContainer components;
		public ComboBoxEx cboBewa;
		public NumericUpDownEx numNmes;
		public Label labBewa;
		public Label labNmes;
		public Label labMabe;
		public ComboBoxEx cboMabe;
		public Label labAbbeMin;
		public ComboBoxEx cboAbbeMin;
		public Label labAbbeMax;
		public ComboBoxEx cboAbbeMax;
		public Label labPrue;
		public ComboBoxEx cboPrue;
		public Label labEida;
		public ComboBoxEx cboEida;
		public Label labMiwe;
		public NumericUpDownEx numMiwe;
		public Label labMitt;
		public ComboBoxEx cboMitt;
		public Label labAufl;
		public ComboBoxEx cboAufl;
		public Label labBgrz;
		public ComboBoxEx cboBgrz;
		public Label labKonv;
		public ComboBoxEx cboKonv;
		public Label labMeab;
		public ComboBoxEx cboMeab;
		public Label labMest;
		public ComboBoxEx cboMest;
		public Label labWefe;
		public ComboBoxEx cboWefe;
		public Label labKabe;
		public ComboBoxEx cboKabe;
		public Label labErde;
		public ComboBoxEx cboErde;
	
		public uctrl2311ParamProgram_MeasurementMode()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

        /// <summary>
        /// GetEntryAssembly returns null when the control is hosted from unmanaged code, as in the
        /// designer. In that case the resource lookup is skipped and the labels keep the texts set
        /// in InitializeComponent.
        /// </summary>
        private void uctrl2311ParamProgram_MeasurementMode_Load(object sender, EventArgs e)
        {
            // Überprüfen ob der UserControl im VisualStudioDesignModus ist oder nicht. 
            if (Assembly.GetEntryAssembly() == null)
            {
                // IST IM VisualStudioDesignModus
            }
            else
            {
                // IST NICHT IM VisualStudioDesignModus
                UpdateLanguageUI();
            }
        }

        /// <summary>
        /// Diese Methode wird aufgerufen um die Texte entsprechend der eingestellten Sprache zu aktualisieren
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.ResumeLayout();

            // labErde is not set here, so it keeps its designer text; it is also created hidden.
            labBewa.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeBewa;
            labMabe.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeMabe;
            labAbbeMin.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeAbbeMin;
            labAbbeMax.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeAbbeMax;
            labPrue.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModePrue;
            labEida.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeEida;
            labNmes.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeNmes;
            labMiwe.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeMiwe;
            labMitt.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeMitt;
            labAufl.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeAufl;
            labBgrz.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeBgrz;
            labKonv.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeKonv;
            labMeab.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeMeab;
            labMest.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeMest;
            labWefe.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeWefe;
            labKabe.Text = Device.DC2311.Properties.Resources.UI_UctrlMeasurementModeKabe;
            // The labels are AutoSize, so a new text can change their width; PerformLayout lays
            // the control out again with the new sizes.
            this.PerformLayout();
        }

        /// <summary>
        /// Every combo box gets its data source before any binding is added. A WinForms binding on
        /// SelectedValue needs items with values to match against the bound parameter; the lists
        /// here are typed as BCUIComboBoxDataSourceList&lt;int&gt;.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            BCUIComboBoxDataSourceList<int> datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListBewa();

            cboBewa.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListMabe();

            cboMabe.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListAbbeMin();

            cboAbbeMin.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListAbbeMax();

            cboAbbeMax.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListPrue();

            cboPrue.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListEida();

            cboEida.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListMitt();

            cboMitt.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListAufl();

            cboAufl.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListBgrz();

            cboBgrz.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListKonv();

            cboKonv.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListMeab();

            cboMeab.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListMest();

            cboMest.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListWefe();

            cboWefe.SetDataSource(datasource);

            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListKabe();

            cboKabe.SetDataSource(datasource);

            // cboErde is filled like the others but gets no binding entry below, and it starts
            // hidden.
            datasource = Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListErde();

            cboErde.SetDataSource(datasource);

            // Each entry links a parameter key to a control property. Combo boxes bind
            // SelectedValue and the numeric fields bind Value. OnPropertyChanged writes each
            // change back as soon as the property changes, instead of waiting for validation.
            bindingDictonary.Add(parent, "BEWA", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboBewa);

            bindingDictonary.Add(parent, "MABE", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboMabe);

            bindingDictonary.Add(parent, "ABBE_MIN", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboAbbeMin);

            bindingDictonary.Add(parent, "ABBE_MAX", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboAbbeMax);

            bindingDictonary.Add(parent, "PRUE", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboPrue);

            bindingDictonary.Add(parent, "EIDA", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboEida);

            // NMES is limited by the designer to the range 1 to 20. MIWE has a designer minimum of
            // 1.
            bindingDictonary.Add(parent, "NMES", "Value", DataSourceUpdateMode.OnPropertyChanged, numNmes);

            bindingDictonary.Add(parent, "MIWE", "Value", DataSourceUpdateMode.OnPropertyChanged, numMiwe);

            bindingDictonary.Add(parent, "MITT", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboMitt);

            bindingDictonary.Add(parent, "AUFL", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboAufl);

            bindingDictonary.Add(parent, "BGRZ", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboBgrz);

            bindingDictonary.Add(parent, "KONV", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboKonv);

            bindingDictonary.Add(parent, "MEAB", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboMeab);

            bindingDictonary.Add(parent, "MEST", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboMest);

            bindingDictonary.Add(parent, "WEFE", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboWefe);

            bindingDictonary.Add(parent, "KABE", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboKabe);

            // Called here because the bindings may set the selections while the handlers are not
            // the only path into UpdateEnabled. This way the enabled state matches the loaded
            // values even if no SelectedIndexChanged event fires.
            UpdateEnabled();
        }

        /// <summary>
        /// Chooses the active fields by list position, not by value, so reordering the factory
        /// lists changes which fields are enabled. For example, with cboBewa at index 0, Mabe is
        /// enabled and AbbeMin and AbbeMax are disabled. At index 1 the reverse holds. At -1, with
        /// nothing selected, all three are disabled.
        /// </summary>
        private void UpdateEnabled()
        {
            cboMabe.Enabled = cboBewa.SelectedIndex == 0;
            labMabe.Enabled = cboBewa.SelectedIndex == 0;
            cboAbbeMin.Enabled = cboBewa.SelectedIndex == 1;
            labAbbeMin.Enabled = cboBewa.SelectedIndex == 1;
            cboAbbeMax.Enabled = cboBewa.SelectedIndex == 1;
            labAbbeMax.Enabled = cboBewa.SelectedIndex == 1;

            // numNmes and its label are enabled only when cboEida is at index 2, the third entry
            // in its designer list. Indices 0, 1 and -1 disable them.
            numNmes.Enabled = cboEida.SelectedIndex == 2;
            labNmes.Enabled = cboEida.SelectedIndex == 2;
        }

        /// <summary>
        /// Hooked up in InitializeComponent, so every selection change in cboEida, whether from the
        /// user or from the binding, recomputes the enabled state.
        /// </summary>
        private void cboEida_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        /// <summary>
        /// Hooked up in InitializeComponent, like the cboEida handler, and it does the same
        /// recomputation for cboBewa.
        /// </summary>
        private void cboBewa_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given property name. The null check skips the call when
        /// there are no subscribers, which would otherwise throw.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion


        /// <summary>
        ///  Clean up any resources being used.
        ///  Dispose of any items that are disposable.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only when called from Dispose() rather
            // than from a finalizer. In the finalizer case, managed objects must not be touched.
            if (disposing && (components != null))
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Control.Dispose disposes the child controls in the Controls collection, which covers
            // every label, combo box and numeric field added in InitializeComponent.
            base.Dispose(disposing);
        }

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.cboBewa = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.numNmes = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labBewa = new System.Windows.Forms.Label();
            this.labNmes = new System.Windows.Forms.Label();
            this.labMabe = new System.Windows.Forms.Label();
            this.cboMabe = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labAbbeMin = new System.Windows.Forms.Label();
            this.cboAbbeMin = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labAbbeMax = new System.Windows.Forms.Label();
            this.cboAbbeMax = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labPrue = new System.Windows.Forms.Label();
            this.cboPrue = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labEida = new System.Windows.Forms.Label();
            this.cboEida = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labMiwe = new System.Windows.Forms.Label();
            this.numMiwe = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labMitt = new System.Windows.Forms.Label();
            this.cboMitt = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labAufl = new System.Windows.Forms.Label();
            this.cboAufl = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labBgrz = new System.Windows.Forms.Label();
            this.cboBgrz = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labKonv = new System.Windows.Forms.Label();
            this.cboKonv = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labMeab = new System.Windows.Forms.Label();
            this.cboMeab = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labMest = new System.Windows.Forms.Label();
            this.cboMest = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labWefe = new System.Windows.Forms.Label();
            this.cboWefe = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labKabe = new System.Windows.Forms.Label();
            this.cboKabe = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labErde = new System.Windows.Forms.Label();
            this.cboErde = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.numNmes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMiwe)).BeginInit();
            this.SuspendLayout();
            // 
            // cboBewa
            // 
            this.cboBewa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBewa.FormattingEnabled = true;
            this.cboBewa.Items.AddRange(new object[] {
            "Automatisch",
            "Manuell"});
            this.cboBewa.Location = new System.Drawing.Point(161, 30);
            this.cboBewa.Name = "cboBewa";
            this.cboBewa.Size = new System.Drawing.Size(161, 21);
            this.cboBewa.TabIndex = 3;
            this.cboBewa.SelectedIndexChanged += new System.EventHandler(this.cboBewa_SelectedIndexChanged);
            // 
            // numNmes
            // 
            this.numNmes.DisableMousewheelScrolling = true;
            this.numNmes.FloatValue = 1F;
            this.numNmes.IntValue = 1;
            this.numNmes.Location = new System.Drawing.Point(161, 196);
            this.numNmes.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numNmes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNmes.Name = "numNmes";
            this.numNmes.Size = new System.Drawing.Size(161, 20);
            this.numNmes.TabIndex = 5;
            this.numNmes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labBewa
            // 
            this.labBewa.AutoSize = true;
            this.labBewa.Location = new System.Drawing.Point(15, 33);
            this.labBewa.Name = "labBewa";
            this.labBewa.Size = new System.Drawing.Size(70, 13);
            this.labBewa.TabIndex = 7;
            this.labBewa.Text = "Bereichswahl";
            // 
            // labNmes
            // 
            this.labNmes.AutoSize = true;
            this.labNmes.Location = new System.Drawing.Point(15, 196);
            this.labNmes.Name = "labNmes";
            this.labNmes.Size = new System.Drawing.Size(73, 13);
            this.labNmes.TabIndex = 8;
            this.labNmes.Text = "N Messungen";
            // 
            // labMabe
            // 
            this.labMabe.AutoSize = true;
            this.labMabe.Location = new System.Drawing.Point(15, 60);
            this.labMabe.Name = "labMabe";
            this.labMabe.Size = new System.Drawing.Size(67, 13);
            this.labMabe.TabIndex = 19;
            this.labMabe.Text = "Messbereich";
            // 
            // cboMabe
            // 
            this.cboMabe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMabe.FormattingEnabled = true;
            this.cboMabe.Items.AddRange(new object[] {
            "20 mOhm",
            "200 mOhm",
            "2 Ohm",
            "20 Ohm",
            "200 Ohm",
            "2 kOhm",
            "20 kOhm",
            "200 kOhm"});
            this.cboMabe.Location = new System.Drawing.Point(161, 57);
            this.cboMabe.Name = "cboMabe";
            this.cboMabe.Size = new System.Drawing.Size(161, 21);
            this.cboMabe.TabIndex = 18;
            // 
            // labAbbeMin
            // 
            this.labAbbeMin.AutoSize = true;
            this.labAbbeMin.Location = new System.Drawing.Point(15, 88);
            this.labAbbeMin.Name = "labAbbeMin";
            this.labAbbeMin.Size = new System.Drawing.Size(114, 13);
            this.labAbbeMin.TabIndex = 30;
            this.labAbbeMin.Text = "Minimaler Messbereich";
            // 
            // cboAbbeMin
            // 
            this.cboAbbeMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAbbeMin.FormattingEnabled = true;
            this.cboAbbeMin.Items.AddRange(new object[] {
            "2 mOhm",
            "20 mOhm",
            "200 mOhm",
            "2 Ohm",
            "20 Ohm",
            "200 Ohm",
            "2 kOhm",
            "20 kOhm",
            "200 kOhm"});
            this.cboAbbeMin.Location = new System.Drawing.Point(161, 85);
            this.cboAbbeMin.Name = "cboAbbeMin";
            this.cboAbbeMin.Size = new System.Drawing.Size(161, 21);
            this.cboAbbeMin.TabIndex = 29;
            // 
            // labAbbeMax
            // 
            this.labAbbeMax.AutoSize = true;
            this.labAbbeMax.Location = new System.Drawing.Point(15, 116);
            this.labAbbeMax.Name = "labAbbeMax";
            this.labAbbeMax.Size = new System.Drawing.Size(117, 13);
            this.labAbbeMax.TabIndex = 32;
            this.labAbbeMax.Text = "Maximaler Messbereich";
            // 
            // cboAbbeMax
            // 
            this.cboAbbeMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAbbeMax.FormattingEnabled = true;
            this.cboAbbeMax.Items.AddRange(new object[] {
            "2 mOhm",
            "20 mOhm",
            "200 mOhm",
            "2 Ohm",
            "20 Ohm",
            "200 Ohm",
            "2 kOhm",
            "20 kOhm",
            "200 kOhm"});
            this.cboAbbeMax.Location = new System.Drawing.Point(161, 113);
            this.cboAbbeMax.Name = "cboAbbeMax";
            this.cboAbbeMax.Size = new System.Drawing.Size(161, 21);
            this.cboAbbeMax.TabIndex = 31;
            // 
            // labPrue
            // 
            this.labPrue.AutoSize = true;
            this.labPrue.Location = new System.Drawing.Point(15, 144);
            this.labPrue.Name = "labPrue";
            this.labPrue.Size = new System.Drawing.Size(42, 13);
            this.labPrue.TabIndex = 34;
            this.labPrue.Text = "Prüfling";
            // 
            // cboPrue
            // 
            this.cboPrue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrue.FormattingEnabled = true;
            this.cboPrue.Items.AddRange(new object[] {
            "R",
            "Z"});
            this.cboPrue.Location = new System.Drawing.Point(161, 141);
            this.cboPrue.Name = "cboPrue";
            this.cboPrue.Size = new System.Drawing.Size(161, 21);
            this.cboPrue.TabIndex = 33;
            // 
            // labEida
            // 
            this.labEida.AutoSize = true;
            this.labEida.Location = new System.Drawing.Point(15, 172);
            this.labEida.Name = "labEida";
            this.labEida.Size = new System.Drawing.Size(44, 13);
            this.labEida.TabIndex = 36;
            this.labEida.Text = "Messart";
            // 
            // cboEida
            // 
            this.cboEida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEida.FormattingEnabled = true;
            this.cboEida.Items.AddRange(new object[] {
            "Einzel",
            "Dauer",
            "N Messungen"});
            this.cboEida.Location = new System.Drawing.Point(161, 169);
            this.cboEida.Name = "cboEida";
            this.cboEida.Size = new System.Drawing.Size(161, 21);
            this.cboEida.TabIndex = 35;
            this.cboEida.SelectedIndexChanged += new System.EventHandler(this.cboEida_SelectedIndexChanged);
            // 
            // labMiwe
            // 
            this.labMiwe.AutoSize = true;
            this.labMiwe.Location = new System.Drawing.Point(15, 222);
            this.labMiwe.Name = "labMiwe";
            this.labMiwe.Size = new System.Drawing.Size(58, 13);
            this.labMiwe.TabIndex = 38;
            this.labMiwe.Text = "Mittelwerte";
            // 
            // numMiwe
            // 
            this.numMiwe.DisableMousewheelScrolling = true;
            this.numMiwe.FloatValue = 1F;
            this.numMiwe.IntValue = 1;
            this.numMiwe.Location = new System.Drawing.Point(161, 222);
            this.numMiwe.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMiwe.Name = "numMiwe";
            this.numMiwe.Size = new System.Drawing.Size(161, 20);
            this.numMiwe.TabIndex = 37;
            this.numMiwe.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labMitt
            // 
            this.labMitt.AutoSize = true;
            this.labMitt.Location = new System.Drawing.Point(382, 33);
            this.labMitt.Name = "labMitt";
            this.labMitt.Size = new System.Drawing.Size(50, 13);
            this.labMitt.TabIndex = 40;
            this.labMitt.Text = "Mittelung";
            // 
            // cboMitt
            // 
            this.cboMitt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMitt.FormattingEnabled = true;
            this.cboMitt.Items.AddRange(new object[] {
            "Erneuern",
            "Gleitend"});
            this.cboMitt.Location = new System.Drawing.Point(500, 30);
            this.cboMitt.Name = "cboMitt";
            this.cboMitt.Size = new System.Drawing.Size(161, 21);
            this.cboMitt.TabIndex = 39;
            // 
            // labAufl
            // 
            this.labAufl.AutoSize = true;
            this.labAufl.Location = new System.Drawing.Point(382, 61);
            this.labAufl.Name = "labAufl";
            this.labAufl.Size = new System.Drawing.Size(54, 13);
            this.labAufl.TabIndex = 42;
            this.labAufl.Text = "Auflösung";
            // 
            // cboAufl
            // 
            this.cboAufl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAufl.FormattingEnabled = true;
            this.cboAufl.Items.AddRange(new object[] {
            "2000",
            "20000"});
            this.cboAufl.Location = new System.Drawing.Point(500, 58);
            this.cboAufl.Name = "cboAufl";
            this.cboAufl.Size = new System.Drawing.Size(161, 21);
            this.cboAufl.TabIndex = 41;
            // 
            // labBgrz
            // 
            this.labBgrz.AutoSize = true;
            this.labBgrz.Location = new System.Drawing.Point(382, 89);
            this.labBgrz.Name = "labBgrz";
            this.labBgrz.Size = new System.Drawing.Size(64, 13);
            this.labBgrz.TabIndex = 44;
            this.labBgrz.Text = "Begrenzung";
            // 
            // cboBgrz
            // 
            this.cboBgrz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBgrz.FormattingEnabled = true;
            this.cboBgrz.Items.AddRange(new object[] {
            "Aus",
            "Ein"});
            this.cboBgrz.Location = new System.Drawing.Point(500, 86);
            this.cboBgrz.Name = "cboBgrz";
            this.cboBgrz.Size = new System.Drawing.Size(161, 21);
            this.cboBgrz.TabIndex = 43;
            // 
            // labKonv
            // 
            this.labKonv.AutoSize = true;
            this.labKonv.Location = new System.Drawing.Point(382, 117);
            this.labKonv.Name = "labKonv";
            this.labKonv.Size = new System.Drawing.Size(73, 13);
            this.labKonv.TabIndex = 46;
            this.labKonv.Text = "Konvertierung";
            // 
            // cboKonv
            // 
            this.cboKonv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKonv.FormattingEnabled = true;
            this.cboKonv.Items.AddRange(new object[] {
            "Standard",
            "Minimal",
            "Mittel",
            "Maximal"});
            this.cboKonv.Location = new System.Drawing.Point(500, 114);
            this.cboKonv.Name = "cboKonv";
            this.cboKonv.Size = new System.Drawing.Size(161, 21);
            this.cboKonv.TabIndex = 45;
            // 
            // labMeab
            // 
            this.labMeab.AutoSize = true;
            this.labMeab.Location = new System.Drawing.Point(382, 145);
            this.labMeab.Name = "labMeab";
            this.labMeab.Size = new System.Drawing.Size(61, 13);
            this.labMeab.TabIndex = 48;
            this.labMeab.Text = "Messablauf";
            // 
            // cboMeab
            // 
            this.cboMeab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeab.FormattingEnabled = true;
            this.cboMeab.Items.AddRange(new object[] {
            "Standard",
            "Komparator einmal",
            "Ohne Komparator",
            "Referenz Komparator",
            "Strom Test"});
            this.cboMeab.Location = new System.Drawing.Point(500, 142);
            this.cboMeab.Name = "cboMeab";
            this.cboMeab.Size = new System.Drawing.Size(161, 21);
            this.cboMeab.TabIndex = 47;
            // 
            // labMest
            // 
            this.labMest.AutoSize = true;
            this.labMest.Location = new System.Drawing.Point(382, 173);
            this.labMest.Name = "labMest";
            this.labMest.Size = new System.Drawing.Size(57, 13);
            this.labMest.TabIndex = 50;
            this.labMest.Text = "Messstrom";
            // 
            // cboMest
            // 
            this.cboMest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMest.FormattingEnabled = true;
            this.cboMest.Items.AddRange(new object[] {
            "Groß",
            "Klein"});
            this.cboMest.Location = new System.Drawing.Point(500, 170);
            this.cboMest.Name = "cboMest";
            this.cboMest.Size = new System.Drawing.Size(161, 21);
            this.cboMest.TabIndex = 49;
            // 
            // labWefe
            // 
            this.labWefe.AutoSize = true;
            this.labWefe.Location = new System.Drawing.Point(382, 200);
            this.labWefe.Name = "labWefe";
            this.labWefe.Size = new System.Drawing.Size(68, 13);
            this.labWefe.TabIndex = 52;
            this.labWefe.Text = "Wenn Fehler";
            // 
            // cboWefe
            // 
            this.cboWefe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWefe.FormattingEnabled = true;
            this.cboWefe.Items.AddRange(new object[] {
            "Messung Stoppen",
            "Weiter Messen"});
            this.cboWefe.Location = new System.Drawing.Point(500, 197);
            this.cboWefe.Name = "cboWefe";
            this.cboWefe.Size = new System.Drawing.Size(161, 21);
            this.cboWefe.TabIndex = 51;
            // 
            // labKabe
            // 
            this.labKabe.AutoSize = true;
            this.labKabe.Location = new System.Drawing.Point(382, 227);
            this.labKabe.Name = "labKabe";
            this.labKabe.Size = new System.Drawing.Size(78, 13);
            this.labKabe.TabIndex = 54;
            this.labKabe.Text = "Kabelbruchtest";
            // 
            // cboKabe
            // 
            this.cboKabe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKabe.FormattingEnabled = true;
            this.cboKabe.Items.AddRange(new object[] {
            "Messung Stoppen",
            "Weiter Messen"});
            this.cboKabe.Location = new System.Drawing.Point(500, 224);
            this.cboKabe.Name = "cboKabe";
            this.cboKabe.Size = new System.Drawing.Size(161, 21);
            this.cboKabe.TabIndex = 53;
            // 
            // labErde
            // 
            this.labErde.AutoSize = true;
            this.labErde.Location = new System.Drawing.Point(382, 254);
            this.labErde.Name = "labErde";
            this.labErde.Size = new System.Drawing.Size(41, 13);
            this.labErde.TabIndex = 56;
            this.labErde.Text = "Erdung";
            this.labErde.Visible = false;
            // 
            // cboErde
            // 
            this.cboErde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboErde.FormattingEnabled = true;
            this.cboErde.Items.AddRange(new object[] {
            "Messung Stoppen",
            "Weiter Messen"});
            this.cboErde.Location = new System.Drawing.Point(500, 251);
            this.cboErde.Name = "cboErde";
            this.cboErde.Size = new System.Drawing.Size(161, 21);
            this.cboErde.TabIndex = 55;
            this.cboErde.Visible = false;
            // 
            // uctrl2311ParamProgram_MeasurementMode
            // 
            this.Controls.Add(this.labErde);
            this.Controls.Add(this.cboErde);
            this.Controls.Add(this.labKabe);
            this.Controls.Add(this.cboKabe);
            this.Controls.Add(this.labWefe);
            this.Controls.Add(this.cboWefe);
            this.Controls.Add(this.labMest);
            this.Controls.Add(this.cboMest);
            this.Controls.Add(this.labMeab);
            this.Controls.Add(this.cboMeab);
            this.Controls.Add(this.labKonv);
            this.Controls.Add(this.cboKonv);
            this.Controls.Add(this.labBgrz);
            this.Controls.Add(this.cboBgrz);
            this.Controls.Add(this.labAufl);
            this.Controls.Add(this.cboAufl);
            this.Controls.Add(this.labMitt);
            this.Controls.Add(this.cboMitt);
            this.Controls.Add(this.labMiwe);
            this.Controls.Add(this.numMiwe);
            this.Controls.Add(this.labEida);
            this.Controls.Add(this.cboEida);
            this.Controls.Add(this.labPrue);
            this.Controls.Add(this.cboPrue);
            this.Controls.Add(this.labAbbeMax);
            this.Controls.Add(this.cboAbbeMax);
            this.Controls.Add(this.labAbbeMin);
            this.Controls.Add(this.cboAbbeMin);
            this.Controls.Add(this.labMabe);
            this.Controls.Add(this.cboMabe);
            this.Controls.Add(this.labNmes);
            this.Controls.Add(this.labBewa);
            this.Controls.Add(this.numNmes);
            this.Controls.Add(this.cboBewa);
            this.Name = "uctrl2311ParamProgram_MeasurementMode";
            this.Size = new System.Drawing.Size(796, 320);
            this.Load += new System.EventHandler(this.uctrl2311ParamProgram_MeasurementMode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numNmes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMiwe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
