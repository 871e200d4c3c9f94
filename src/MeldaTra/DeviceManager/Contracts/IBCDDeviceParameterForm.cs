/*
 * Parameter form that can be shown either modeless with Show or modal with ShowDialog.
 */
using System.Windows.Forms;

namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDDeviceParameterForm
    {
        void Show();
        DialogResult ShowDialog();
    }
}
