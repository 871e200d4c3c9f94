/*
 * Exposes only ShowDialog, so callers holding this interface can show the error log modally and
 * read its DialogResult.
 */
using System.Windows.Forms;

namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDDeviceErrorLogForm
    {
        DialogResult ShowDialog();
    }
}
