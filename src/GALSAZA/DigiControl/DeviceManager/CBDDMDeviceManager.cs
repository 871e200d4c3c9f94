/*
 * Loads the device plug-in registry from the "bu/devicemanager/devices" configuration section when
 * the service initializes, gives it the application context, and then answers device queries by
 * passing them to that registry.
 */
namespace GALSAZA.DigiControl.DeviceManager
{
	using System.Collections.Generic;
	using System.Configuration;

	using MeldaTra.DeviceManager.Contracts;
	using MeldaTra.Factory.Contracts;
	using MeldaTra.Factory.Services;
	using GALSAZA.DigiControl.DeviceManager.Configuration;

	public class CBDDMDeviceManager : CBCFServiceBase, IBCDDeviceManager
	{
		private CDeviceManagerSettings _devicemanagerSettings;

		protected override void InitializeInternal()
		{
			this.LoadServiceSettings("bu/devicemanager/devices");
		}

		private void LoadServiceSettings(string section)
		{
			this._devicemanagerSettings = (CDeviceManagerSettings)ConfigurationManager.GetSection(section);
			// GetSection returns null when the section is absent, so failing here stops
			// initialization instead of leaving a null registry for the first device query.
			if (this._devicemanagerSettings == null)
			{
				throw new SettingsPropertyNotFoundException(section);
			}

			this._devicemanagerSettings.Initialize(this.AppContext);
		}

		public List<IBCDDevicePlugIn> GetSupportetDevice()
		{
			return this._devicemanagerSettings.GetAllDevices();
		}

		public IBCDDevicePlugIn GetDevice(string devTypeName)
		{
			return this._devicemanagerSettings.GetDevice(devTypeName);
		}

		public IBCDDeviceListController DeviceListControler { get; set; }
	}
}
