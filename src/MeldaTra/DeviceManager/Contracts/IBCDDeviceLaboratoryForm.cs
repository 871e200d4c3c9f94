/*
 * Lets callers open the laboratory form either modeless with Show or modal with ShowDialog.
 */
using System.Windows.Forms;
namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDDeviceLaboratoryForm
    {
        void Show();

        DialogResult ShowDialog();

    }
}
