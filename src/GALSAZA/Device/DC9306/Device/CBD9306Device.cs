/*
 * Describes the 9306 device on top of CBCDDeviceBase. Initialization fills in the type names, the
 * station-name length limit and a placeholder calibration date, then loads three status icons.
 * Each icon is read from an Icons folder under the start path when that file exists, otherwise
 * from an embedded icon resource, otherwise it is left null.
 */
using System;
using System.Drawing;
using System.Net;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using PostSharp.Patterns.Diagnostics;

namespace GALSAZA.Device.DC9306.Device
{
    [Log(AttributeExclude = true)]
    public class CBD9306Device : CBCDDeviceBase
        {

        protected override void InitializeInternal()
        {
            // DeviceTypeName must be set before InitIcons below, because every icon file name and
            // resource name is built from it.
            DeviceTypeName = "9306";
            DeviceTypeNameLong = "DIGIFORCE® 9306";

            StationNameMaxLenght = D9306Const.DEVICE_STATIONNAME_MAX_LEN;
            CalibrationDate = "00.00.0000";

            InitIcons(AppContext.CurrentStartAppPath);
        }

        public override bool MeasurementModeIsSupported { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "IpAddress", "0.0.0.0")]
        public override IPAddress IpAddress { get; set; }

        [ABCRPropertyAttributeSerialize("DEVICE", "Subnet", "255.255.255.0")]
        public override IPAddress Subnet { get; set; }

        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeSerialize("DEVICE", "CalibrationDate", "1/1/0")]
        public virtual string CalibrationDate { get; set; }

        public override int MaxProgramNo => D9306Const.PROGRAM_MAX;

        public override string ToString()
        {
            return $"{DeviceTypeName} - {StationName} ({Serial})";
        }

        public override bool Online { get; set; }

        internal void InitIcons(string path)
        {
            // For this device the names resolve to 9306.ICO / DC9306, Inactive9306.ICO /
            // DC9306Inactive and Active9306.ICO / DC9306Active.
            DeviceIcon = LoadIcon(path, $"{DeviceTypeName}.ICO", $"DC{DeviceTypeName}");
            DeviceInactiveIcon = LoadIcon(path, $"Inactive{DeviceTypeName}.ICO", $"DC{DeviceTypeName}Inactive");
            DeviceActiveIcon = LoadIcon(path, $"Active{DeviceTypeName}.ICO", $"DC{DeviceTypeName}Active");
        }

        private Bitmap LoadIcon(string path, string iconFile, string resourceName)
        {
            string iconPath = $@"{path}\Icons\{iconFile}";

            if (System.IO.File.Exists(iconPath))
            {
                return new Bitmap(iconPath);
            }

            // The cast throws if the resource exists but is not an Icon; a missing resource makes
            // GetObject return null, so the method falls through to return null.
            var res = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject(resourceName);

            if (res != null)
            {
                return res.ToBitmap();
            }

            return null;
        }
    }
}
