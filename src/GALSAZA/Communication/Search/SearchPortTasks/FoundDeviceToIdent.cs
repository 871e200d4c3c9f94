/*
 * Pairs a device plug-in with the UDP settings of one replying endpoint that is waiting to be
 * identified.
 */
using MeldaTra.DeviceManager.Contracts;

namespace GALSAZA.Communication.Search.SearchPortTasks
{
	class FoundDeviceToIdent
	{
		internal IBCDDevicePlugIn DevicePlugIn { get; set; }
		internal MeldaTra.Communication.Settings.CBCCSettingsBase ComSettings { get; set; }

	}
}
