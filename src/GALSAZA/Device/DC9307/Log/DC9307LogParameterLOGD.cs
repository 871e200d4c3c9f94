using System.Collections.Generic;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9307.Log
{
    /// <summary>
    /// Error log of a device (LOGL?/LOGD?) as saved to and loaded from an error log file.
    /// </summary>
    public class DC9307LogParameterLOGD : CBCPLogDataBase
    {
        public DC9307LogParameterLOGD()
        {
            DeviceTyp = "9307";
            LogData = new List<DC9307LOGData>();
        }

        [ABCRPropertyAttributeSerialize("LOGDATA", "LOGD", "")]
        public List<DC9307LOGData> LogData { get; set; }
    }
}
