/*
 * Event delegate that passes handlers the sender and the selected DataRow.
 */
using System.Data;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls
{
    public delegate void AfterRowSelectEventHandler(object sender, DataRow SelectedRow);
}
