using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// SCHA switch point of the 9311, same layout as the 9307 one ("value,channel,level,reference").
    /// </summary>
    public class DC9311SwichtPoints : DC9307SwichtPoints
    {
    }
}
