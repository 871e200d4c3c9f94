/*
 * Groups compile-time constants for this device type: identifier strings, a display name, numeric
 * limits and two version strings. PROGRAM_MAX and PARAMETERIDENT are written into new parameter
 * sets by DeviceTypeSelectForm.
 */
namespace GALSAZA.Device.DC9310
{
	internal class D9310Const
	{
	   internal const string DEVICETYP = "9310";
	   internal const string PARAMETERIDENT = "para9310";
	   internal const string DEVICE_TYPE_NAME = "DIGIFORCE® 9310";
	   internal const int PROGRAM_MAX = 8;
	   internal const int DEVICE_STATIONNAME_MAX_LEN = 10;
	   internal const int MINIMUM_CURVE_VALUES = 4;
	   internal const int DEVICE_KOMMUNIKATIONSZAEHLER = 13;
	   internal const string DEVICE_CURRENT_SW_VERSION = "V201501";
	   internal const string DEVICE_MIN_COMPATIBLE_SW_VERSION = "200601";
	   internal const int MAX_MEASVALUES = 4000;

	}
}
