/*
 * Parses the device section into plug-in entries keyed by device type, then hands out plug-in
 * instances initialized with the application context. Initialize must run before GetAllDevices,
 * which reads feature flags from that context.
 */
namespace GALSAZA.DigiControl.DeviceManager.Configuration
{
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Linq;
	using System.Xml;

	using MeldaTra.DeviceManager.Contracts;
	using MeldaTra.Factory.Contracts;
	using MeldaTra.Utilities.XML;

	public class CDeviceManagerSettings : IConfigurationSectionHandler
	{
		private IBCFAppContext _appContext;

		private readonly Dictionary<string, CDeviceFactorySettings> _devicePLugins =
			new Dictionary<string, CDeviceFactorySettings>();

		object IConfigurationSectionHandler.Create(object parent, object configContext, XmlNode section)
		{
			if (section == null)
				throw new NullReferenceException("Section");

			foreach (XmlNode node in section.SelectNodes("add"))
			{
				CDeviceFactorySettings pluginSetting = new CDeviceFactorySettings(node);
				if (pluginSetting.IsValid)
				{
					// Indexer assignment lets a later entry with the same DeviceTyp replace an
					// earlier one instead of throwing.
					this._devicePLugins[pluginSetting.DeviceTyp] = pluginSetting;
				}
			}

			return this;
		}

		internal void Initialize(IBCFAppContext appContext)
		{
			this._appContext = appContext;
		}

		internal List<IBCDDevicePlugIn> GetAllDevices()
		{
			List<IBCDDevicePlugIn> devices = this._devicePLugins.Values.Select(dev => this.GetDevice(dev.DeviceTyp)).ToList();
			// Removal works because GetDevice returns the same cached instance that is already in
			// the list.
			if (!this._appContext.ApplicationSettings.Show2311)
				devices.Remove(this.GetDevice("2311"));
			if (!this._appContext.ApplicationSettings.Show2511)
				devices.Remove(this.GetDevice("2511"));

			return devices;
		}

		internal IBCDDevicePlugIn GetDevice(string devTypeName)
		{
			IBCDDevicePlugIn pluginInstance = null;
			if (this._devicePLugins.ContainsKey(devTypeName) == true)
			{
				pluginInstance = this._devicePLugins[devTypeName].Instance;
				// Only a plug-in with no AppContext yet is initialized, so repeated lookups reuse
				// it without reinitializing.
				if (pluginInstance.AppContext == null)
					pluginInstance.Initialize(this._appContext);
			}

			return pluginInstance;
		}
	}
}
