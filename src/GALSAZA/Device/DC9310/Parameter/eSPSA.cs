/*
 * Enum of six outputs: Out00 to Out04 are 0 to 4, and Out05 is 6, so 5 is skipped.
 */
namespace GALSAZA.Device.DC9310.Parameter
{
    internal enum eSPSA
    {
        Out00,
        Out01,
        Out02,
        Out03,
        Out04,
        Out05 = 6
    }
}
