using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// DSCH record (threshold) of the 9311 measurement logger, same layout as the 9307 one.
    /// </summary>
    public class DC9311LOGDataDSCH : DC9307LOGDataDSCH
    {
    }
}
