namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// Log entry of a 9310-to-9311 parameter conversion; DC9311ParameterConverter9310_DC9310 keeps
    /// a list of them.
    /// </summary>
    public class DC9311ParameterConverterLogdata
    {
    }
}
