using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Device.DC9307.Communication.Protocol;

namespace GALSAZA.Device.DC9311.Communication.Protocol
{
    /// <summary>
    /// Serial (RS232, USB as virtual COM port) protocol of the 9311. The 9311 speaks the framing of
    /// the 9307 (address prefix, BCC optional), so the 9307 protocol does the work.
    /// </summary>
    public class DC9311ProtocolRs : DC9307ProtocolRs
    {
        public DC9311ProtocolRs(IBCCPortRs232 port, CBCCSettingsRs232 communicationSettingsRs, CBCDDeviceBase device)
            : base(port, communicationSettingsRs, device)
        {
        }
    }
}
