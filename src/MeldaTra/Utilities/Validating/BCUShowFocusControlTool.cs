/*
 * Brings a control into view by recursing up to its outermost parent first. Then, from the top
 * down, each TabPage is selected in its TabControl and every other control is focused. Forms
 * implementing ICUGotoParameterForm are first asked to show the page for the given domain.
 */
using MeldaTra.Utilities.Validating;
using System.Windows.Forms;

namespace MeldaTra.Utilities.Validating
{
    public class BCUShowFocusControlTool
    {
        #region MakeControlVisible

        public static void MakeControlVisible(Control ctrl, string domain)
        {
            //parent anzeigen
            if (ctrl.Parent != null) 
                MakeControlVisible(ctrl.Parent, domain);

            //Activate
            if (ctrl is TabPage)
            {
                (ctrl.Parent as TabControl).SelectedTab = ctrl as TabPage;
            }
            else
            {
                if (ctrl is ICUGotoParameterForm)
                    (ctrl as ICUGotoParameterForm).ShowDomainPage(domain);
                ctrl.Focus();
            }
        }
        #endregion
    }
}
