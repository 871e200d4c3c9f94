/*
 * Lets a grid column edit numbers with a NumericUpDown. The column keeps the number settings on
 * its cell template and copies every change to the cells already in its rows. The grid clones the
 * template for new rows, so the cell's Clone must carry these settings. On edit,
 * InitializeEditingControl copies the cell's settings onto the editing control and loads the
 * clamped value, and the control marks the cell dirty on each change so the edit is committed.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.DataGridView.Columns.NumericUpDown
{
    /// <summary>
    /// Grid column whose cells are edited with a NumericUpDown. The number settings are kept on
    /// the cell template and handed on to the cells already in the grid.
    /// </summary>
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        /// <summary>
        /// The base constructor gets a new cell as template, so the settings start at the cell
        /// defaults: Increment 1, Minimum 0, Maximum 100.
        /// </summary>
        public DataGridViewNumericUpDownColumn()
            : base(new DataGridViewNumericUpDownCell())
        {
        }

        private DataGridViewNumericUpDownCell NumericUpDownCellTemplate
        {
            get { return (DataGridViewNumericUpDownCell)CellTemplate; }
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Null is let through to the base. Any other cell type would make the cast in
                // NumericUpDownCellTemplate fail later, so it is refused here.
                if (value != null && !(value is DataGridViewNumericUpDownCell))
                    throw new InvalidCastException("CellTemplate must be a DataGridViewNumericUpDownCell");
                base.CellTemplate = value;
            }
        }

        public int DecimalPlaces
        {
            get { return NumericUpDownCellTemplate.DecimalPlaces; }
            // Setting writes the template for future rows first, then every existing cell. The
            // getter reads only the template, so it can differ from a cell whose property was
            // changed directly.
            set { NumericUpDownCellTemplate.DecimalPlaces = value; ForEachCell(c => c.DecimalPlaces = value); }
        }

        public decimal Increment
        {
            get { return NumericUpDownCellTemplate.Increment; }
            set { NumericUpDownCellTemplate.Increment = value; ForEachCell(c => c.Increment = value); }
        }

        public decimal Minimum
        {
            get { return NumericUpDownCellTemplate.Minimum; }
            set { NumericUpDownCellTemplate.Minimum = value; ForEachCell(c => c.Minimum = value); }
        }

        public decimal Maximum
        {
            get { return NumericUpDownCellTemplate.Maximum; }
            set { NumericUpDownCellTemplate.Maximum = value; ForEachCell(c => c.Maximum = value); }
        }

        public bool ThousandsSeparator
        {
            get { return NumericUpDownCellTemplate.ThousandsSeparator; }
            set { NumericUpDownCellTemplate.ThousandsSeparator = value; ForEachCell(c => c.ThousandsSeparator = value); }
        }

        private void ForEachCell(Action<DataGridViewNumericUpDownCell> action)
        {
            // A column not yet added to a grid has no rows, so only the template changes.
            if (DataGridView == null) return;
            foreach (DataGridViewRow row in DataGridView.Rows)
            {
                var cell = row.Cells[Index] as DataGridViewNumericUpDownCell;
                if (cell != null) action(cell);
            }
        }

        public override object Clone()
        {
            var column = (DataGridViewNumericUpDownColumn)base.Clone();
            // The copy gets its own template clone, so setting Maximum on one column does not
            // alter the other column's template.
            column.CellTemplate = (DataGridViewCell)CellTemplate.Clone();
            return column;
        }
    }

    /// <summary>
    /// Text cell that opens a NumericUpDown for editing.
    /// </summary>
    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public DataGridViewNumericUpDownCell()
        {
            Increment = 1;
            Minimum = 0;
            Maximum = 100;
        }

        public int DecimalPlaces { get; set; }

        public decimal Increment { get; set; }

        public decimal Minimum { get; set; }

        public decimal Maximum { get; set; }

        public bool ThousandsSeparator { get; set; }

        public override Type EditType
        {
            get { return typeof(DataGridViewNumericUpDownEditingControl); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var ctrl = DataGridView.EditingControl as DataGridViewNumericUpDownEditingControl;
            if (ctrl == null) return;

            ctrl.DecimalPlaces = DecimalPlaces;
            ctrl.Increment = Increment;
            ctrl.Minimum = Minimum;
            ctrl.Maximum = Maximum;
            ctrl.ThousandsSeparator = ThousandsSeparator;

            // Values outside the range are shown at the nearest limit.
            decimal value = Minimum;
            // An empty cell (null or DBNull) opens at Minimum. Anything else goes through
            // Convert.ToDecimal with the current culture, which throws on text it cannot read. For
            // example, with Minimum 0 and Maximum 100, a stored 150 shows as 100.
            object cellValue = GetValue(rowIndex);
            if (cellValue != null && !(cellValue is DBNull))
                value = Convert.ToDecimal(cellValue, CultureInfo.CurrentCulture);
            ctrl.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public override object Clone()
        {
            // The base clone does not know these added properties, so each is copied by hand.
            // Without that, cells of new rows would fall back to 1, 0 and 100.
            var cell = (DataGridViewNumericUpDownCell)base.Clone();
            cell.DecimalPlaces = DecimalPlaces;
            cell.Increment = Increment;
            cell.Minimum = Minimum;
            cell.Maximum = Maximum;
            cell.ThousandsSeparator = ThousandsSeparator;
            return cell;
        }
    }

    /// <summary>
    /// The NumericUpDown shown by the grid while a DataGridViewNumericUpDownCell is edited.
    /// </summary>
    public class DataGridViewNumericUpDownEditingControl : System.Windows.Forms.NumericUpDown, IDataGridViewEditingControl
    {
        public System.Windows.Forms.DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            // The grid reads the value back as text in the current culture, for example 1234,5
            // under a German culture.
            get { return Value.ToString(CultureInfo.CurrentCulture); }
            set
            {
                decimal parsed;
                // Non-string values and text that does not parse are ignored and keep the current
                // Value. Parsed numbers are clamped, so 250 with Maximum 100 becomes 100.
                if (value is string && decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
                    Value = Math.Max(Minimum, Math.Min(Maximum, parsed));
            }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.Default; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops Shift, Ctrl and Alt, so Shift+Left is treated as Left.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.Back:
                    // These keys stay with the control for stepping the value and moving the
                    // caret, instead of moving the grid's current cell. All other keys go to the
                    // control only when the grid does not claim them.
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll) Select(0, Text.Length);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            // Marking the cell dirty tells the grid that the edited value must be pushed back to
            // the cell when editing ends.
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
