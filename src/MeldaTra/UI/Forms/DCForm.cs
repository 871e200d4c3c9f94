/*
 * Creating one turns off cross-thread checks for all controls, because that flag is static.
 */
using System.Windows.Forms;

namespace MeldaTra.UI.Forms
{
  public class DCForm : Form
  {
    public DCForm()
    {
      CheckForIllegalCrossThreadCalls = false;
    }
  }
}
