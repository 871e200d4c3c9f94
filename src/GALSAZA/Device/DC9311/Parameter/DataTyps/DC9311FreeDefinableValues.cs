using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// FRDW free definable value of the 9311, same layout as the 9307 one ("operand,caption").
    /// </summary>
    public class DC9311FreeDefinableValues : DC9307FreeDefinableValues
    {
    }
}
