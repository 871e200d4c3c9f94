using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using MeldaTra.Resources.Contracts;

namespace DigiControl.Settings
{
    /// <summary>
    /// One sidebar menu entry: function name, category, icon, and resource IDs for its label and
    /// tooltip, which are resolved to localized text on each read.
    /// </summary>
    public class OutlookScopes
    {
        private string m_strItemText;
        private string m_strToolTipText;

        private string m_strCategory;

        private string m_strFuncName;
        private System.Drawing.Icon m_iconItemIcon; // assigned icon to item
        /// <summary>
        /// Shared by all instances; it counts constructed objects, not entries filled by AddItem,
        /// and is never decremented.
        /// </summary>
        private static int m_intItemsNumber; // number of items in a scope

        private IBCRResourcesProvider _resourcesProvider;

        #region Constructor and Item Setup

        /// <summary>
        /// Overwrites every field, so an instance holds only the most recently added item, and the
        /// item count does not change here.
        /// </summary>
        public void AddItem(string strFuncName, string strCategory, Icon iconItemIcon, string strItemText, string strToolTipText)
        {
            m_strItemText = strItemText;
            m_strToolTipText = strToolTipText;
            m_strCategory = strCategory;
            m_iconItemIcon = iconItemIcon;
            m_strFuncName = strFuncName;
        } // LINE: AddItem

        public OutlookScopes()
        {
            // The resources provider is fetched at construction, so Program.AppContext must
            // already be able to supply it before any entry is created.
            _resourcesProvider = Program.AppContext.GetService<IBCRResourcesProvider>();
            m_strItemText = "";
            m_strToolTipText = "";
            m_strCategory = "";
            m_iconItemIcon = null;
            m_strFuncName = "";

            // Counts every construction, including objects never passed to AddItem.
            m_intItemsNumber++;
        } // LINE: OutlookScopes
        #endregion

        #region Public Methods

        /// <summary>
        ///   Get text on item
        /// </summary>
        /// <returns></returns>
        public string GetItemText()
        {
            // Looks up the stored resource ID on each call, so the text follows the current
            // resources provider.
            return _resourcesProvider.GetStringResource(m_strItemText);
        }

        /// <summary>
        ///   Get the category (e.g. Transfers, Maintenance)
        /// </summary>
        /// <returns></returns>
        public string GetCategory()
        {
            return m_strCategory;
        }

        /// <summary>
        ///   Get text in scope (item group) tooltip
        /// </summary>
        /// <returns></returns>
        public string GetToolTip()
        {
            return _resourcesProvider.GetStringResource(m_strToolTipText);
        }

        /// <summary>
        /// Returns the raw resource ID rather than the localized text.
        /// </summary>
        public string GetItemTextResID()
        {
            return m_strItemText;
        }

        public string GetToolTipResID()
        {
            return m_strToolTipText;
        }

        /// <summary>
        ///   Get function name of given form item. Form: Message Queue, Device Management, Export and Import
        /// </summary>
        /// <returns> function name of given form item; for Message Queue, DeviceMng, ExportImport</returns>
        public string GetFuncName()
        {
            return m_strFuncName;
        }

        /// <summary>
        ///   Get icon assigned to item
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Icon GetItemIcon()
        {
            return m_iconItemIcon;
        }

        /// <summary>
        ///   Get number of items
        /// </summary>
        /// <returns></returns>
        public static int GetItemsNumber()
        {
            return m_intItemsNumber;
        }
        #endregion
    } // CLASS: OutlookScopes
}
