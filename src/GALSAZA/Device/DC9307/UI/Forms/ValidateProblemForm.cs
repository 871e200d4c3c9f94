/*
 * Builds its grid, columns and buttons in code in the private constructor, which both public
 * constructors reach with only the problem list of the parameter set or program. The grid shows
 * each problem's Key, Domain and ProblemText. The Key in the first column is the string the
 * double-click handler looks up in the binding dictionary to find a control to focus, so it must
 * be the name the bindings were registered under.
 */
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.Utilities.Validating;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.Program;
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.UI.Forms
{
    /// <summary>
    /// Lists the problems found by ValidateSettings of the basic settings or of one program. The
    /// list is bound to ValidatingProblems, so it follows later validations while the window is
    /// open. A double click on a problem focuses the control bound to that parameter. Closing with
    /// Ignore gives DialogResult.Abort, which turns the checking off.
    /// </summary>
    public class ValidateProblemForm : Form
    {
        /// <summary>
        /// This may be null, in which case double-clicking a problem does nothing.
        /// </summary>
        private readonly BCUIBindingDictonary _bindings;
        private readonly DataGridView _grid;

        public ValidateProblemForm(D9307Parameter param, BCUIBindingDictonary bindings, int iFwVersion)
            : this(param.ValidatingProblems, bindings)
        {
        }

        public ValidateProblemForm(D9307ParameterProgram prog, BCUIBindingDictonary bindings, int iFwVersion, CBD9307Device device)
            : this(prog.ValidatingProblems, bindings)
        {
        }

        private ValidateProblemForm(BCUValidateProblemList problems, BCUIBindingDictonary bindings)
        {
            _bindings = bindings;

            Text = Resources.ValidateProblemFormTitle;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Size = new Size(600, 260);

            // AutoGenerateColumns is off, so only the three columns below appear, whatever other
            // properties a problem has.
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
            // This must remain the first column, because Grid_CellDoubleClick reads Cells[0] as
            // the binding key.
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Key", HeaderText = Resources.ValidateProblemFormParameter, FillWeight = 25 });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Domain", HeaderText = Resources.ValidateProblemFormSection, FillWeight = 20 });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProblemText", HeaderText = Resources.ValidateProblemFormDescription, FillWeight = 55 });
            _grid.DataSource = problems;
            _grid.CellDoubleClick += Grid_CellDoubleClick;
            // Once closed, the grid lets go of the list (later removals reached the closed grid).
            FormClosed += (s, e) => _grid.DataSource = null;

            // The right-to-left flow puts the first-added OK button at the right edge, with Ignore
            // to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cmdOk = new Button { Text = Resources.Ok, DialogResult = DialogResult.OK };
            var cmdIgnore = new Button { Text = Resources.Ignore, DialogResult = DialogResult.Abort };
            // Clicking a button that has a DialogResult assigns that result to the form. The
            // explicit Close also ends a window opened with Show, where assigning the result alone
            // does not close it.
            cmdOk.Click += (s, e) => Close();
            cmdIgnore.Click += (s, e) => Close();
            buttons.Controls.Add(cmdOk);
            buttons.Controls.Add(cmdIgnore);

            // The Fill grid is added before the bottom panel, so docking gives the panel its strip
            // first and the grid takes the rest instead of running under the buttons.
            Controls.Add(_grid);
            Controls.Add(buttons);
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below zero comes from a double click on the column header.
            if (e.RowIndex < 0 || _bindings == null)
            {
                return;
            }
            var key = _grid.Rows[e.RowIndex].Cells[0].Value as string;
            // Keys that are not strings, or that have no binding, are ignored.
            if (key == null || !_bindings.ContainsKey(key))
            {
                return;
            }
            // Focus goes to the first control, across all bindings of the key, whose CanFocus is
            // true. Hidden or disabled controls are skipped, and nothing happens when none
            // qualifies.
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
