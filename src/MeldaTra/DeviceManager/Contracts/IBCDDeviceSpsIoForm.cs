/*
 * Exposes only ShowDialog, so the SPS I/O form can be shown modally and its DialogResult read.
 */
using System.Windows.Forms;
namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDDeviceSpsIoForm
    {
        DialogResult ShowDialog();
    }
}
