using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Properties;

namespace GALSAZA.Device.DC2511.Validating
{
    /// <summary>
    /// Lists the problems found by D2511Parameter.ValidateSettings. The list is bound to
    /// ValidatingProblems, so it follows later validations while the window is open. A double
    /// click on a problem focuses the control bound to that parameter. Closing with Ignore gives
    /// DialogResult.Abort, which turns the checking off.
    /// </summary>
    public class ValidateProblemForm : Form
    {
        private readonly BCUIBindingDictonary _bindings;
        private readonly DataGridView _grid;

        public ValidateProblemForm(D2511Parameter param, BCUIBindingDictonary bindings, int iFwVersion)
        {
            _bindings = bindings;

            Text = Resources.ValidateProblemFormTitle;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Size = new Size(600, 260);

            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Key", HeaderText = Resources.ValidateProblemFormParameter, FillWeight = 30 });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProblemText", HeaderText = Resources.ValidateProblemFormDescription, FillWeight = 70 });
            _grid.DataSource = param.ValidatingProblems;
            _grid.CellDoubleClick += Grid_CellDoubleClick;
            // Once closed, the grid lets go of the list (later removals reached the closed grid).
            FormClosed += (s, e) => _grid.DataSource = null;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cmdOk = new Button { Text = Resources.Ok, DialogResult = DialogResult.OK };
            var cmdIgnore = new Button { Text = Resources.Ignore, DialogResult = DialogResult.Abort };
            cmdOk.Click += (s, e) => Close();
            cmdIgnore.Click += (s, e) => Close();
            buttons.Controls.Add(cmdOk);
            buttons.Controls.Add(cmdIgnore);

            Controls.Add(_grid);
            Controls.Add(buttons);
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || _bindings == null)
            {
                return;
            }
            var key = _grid.Rows[e.RowIndex].Cells[0].Value as string;
            if (key == null || !_bindings.ContainsKey(key))
            {
                return;
            }
            foreach (var binding in _bindings[key])
            {
                foreach (var bindable in binding.BindingControls)
                {
                    var control = bindable as Control;
                    if (control != null && control.CanFocus)
                    {
                        control.Focus();
                        return;
                    }
                }
            }
        }
    }
}
