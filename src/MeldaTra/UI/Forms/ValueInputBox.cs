using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MeldaTra.UI.Template;

namespace MeldaTra.UI.Forms
{
    /// <summary>
    /// Asks the user for one number. OK closes the box only when the text is a number; it is then
    /// in ReturnValue. A comma or a point may be used as the decimal sign.
    /// </summary>
    public class ValueInputBox : DialogBaseForm
    {
        private Label labText;
        private TextBox txtValue;
        private bool _valueRead;

        public ValueInputBox(string title, string text, float defaultValue)
        {
            InitializeComponent();
            Text = title;
            labText.Text = text;
            ReturnValue = defaultValue;
            txtValue.Text = defaultValue.ToString(CultureInfo.CurrentCulture);
            OkButtonClicked += ValueInputBox_OkButtonClicked;
            FormClosing += ValueInputBox_FormClosing;
        }

        public float ReturnValue { get; private set; }

        private void ValueInputBox_OkButtonClicked(object sender, CancelEventArgs e)
        {
            float value;
            string input = txtValue.Text.Trim().Replace(',', '.');
            if (float.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                ReturnValue = value;
                _valueRead = true;
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The OK button has already set DialogResult; None keeps the box open.
                DialogResult = DialogResult.None;
                txtValue.Focus();
                txtValue.SelectAll();
            }
        }

        private void ValueInputBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono: the OK button's close before its Click, which closes the box once the value is read
            if (IsOkCloseBeforeClick && !_valueRead)
                e.Cancel = true;
        }

        private void InitializeComponent()
        {
            labText = new Label();
            txtValue = new TextBox();
            SuspendLayout();
            // 
            // labText
            // 
            labText.Location = new Point(12, 9);
            labText.Name = "labText";
            labText.Size = new Size(374, 40);
            // 
            // txtValue
            // 
            txtValue.Location = new Point(12, 52);
            txtValue.Name = "txtValue";
            txtValue.Size = new Size(150, 20);
            txtValue.TabIndex = 0;
            // 
            // ValueInputBox
            // 
            AcceptButton = butOk;
            CancelButton = butCancel;
            ClientSize = new Size(398, 116);
            Controls.Add(labText);
            Controls.Add(txtValue);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "ValueInputBox";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
