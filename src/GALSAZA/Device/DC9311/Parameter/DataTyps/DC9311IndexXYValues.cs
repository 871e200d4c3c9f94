using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// Curve point (FEIN, FAUS, TREI, TRAU, SDKO, HKEI, HKAU) of the 9311, same layout as the 9307 one
    /// ("index,x,y").
    /// </summary>
    public class DC9311IndexXYValues : DC9307IndexXYValues
    {
    }
}
