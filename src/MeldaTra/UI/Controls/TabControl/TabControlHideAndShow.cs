/*
 * Extension methods that hide a TabPage by removing it from its parent TabControl's TabPages and
 * show it again by adding it back. IsVisible reports whether the page currently sits in a parent.
 */
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.TabControl
{
    public static class TabControlHideAndShow
    {
        /// <summary>
        /// 判斷視窗中是否屬於目前的畫面
        /// </summary>
        public static bool IsVisible(this TabPage tabPage)
        {
            if (tabPage == null) { return false; }
            if (tabPage.Parent == null) { return false; }
            if (tabPage.Parent.Contains(tabPage)) { return true; }
            else { return false; }
        }

        public static void HidePage(this TabPage tabPage)
        {
            System.Windows.Forms.TabControl tabContainer = (System.Windows.Forms.TabControl)tabPage.Parent;
            tabContainer.TabPages.Remove(tabPage);
        }

        public static void ShowPageInTabControl(this TabPage tabPage, System.Windows.Forms.TabControl parent)
        {
            // Add appends, so a page shown again goes after the existing pages, not back to its
            // old position.
            parent.TabPages.Add(tabPage);
        }
    }
}
