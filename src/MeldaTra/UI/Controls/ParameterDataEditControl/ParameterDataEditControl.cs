/*
 * Builds one parameter row from a name label, a panel of editors, a unit label and a documentation
 * check box, and shows at most one editor in the panel. Every setter tied to an editor calls
 * ShowEditor before writing, so whichever of those properties is set last decides what the row
 * shows. Changes in the text, numeric, combo, check and IP boxes, whether from the user or from
 * code, are reported twice: as PropertyChanged with the property name and as the matching Changed
 * event. The program selection box is built only on first access.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using MeldaTra.UI.Controls.ComboBoxes;

namespace MeldaTra.UI.Controls.ParameterDataEditControl
{
    /// <summary>
    /// One row of a ParameterDataEditListControl: the parameter name on the left and one editor on
    /// the right. The editor shown follows the value property that was set or bound last
    /// (ReadOnlyText, ReadWriteText, NumericValue, ComboBoxValue, BooleanValue, IpAddress or
    /// ProgramSelectionText). With LabelLineText set, the row is a heading line instead.
    /// </summary>
    public class ParameterDataEditControl : UserControl, INotifyPropertyChanged
    {
        private Label labParameterName;
        private Label labReadOnlyText;
        private Label labUnit;
        private Panel panEditor;
        private HeaderLabelLine hllLabelLine;
        private IpAddressBox ipAddressBox;
        private BCUIComboBoxProgramSelect _comboBoxProgramSelect;

        /// <summary>
        /// These editors are public fields, so a parent can configure them directly. Doing so does
        /// not call ShowEditor and does not change which editor is visible.
        /// </summary>
        public RestrictedTextBox txTextValue;
        public NumericUpDownEx numUpDown;
        public ComboBoxEx comboBox;
        public CheckBox checkBox;
        public CheckBox cbDokuEdit;

        public ParameterDataEditControl()
        {
            InitializeComponent();

            // Writing ReadWriteText in code also fires TextChanged, so programmatic sets raise
            // both notifications just as typing does.
            txTextValue.TextChanged += (s, e) => { NotifyPropertyChanged("ReadWriteText"); ReadWriteTextChanged?.Invoke(this, EventArgs.Empty); };
            numUpDown.ValueChanged += (s, e) => { NotifyPropertyChanged("NumericValue"); NumericValueChanged?.Invoke(this, EventArgs.Empty); };
            comboBox.SelectedIndexChanged += (s, e) => { NotifyPropertyChanged("ComboBoxValue"); ComboBoxValueChanged?.Invoke(this, EventArgs.Empty); };
            checkBox.CheckedChanged += (s, e) => { NotifyPropertyChanged("BooleanValue"); BooleanValueChanged?.Invoke(this, EventArgs.Empty); };
            cbDokuEdit.CheckedChanged += (s, e) => { NotifyPropertyChanged("EditMeasDoku"); EditMeasDokuChanged?.Invoke(this, EventArgs.Empty); };
            // Any property change of the IP box is reported as IpAddress, whichever property it
            // was.
            ipAddressBox.PropertyChanged += (s, e) => { NotifyPropertyChanged("IpAddress"); IpAddressChanged?.Invoke(this, EventArgs.Empty); };
        }

        #region Properties

        /// <summary>
        /// Caption of the row; the list finds rows by it.
        /// </summary>
        public string ParameterName
        {
            get { return labParameterName.Text; }
            set { labParameterName.Text = value; }
        }

        public string LabelLineText
        {
            get { return hllLabelLine.Text; }
            set
            {
                hllLabelLine.Text = value;
                hllLabelLine.Visible = true;
                labParameterName.Visible = false;
                panEditor.Visible = false;
            }
        }

        public string ReadOnlyText
        {
            get { return labReadOnlyText.Text; }
            set
            {
                ShowEditor(labReadOnlyText);
                labReadOnlyText.Text = value;
            }
        }

        public string ReadWriteText
        {
            get { return txTextValue.Text; }
            set
            {
                ShowEditor(txTextValue);
                txTextValue.Text = value;
            }
        }

        public int ReadWriteTextMaxLength
        {
            get { return txTextValue.MaxLength; }
            set
            {
                // Setting only the length limit already switches the row to the text box, as
                // TextBoxAllowedChars does.
                ShowEditor(txTextValue);
                txTextValue.MaxLength = value;
            }
        }

        public string TextBoxAllowedChars
        {
            get { return txTextValue.AllowedChars; }
            set
            {
                ShowEditor(txTextValue);
                txTextValue.AllowedChars = value;
            }
        }

        public decimal NumericValue
        {
            get { return numUpDown.Value; }
            set
            {
                ShowEditor(numUpDown);
                numUpDown.Value = value;
            }
        }

        public decimal NumericMinValue
        {
            get { return numUpDown.Minimum; }
            set
            {
                // The range and decimal settings also switch the row to the numeric editor, so a
                // row configured this way shows it without any NumericValue write.
                ShowEditor(numUpDown);
                numUpDown.Minimum = value;
            }
        }

        public decimal NumericMaxValue
        {
            get { return numUpDown.Maximum; }
            set
            {
                ShowEditor(numUpDown);
                numUpDown.Maximum = value;
            }
        }

        public int NumericDecimalPlaces
        {
            get { return numUpDown.DecimalPlaces; }
            set
            {
                ShowEditor(numUpDown);
                numUpDown.DecimalPlaces = value;
            }
        }

        public string UnitText
        {
            get { return labUnit.Text; }
            set
            {
                labUnit.Text = value;
                // A null or empty unit hides the label, so the docked editor panel takes its
                // width.
                labUnit.Visible = !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// A BCUIComboBoxDataSourceList; the items are shown by Text and selected by Value.
        /// </summary>
        public object ComboBoxDataSource
        {
            get { return comboBox.DataSource; }
            set
            {
                ShowEditor(comboBox);
                comboBox.SetDataSource(value);
            }
        }

        public object ComboBoxValue
        {
            get { return comboBox.SelectedValue; }
            set
            {
                ShowEditor(comboBox);
                comboBox.SelectedValue = value;
            }
        }

        public bool BooleanValue
        {
            get { return checkBox.Checked; }
            set
            {
                ShowEditor(checkBox);
                checkBox.Checked = value;
            }
        }

        public IPAddress IpAddress
        {
            get { return ipAddressBox.TheIPAddress; }
            set
            {
                ShowEditor(ipAddressBox);
                ipAddressBox.TheIPAddress = value;
            }
        }

        /// <summary>
        /// Created on first use, as it looks up the resources provider of the application.
        /// </summary>
        public BCUIComboBoxProgramSelect ComboBoxProgramSelect
        {
            get
            {
                if (_comboBoxProgramSelect == null)
                {
                    // Built hidden and added to the editor panel only once; from then on
                    // ShowEditor treats it like the other editors. Before the first access it is
                    // not in the panel, so ShowEditor calls cannot reach it.
                    _comboBoxProgramSelect = new BCUIComboBoxProgramSelect { Dock = DockStyle.Fill, Visible = false };
                    _comboBoxProgramSelect.PropertyChanged += (s, e) => { NotifyPropertyChanged("ProgramSelectionText"); ProgramSelectionTextChanged?.Invoke(this, EventArgs.Empty); };
                    panEditor.Controls.Add(_comboBoxProgramSelect);
                }
                return _comboBoxProgramSelect;
            }
        }

        public string ProgramSelectionText
        {
            // Even reading the text creates the box through the getter above.
            get { return ComboBoxProgramSelect.Text; }
            set
            {
                ShowEditor(ComboBoxProgramSelect);
                ComboBoxProgramSelect.Text = value;
            }
        }

        public bool EditMeasDoku
        {
            get { return cbDokuEdit.Checked; }
            set
            {
                // Writing the value makes the check box visible. EnableEditMeasDoku only toggles
                // Enabled and never shows or hides it.
                cbDokuEdit.Visible = true;
                cbDokuEdit.Checked = value;
            }
        }

        public bool EnableEditMeasDoku
        {
            get { return cbDokuEdit.Enabled; }
            set { cbDokuEdit.Enabled = value; }
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Windows Forms binding under Mono writes a row back to its model only on a
        /// &lt;Property&gt;Changed event, not on PropertyChanged of the control.
        /// </summary>
        public event EventHandler ReadWriteTextChanged, NumericValueChanged, ComboBoxValueChanged, BooleanValueChanged, EditMeasDokuChanged, IpAddressChanged, ProgramSelectionTextChanged;

        /// <summary>
        /// Public, so outside code can raise a notification for any property name. With no
        /// subscribers nothing happens.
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
        /// Only one editor of the row is visible at a time.
        /// </summary>
        private void ShowEditor(Control editor)
        {
            // Visibility is set on every panel child, so a later call also hides an editor shown
            // earlier, such as the program selection box.
            foreach (Control ctrl in panEditor.Controls)
                ctrl.Visible = ctrl == editor;
        }

        /// <summary>
        /// Docking runs from the last added control to the first. The name label takes the left
        /// edge, the check box and then the unit label stack on the right, and the heading line and
        /// editor panel fill what remains. The row starts at 400 by 24 with a 200-wide name.
        /// </summary>
        private void InitializeComponent()
        {
            labParameterName = new Label();
            labReadOnlyText = new Label();
            labUnit = new Label();
            panEditor = new Panel();
            hllLabelLine = new HeaderLabelLine();
            ipAddressBox = new IpAddressBox();
            txTextValue = new RestrictedTextBox();
            numUpDown = new NumericUpDownEx();
            comboBox = new ComboBoxEx();
            checkBox = new CheckBox();
            cbDokuEdit = new CheckBox();
            panEditor.SuspendLayout();
            SuspendLayout();
            // 
            // labParameterName
            // 
            labParameterName.AutoEllipsis = true;
            labParameterName.Dock = DockStyle.Left;
            labParameterName.Name = "labParameterName";
            labParameterName.Size = new Size(200, 24);
            labParameterName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labReadOnlyText
            // 
            labReadOnlyText.AutoEllipsis = true;
            labReadOnlyText.Dock = DockStyle.Fill;
            labReadOnlyText.Name = "labReadOnlyText";
            labReadOnlyText.TextAlign = ContentAlignment.MiddleLeft;
            labReadOnlyText.Visible = false;
            // 
            // txTextValue, numUpDown, comboBox, checkBox, ipAddressBox
            // 
            txTextValue.Dock = DockStyle.Fill;
            txTextValue.Name = "txTextValue";
            txTextValue.Visible = false;
            numUpDown.Dock = DockStyle.Fill;
            numUpDown.Name = "numUpDown";
            numUpDown.Visible = false;
            comboBox.Dock = DockStyle.Fill;
            comboBox.Name = "comboBox";
            comboBox.Visible = false;
            checkBox.Dock = DockStyle.Fill;
            checkBox.Name = "checkBox";
            checkBox.Visible = false;
            ipAddressBox.Dock = DockStyle.Fill;
            ipAddressBox.Name = "ipAddressBox";
            ipAddressBox.Visible = false;
            // 
            // labUnit
            // 
            labUnit.AutoSize = true;
            labUnit.Dock = DockStyle.Right;
            labUnit.Name = "labUnit";
            labUnit.TextAlign = ContentAlignment.MiddleLeft;
            labUnit.Visible = false;
            // 
            // cbDokuEdit
            // 
            cbDokuEdit.AutoSize = true;
            cbDokuEdit.Dock = DockStyle.Right;
            cbDokuEdit.Name = "cbDokuEdit";
            cbDokuEdit.Visible = false;
            // 
            // panEditor
            // 
            panEditor.Controls.Add(labReadOnlyText);
            panEditor.Controls.Add(txTextValue);
            panEditor.Controls.Add(numUpDown);
            panEditor.Controls.Add(comboBox);
            panEditor.Controls.Add(checkBox);
            panEditor.Controls.Add(ipAddressBox);
            panEditor.Dock = DockStyle.Fill;
            panEditor.Name = "panEditor";
            panEditor.Padding = new Padding(0, 2, 0, 0);
            // 
            // hllLabelLine
            // 
            hllLabelLine.Dock = DockStyle.Fill;
            hllLabelLine.Name = "hllLabelLine";
            hllLabelLine.Visible = false;
            // 
            // ParameterDataEditControl
            // 
            Controls.Add(panEditor);
            Controls.Add(hllLabelLine);
            Controls.Add(labUnit);
            Controls.Add(cbDokuEdit);
            Controls.Add(labParameterName);
            Name = "ParameterDataEditControl";
            Size = new Size(400, 24);
            panEditor.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
