/*
 * Parameterless delegate, so handlers learn that a selection happened but not which item was
 * chosen.
 */
namespace GALSAZA.Device.DC9307.UI.Forms.Controls
{
    public delegate void AfterSelectEventHandler();
}
