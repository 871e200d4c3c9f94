/*
 * Enum of three inputs with values 0, 3 and 4; 1 and 2 are skipped.
 */
namespace GALSAZA.Device.DC9310.Parameter
{
    internal enum eSPIC
    {
        Input00,
        Input01 = 3,
        Input02 = 4
    }
}
