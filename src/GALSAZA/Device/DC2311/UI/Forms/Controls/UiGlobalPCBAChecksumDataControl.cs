using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALSAZA.Device.DC2311.Parameter;
using MeldaTra.Aop.Threading;


namespace GALSAZA.Device.DC2311.UI.Forms.Controls
{
    /// <summary>
    /// Returns the row after the selection on the panel is changed.
    /// </summary>
    /// <param name="sender">Information from the sending method</param>
    /// <param name="SelectedRow">Selected row</param>
    public delegate void AfterRowSelectEventHandler(object sender, DataRow SelectedRow);

    /// <summary>
    /// Returns the values if the panel is selected.
    /// </summary>
    public delegate void AfterSelectEventHandler();
}
