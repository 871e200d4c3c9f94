using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// DRFE record (window) of the 9311 measurement logger, same layout as the 9307 one
    /// ("result,x1,y1,x2,y2").
    /// </summary>
    public class DC9311LOGDataDRFE : DC9307LOGDataDRFE
    {
    }
}
