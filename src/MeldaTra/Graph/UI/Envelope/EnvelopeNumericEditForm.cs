/*
 * Shows a tool window with a grid for editing the Y values of paired lower and upper envelope
 * manipulation points by number, one row per point index. On Load the step-size combo, the two
 * grid columns and the data rows are set up in that order. The rows come from the strategy passed
 * in and are rebuilt whenever it reports a new max point list. Editing a cell writes straight to
 * the point, raises UserChangeData and invalidates the host control, and entering a cell
 * highlights the matching point. Closing unbinds the grid, disposes the rows and detaches the grid
 * and strategy handlers.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.EvalObjects.Envelope;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls.DataGridView.Columns.NumericUpDown;
using System;

namespace MeldaTra.Graph.UI.Envelope
{
	public class EnvelopeNumericEditForm : Form
	{
		/// <summary>
		/// Row index of the highlighted point in the max list, or -1 for none; the min field below
		/// works the same way, and DGVDataCellEnter sets at most one of them at a time.
		/// </summary>
		private int _oldHighLightIndexMax = -1;
		private int _oldHighLightIndexMin = -1;
		private List<CBCGManipulatePointEvelope> _deltaMaxManuPoints;
		private List<CBCGManipulatePointEvelope> _deltaMinManuPoints;
		/// <summary>
		/// Rows bound to the grid. Each row subscribes to its two points, so old rows are disposed
		/// before they are replaced.
		/// </summary>
		private BindingList<NumericEditData> _editData;
		private ICBCGEnvelopeStrategy _editMath;
		/// <summary>
		/// The control that draws the envelope; it is invalidated after every edit or highlight
		/// change so the points are redrawn.
		/// </summary>
		private Control _host;
		public event EventHandler<EventArgs> UserChangeData;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private DataGridView dgvData;
		private TabPage tabPage2;
		private Label label1;
		private ComboBox cboStepSize;

		/// <summary>
		/// Constructor of EnvelopeNumericEditForm.
		/// </summary>
		public EnvelopeNumericEditForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Constructor of EnvelopeNumericEditForm.
		/// </summary>
		/// <param name="editMath">Holder for Drawing Data.</param>
		/// <param name="host">Graph Host Control.</param>
		public EnvelopeNumericEditForm(ICBCGEnvelopeStrategy editMath, Control host)
		{
			InitializeComponent();
			_host = host;
			_editMath = editMath;
			// Detached again in EnvelopeNumericEditFormClosed.
			_editMath.PropertyChanged += EditMathPropertyChanged;
		}

		/// <summary>
		/// Update the Labels (I18N).
		/// </summary>
		/// <remarks>
		/// Needs to be public, because referenced in Resource #region!
		/// </remarks>
		public void UpdateLanguage()
		{
			// Returns without touching resources when there is no managed entry assembly, as under
			// a designer host, leaving the designer's texts in place.
			if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

			var fac = GlobalFactory.CurrentAppContext;
			var rp = fac.GetService<IBCRResourcesProvider>();

			Text = rp.GetStringResource("NumericEditing");
			tabControl1.TabPages[0].Text = rp.GetStringResource("Data");
			tabControl1.TabPages[1].Text = rp.GetStringResource("Settings");
		}

		/// <summary>
		/// Invokes the assigned Form Event.
		/// </summary>
		private void FireUserChangeDataEvent()
		{
			if (UserChangeData != null) UserChangeData(this, new EventArgs());
		}

		/// <summary>
		/// Init General Things.
		/// </summary>
		/// <param name="sender">Sender of this event</param>
		/// <param name="e">EventArgs of this event</param>
		private void EnvelopeNumericEditFormLoad(object sender, EventArgs e)
		{
			// Order matters: InitGrid reads the combo's selected step, so the combo must be filled
			// first, and the columns must exist before InitData binds rows to them.
			InitStepSizeCombo();
			InitGrid();
			dgvData.EditingControlShowing += DGVDataEditingControlShowing;
			dgvData.CellValidated += DGVDataCellValidated;
			dgvData.CellEnter += DGVDataCellEnter;
			InitData();
			UpdateLanguage();
		}

		/// <summary>
		/// Handles Forms Closing.
		/// </summary>
		private void EnvelopeNumericEditFormClosed(object sender, FormClosedEventArgs e)
		{
			// The grid is unbound before the rows are disposed, so it no longer reads from rows
			// whose point subscriptions are gone.
			dgvData.DataSource = null;
			if (_editData != null)
				foreach (var data in _editData) data.Dispose();
			dgvData.EditingControlShowing -= DGVDataEditingControlShowing;
			dgvData.CellValidated -= DGVDataCellValidated;
			dgvData.CellEnter -= DGVDataCellEnter;
			if (_editMath != null)
				_editMath.PropertyChanged -= EditMathPropertyChanged;
		}

		/// <summary>
		/// Handels Property Changed of Observed Object.
		/// </summary>
		private void EditMathPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only a new max point list triggers a rebuild; InitData then rereads the min list as
			// well.
			if (e.PropertyName == "DeltaManipulationPointsMax")
			{
				InitData();
			}
		}

		/// <summary>
		/// Init the Data of the StepSizeCombo.
		/// </summary>
		private void InitStepSizeCombo()
		{
			// Replaces the designer's string items with boxed doubles, which the (double) casts
			// elsewhere depend on; index 3 selects 0.01.
			cboStepSize.Items.Clear();
			cboStepSize.Items.Add(10D);
			cboStepSize.Items.Add(1D);
			cboStepSize.Items.Add(0.1);
			cboStepSize.Items.Add(0.01);
			cboStepSize.Items.Add(0.001);
			cboStepSize.Items.Add(0.0001);
			cboStepSize.SelectedIndex = 3;
			// Subscribed after SelectedIndex is set, so the handler does not run before the grid
			// columns exist.
			cboStepSize.SelectedIndexChanged += CboStepSizeSelectedIndexChanged;
		}

		/// <summary>
		/// Changes Incrementing Steps.
		/// </summary>
		private void CboStepSizeSelectedIndexChanged(object sender, EventArgs e)
		{
			foreach (var col in dgvData.Columns)
			{
				// Example: choosing 0.001 sets both columns' Increment to 0.001m, the amount one
				// arrow click changes a value.
				if (col is DataGridViewNumericUpDownColumn)
					((DataGridViewNumericUpDownColumn)col).Increment = (decimal)((double)cboStepSize.SelectedItem);
			}
		}

		/// <summary>
		/// Editing Control Value Changed.
		/// </summary>
		private void DGVDataCellValidated(object sender, DataGridViewCellEventArgs e)
		{
			// Remove an existing event-handler, if present
			var editingControl = dgvData.EditingControl as NumericUpDown;
			// Paired with DGVDataEditingControlShowing: the grid reuses its editing control, so
			// without this removal each new edit would add another subscription and the handler
			// would run several times per change.
			if (editingControl != null)
				editingControl.ValueChanged -= EditingControlValueChanged;
		}

		/// <summary>
		/// On Showing the Editing Control, apply the Value Change Event.
		/// </summary>
		
		private void DGVDataEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			var editingControl = dgvData.EditingControl as NumericUpDown;
			if (editingControl != null)
				editingControl.ValueChanged += EditingControlValueChanged;
		}

		/// <summary>
		/// Editing Control Value Changed.
		/// </summary>
		private void EditingControlValueChanged(object sender, EventArgs e)
		{
			var numUpDown = dgvData.EditingControl as NumericUpDown;
			if (numUpDown == null) return;
			// The current cell is the one being edited, so its row selects the NumericEditData and
			// its column selects the field.
			var row = dgvData.CurrentCell.RowIndex;
			var col = dgvData.CurrentCell.ColumnIndex;
			var otherData = _editData[row];
			// Raised before the value is written, so handlers still see the point's old value.
			FireUserChangeDataEvent();
			// Column 0 is Min and any other column is Max, matching the column order set in
			// InitGrid.
			if (col == 0) otherData.Min = (float)numUpDown.Value;
			else otherData.Max = (float)numUpDown.Value;
			_host.Invalidate();
		}

		/// <summary>
		/// UI Setup.
		/// </summary>
		private void InitGrid()
		{
			// Columns bind to NumericEditData.Min and Max through DataPropertyName; with
			// AutoGenerateColumns off these are the only columns, so index 0 is Min and 1 is Max,
			// which the cell handlers rely on.
			var dgcMin = new DataGridViewNumericUpDownColumn { DataPropertyName = "Min", HeaderText = "Delta Min", CellTemplate = new DataGridViewNumericUpDownCell() };
			// Five decimals match the grid's "0.00000" cell format.
			dgcMin.DecimalPlaces = 5;
			dgcMin.Increment = (decimal)((double)cboStepSize.SelectedItem);
			dgcMin.ThousandsSeparator = false;
			dgcMin.Minimum = -999999999999999999;
			dgcMin.Maximum = 999999999999999999;
			dgcMin.Width = 100;
			var dgcMax = new DataGridViewNumericUpDownColumn { DataPropertyName = "Max", HeaderText = "Delta Max", CellTemplate = new DataGridViewNumericUpDownCell() };
			dgcMax.DecimalPlaces = dgcMin.DecimalPlaces;
			dgcMax.Increment = dgcMin.Increment;
			dgcMax.ThousandsSeparator = dgcMin.ThousandsSeparator;
			dgcMax.Minimum = dgcMin.Minimum;
			dgcMax.Maximum = dgcMin.Maximum;
			dgcMax.Width = dgcMin.Width;
			dgvData.MultiSelect = false;
			dgvData.AllowUserToAddRows = false;
			dgvData.AllowUserToDeleteRows = false;
			dgvData.AllowUserToResizeColumns = false;
			dgvData.AllowUserToResizeRows = false;
			dgvData.AutoGenerateColumns = false;
			dgvData.Columns.AddRange(dgcMin, dgcMax);
		}

		/// <summary>
		/// Init the Data of the EnvelopeEditForms Grid.
		/// </summary>
		private void InitData()
		{
			// Clears the old highlight on the previous lists before they are replaced, with Count
			// checks against an index past their end. On the first call both indexes are -1, so
			// the still-null lists are not touched.
			if (_oldHighLightIndexMin > -1 && _oldHighLightIndexMin < _deltaMinManuPoints.Count) _deltaMinManuPoints[_oldHighLightIndexMin].IsHighlighted = false;
			if (_oldHighLightIndexMax > -1 && _oldHighLightIndexMax < _deltaMaxManuPoints.Count) _deltaMaxManuPoints[_oldHighLightIndexMax].IsHighlighted = false;
			_oldHighLightIndexMin = -1;
			_oldHighLightIndexMax = -1;
			_deltaMinManuPoints = _editMath.DeltaManipulationPointsMin;
			_deltaMaxManuPoints = _editMath.DeltaManipulationPointsMax;
			// Old rows are disposed so they stop listening to the previous points.
			if (_editData != null)
				foreach (var d in _editData) d.Dispose();
			if (_deltaMinManuPoints != null)
			{
				// One row per min point; row i pairs min point i with max point i, so the max list
				// is read at the same indexes.
				var nbPts = _deltaMinManuPoints.Count;
				_editData = new BindingList<NumericEditData>();
				for (var i = 0; i < nbPts; i++)
				{
					_editData.Add(new NumericEditData(i, _deltaMinManuPoints[i], _deltaMaxManuPoints[i]));
				}
			}
			dgvData.DataSource = _editData;
		}

		/// <summary>
		/// Change Hightlighting of Selected Points.
		/// </summary>
		private void DGVDataCellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Header cells report -1 and are ignored.
			if (e.ColumnIndex < 0) return;
			if (e.RowIndex < 0) return;
			// The previous highlight is cleared first, so only the point of the entered cell stays
			// highlighted.
			if (_oldHighLightIndexMin > -1) _deltaMinManuPoints[_oldHighLightIndexMin].IsHighlighted = false;
			if (_oldHighLightIndexMax > -1) _deltaMaxManuPoints[_oldHighLightIndexMax].IsHighlighted = false;
			_oldHighLightIndexMin = -1;
			_oldHighLightIndexMax = -1;
			switch (e.ColumnIndex)
			{
				case 0:
					_deltaMinManuPoints[e.RowIndex].IsHighlighted = true;
					_oldHighLightIndexMin = e.RowIndex;
					break;
				case 1:
					_deltaMaxManuPoints[e.RowIndex].IsHighlighted = true;
					_oldHighLightIndexMax = e.RowIndex;
					break;
			}
			_host.Invalidate();
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.dgvData = new System.Windows.Forms.DataGridView();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.cboStepSize = new System.Windows.Forms.ComboBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(250, 333);
			this.tabControl1.TabIndex = 4;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.dgvData);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(242, 307);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Daten";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// dgvData
			// 
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToDeleteRows = false;
			this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvData.Location = new System.Drawing.Point(3, 3);
			this.dgvData.Name = "dgvData";
			this.dgvData.RowHeadersVisible = false;
			this.dgvData.RowHeadersWidth = 30;
			this.dgvData.RowTemplate.DefaultCellStyle.Format = "0.00000";
			this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgvData.Size = new System.Drawing.Size(236, 301);
			this.dgvData.TabIndex = 2;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.cboStepSize);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(242, 307);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Einstellungen";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Schrittweite";
			// 
			// cboStepSize
			// 
			this.cboStepSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStepSize.FormattingEnabled = true;
			this.cboStepSize.Items.AddRange(new object[] {
            "1",
            "0.5",
            "0.2",
            "0.1",
            "0.05",
            "0.02",
            "0.01",
            "0.005",
            "0.002",
            "0.001",
            "0.0005",
            "0.0002",
            "0.0001"});
			this.cboStepSize.Location = new System.Drawing.Point(93, 15);
			this.cboStepSize.Name = "cboStepSize";
			this.cboStepSize.Size = new System.Drawing.Size(121, 21);
			this.cboStepSize.TabIndex = 4;
			// 
			// EnvelopeNumericEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(250, 333);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "EnvelopeNumericEditForm";
			this.ShowInTaskbar = false;
			this.Text = "Numerische Editierung";
			this.TopMost = true;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EnvelopeNumericEditFormClosed);
			this.Load += new System.EventHandler(this.EnvelopeNumericEditFormLoad);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
