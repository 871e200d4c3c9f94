using System.Collections.Generic;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9310.Parameter.DataTyps;

namespace GALSAZA.Device.DC9310.Log
{
    /// <summary>
    /// Error log of a device (LOGL?/LOGD?) as saved to and loaded from an error log file.
    /// </summary>
    public class DC9310LogParameterLOGD : CBCPLogDataBase
    {
        public DC9310LogParameterLOGD()
        {
            DeviceTyp = D9310Const.DEVICETYP;
            LogData = new List<DC9310LOGData>();
        }

        [ABCRPropertyAttributeSerialize("LOGDATA", "LOGD", "")]
        public List<DC9310LOGData> LogData { get; set; }
    }
}
