namespace GALSAZA.Device.DC9310.Parameter.DataTyps
{
    /// <summary>
    /// Log entry of a parameter conversion; DC9310ParameterConverter9310 keeps a list of them.
    /// </summary>
    public class DC9310ParameterConverterLogdata
    {
    }
}
