/*
 * Takes the device, the plug-in for that device and the path of the file to flash, and returns a
 * bool.
 */
namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDDeviceFlashFileTool
    {
        /// <summary>
        /// Dateiname: *.NetEXE
        /// </summary>
        bool FlashFile(IBCDDevice device, IBCDDevicePlugIn devicePlugin, string fileToFlash);
    }
}
