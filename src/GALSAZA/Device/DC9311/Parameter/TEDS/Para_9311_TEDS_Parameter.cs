using GALSAZA.Device.DC9307.Parameter.TEDS;

namespace GALSAZA.Device.DC9311.Parameter.TEDS
{
    /// <summary>
    /// TEDS data of a 9311 sensor channel (TEDS?/TEDS!); the 9311 reads and writes the sensor
    /// memory like the 9307, so the 9307 TEDS data object holds the values and conversions.
    /// </summary>
    public class Para_9311_TEDS_Parameter : Para_9307_TEDS_Parameter
    {
    }
}
