/*
 * Provides the shared base for the user-management controls. It implements ISupportInitialize by
 * tracking in _IsInitialized whether initialization is finished, and it makes subclasses supply
 * UpdateLanguageUI.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DigiControl.Settings.UI
{
    public class uctrlUserManagementBase : System.Windows.Forms.UserControl, ISupportInitialize
    {
        public delegate void ValueChangedHaendler(object sender, EventArgs e);

        #region Private Members
        protected bool _IsDataChanged;
        protected bool _IsInitialized;
        #endregion

        #region INIT
        public void BeginInit()
        {
            _IsInitialized = false;
        }
        public void EndInit()
        {
            _IsInitialized = true;
        } 
        #endregion

        /// <summary>
        /// Subclasses must override this, because the base version always throws.
        /// </summary>
        protected virtual bool UpdateLanguageUI()
        {
            throw new System.ApplicationException("This Method must Override");
        }
    }
}
