namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// DTRF record (trapezoid window) of the 9311 measurement logger; it has the DRFE layout
    /// ("result,x1,y1,x2,y2"), and the report reads it as DRFE.
    /// </summary>
    public class DC9311LOGDataDTRF : DC9311LOGDataDRFE
    {
    }
}
