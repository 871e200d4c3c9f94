/*
 * Void delegate whose handlers receive the sender and one System.Data DataRow.
 */
using System.Data;


namespace GALSAZA.Device.DC9310.UI.Forms.Controls
{
public delegate void AfterRowSelectEventHandler(object sender, DataRow SelectedRow);
}
