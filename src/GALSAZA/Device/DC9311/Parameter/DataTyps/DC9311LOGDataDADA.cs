using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// DADA record of the 9311 measurement logger, same layout as the 9307 one.
    /// </summary>
    public class DC9311LOGDataDADA : DC9307LOGDataDADA
    {
    }
}
