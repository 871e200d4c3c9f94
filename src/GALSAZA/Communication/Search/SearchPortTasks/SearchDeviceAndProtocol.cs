/*
 * Holds one search job: a device plug-in together with the protocol whose communication settings
 * fix the local and remote endpoints that the searchers send from and to.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;

namespace GALSAZA.Communication.Search.SearchPortTasks
{
	public class SearchDeviceAndProtocol
	{
		public SearchDeviceAndProtocol(IBCDDevicePlugIn device, IBCCCommunicationProtocol protocol)
		{
			Protocol = protocol;
			Device = device;
		}

		public IBCCCommunicationProtocol Protocol { get; set; }
		public IBCDDevicePlugIn Device { get; set; }
	}
}
