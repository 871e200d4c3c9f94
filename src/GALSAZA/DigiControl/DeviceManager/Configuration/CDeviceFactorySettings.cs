/*
 * Holds one configured device entry read from an XML node and creates its plug-in lazily, reusing
 * the first created instance on later reads.
 */
namespace GALSAZA.DigiControl.DeviceManager.Configuration
{
	using System;
	using System.Xml;

	using MeldaTra.DeviceManager.Contracts;
	using MeldaTra.Utilities.XML;

	public class CDeviceFactorySettings
	{
		internal readonly bool IsValid;

		private IBCDDevicePlugIn _pluging;

		public CDeviceFactorySettings(XmlNode node)
		{
			this.Name = BCUXMLAttributeHelper.GetString(node, "Name");
			this.DeviceTyp = BCUXMLAttributeHelper.GetString(node, "DeviceTyp");
			this.Implementation = BCUXMLAttributeHelper.GetType(node, "Implementation");
			// An entry is valid only when the Implementation type resolved; Name and DeviceTyp are
			// not checked here.
			if (this.Implementation != null)
				this.IsValid = true;
		}

		public string Name { get; set; }

		public string DeviceTyp { get; set; }

		public Type Implementation { get; set; }

		public IBCDDevicePlugIn Instance
		{
			get
			{
				if (this._pluging == null)
					this._pluging = Activator.CreateInstance(this.Implementation) as IBCDDevicePlugIn;

				return this._pluging;
			}
		}
	}
}
