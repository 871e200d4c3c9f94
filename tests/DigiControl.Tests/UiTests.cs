using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ParameterDataEditControl;
using MeldaTra.UI.Factorys.Controls;
using MeldaTra.UI.Parameters;
using Xunit;

namespace DigiControl.Tests
{
    public class UiTests
    {
        [Fact]
        public void ParameterRowAndModelFollowEachOtherOnceTheViewBinds()
        {
            var docu = new CBCPMeasDocu { MeasDataExportCsvCurve = true };
            using (var form = new Form())
            {
                // as the device property forms bind a row: parent view, model property, row property, BindingSource
                var view = new CBCUParameterBindingUserControl();
                var row = new ParameterDataEditControl();
                view.Controls.Add(row);
                form.Controls.Add(view);
                var bindings = new BCUIBindingDictonary();
                bindings.Add(view, "MeasDataExportCsvCurve", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, new BindingSource(), row);
                bindings.SetBindings(docu);
                form.Show();    // Windows Forms binds a row to its model once the window exists
                Assert.False(row.checkBox.Checked);     // the view's binding is not active yet

                view.BindingActiv = true;
                Assert.True(row.checkBox.Checked);

                row.checkBox.Checked = false;           // the operator clears the box
                Assert.False(docu.MeasDataExportCsvCurve);

                docu.MeasDataExportCsvCurve = true;     // the model is read from a file
                Assert.True(row.checkBox.Checked);
            }
        }
    }
}
