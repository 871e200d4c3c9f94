using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Device.DC9307.Communication.Protocol;

namespace GALSAZA.Device.DC9311.Communication.Protocol
{
    /// <summary>
    /// UDP protocol of the 9311 (port 7292, BCC forced by the plug-in's ComOptions, crypt
    /// optional). The 9311 speaks the telegrams of the 9307, including the "BUID?" search telegram,
    /// so the 9307 protocol does the work.
    /// </summary>
    public class D9311ProtocolUDP : D9307ProtocolUDP
    {
        public D9311ProtocolUDP(IBCCPortUdp port, CBCCSettingsUdp communicationSettingsUdp, CBCDDeviceBase device)
            : base(port, communicationSettingsUdp, device)
        {
        }
    }
}
