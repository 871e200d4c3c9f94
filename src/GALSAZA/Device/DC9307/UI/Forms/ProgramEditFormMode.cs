/*
 * Modes of the program edit form, with fixed values 0 to 5 that an int cast returns.
 */
namespace GALSAZA.Device.DC9307.UI.Forms
{
    public enum ProgramEditFormMode
    {
        StatisticReset = 0,
        DefaultInitializing = 1,
        ProgramCopy = 2,
        CopySensordata = 3,
        ShiftCounterReset = 4,
        Toolcount = 5
    }
}
