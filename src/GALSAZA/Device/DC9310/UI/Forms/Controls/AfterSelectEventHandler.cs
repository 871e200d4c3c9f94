/*
 * Void delegate with no parameters, so handlers receive neither sender nor data.
 */
namespace GALSAZA.Device.DC9310.UI.Forms.Controls
{
public delegate void AfterSelectEventHandler();
}
