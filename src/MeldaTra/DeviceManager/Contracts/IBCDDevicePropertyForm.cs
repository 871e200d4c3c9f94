/*
 * Device property form that can be shown either modeless with Show or modal with ShowDialog.
 */
using System.Windows.Forms;
namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDDevicePropertyForm
    {
        void Show();

        DialogResult ShowDialog();

    }
}
