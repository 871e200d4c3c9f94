using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// KRVA curve evaluation result of the 9311, same layout as the 9307 one.
    /// </summary>
    public class DC9311KRVA : DC9307KRVA
    {
    }
}
