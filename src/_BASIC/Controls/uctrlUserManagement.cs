/*
 * Edits a list of users. It shows their names in a single-select list view, adds new users through
 * a password dialog, deletes users after confirmation, changes the selected user's password and
 * hands the selected user to the embedded rights control. The list is held by reference, so every
 * add and remove acts on the very object assigned through UserList. Selection changes decide which
 * controls are enabled and which user the rights control shows. The set-rights button works by
 * reading the rights control's User, whose getter writes the checkbox states back into that user.
 * All lookups match on user name, which is also the text of each list-view item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;
using GALSAZA.DigiControl.Resources.Properties;
using DigiControl.Settings.UI;
using DigiControl.Settings.UserMng;

namespace _BASIC.Controls
{
    public partial class uctrlUserManagement : uctrlUserManagementBase
    {
        #region Variables
        private List<IBCPUser> _UserList = new List<IBCPUser>();
        #endregion

        #region Constructor / Events
        public uctrlUserManagement()
        {
            InitializeComponent();
        }
        private void uctrlUserManagement_Load(object sender, EventArgs e)
        {
            // Overwrites the German captions set in the designer with resource strings. The
            // override is required because the base version throws.
            this.UpdateLanguageUI();
        }
        protected override bool UpdateLanguageUI()
        {
            Sec_LV_User.Columns[0].Text = Resources.PWD_lblUserName;
            grpUserBerechtigungen.Text = Resources.UserAccess;
            cmdDelUser.Text = Resources.Delete;
            cmdAddUser.Text = Resources.Add;
            cmdChangePwd.Text = Resources.SETUP_ChangePassword;
            cmdSetRights.Text = Resources.SetAccess;
            return true;
        }
        #endregion

        #region Handling User List
        /// <summary>
        /// Assigning null is ignored and keeps the current list. Any other list is stored as the
        /// same object, not copied, and the view is rebuilt at once.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<IBCPUser> UserList
        {
            get { return _UserList; }
            set
            {
                if (value == null) return;
                _UserList = value;
                ShowExtendetUsers();
            }
        }
        #endregion

        #region Events
        private void cmdDelUser_Click(object sender, EventArgs e)
        {
            // Only the first selected item is used; MultiSelect is off, so at most one item can be
            // selected.
            if (Sec_LV_User.SelectedItems.Count > 0)
            {
                string strSelUser = Sec_LV_User.SelectedItems[0].Text;
                if (MessageBox.Show(string.Format(Resources.ReallyDeleteUserQuestion, strSelUser), Resources.DeleteUser, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    IBCPUser usr = GetUser(strSelUser);
                    if (usr != null)
                    {
                        // The user leaves both the backing list and the view together. If the name
                        // is not found in the list, neither one changes.
                        _UserList.Remove(usr);
                        Sec_LV_User.Items.Remove(Sec_LV_User.SelectedItems[0]);
                    }
                }
            }
        }

        private void cmdChangePwd_Click(object sender, EventArgs e)
        {
            if (Sec_LV_User.SelectedItems.Count > 0)
            {
                ChangePasswordForm frmChgPwd = new ChangePasswordForm(false);
                if (frmChgPwd.ShowDialog() == DialogResult.OK)
                {
                    // The user is looked up only after the dialog returns OK, and only the
                    // password is replaced; the name and rights stay as they are.
                    User usr = GetUser(Sec_LV_User.SelectedItems[0].Text);
                    if (usr != null) usr.Pwd = frmChgPwd.NewPassword;
                }
            }
        }

        private void cmdAddUser_Click(object sender, EventArgs e)
        {
            ChangePasswordForm frmChgPwd = new ChangePasswordForm(true);
            if (frmChgPwd.ShowDialog() == DialogResult.OK)
            {
                // A name already in the list is refused with a warning, and the list stays
                // unchanged.
                IBCPUser usr = GetUser(frmChgPwd.NewUser);
                if (usr != null)
                {
                    MessageBox.Show(Resources.SETUP_SecExtAddUserExist, Resources.ErrorUserManagement, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ListViewItem[] lvItms = Sec_LV_User.Items.Find(frmChgPwd.NewUser, false);
                    if (lvItms.Length > 0)
                    {
                        lvItms[0].Selected = true;
                        lvItms[0].EnsureVisible();
                    }
                    return;
                }
                else
                {
                    // New users start with UserRights.NoRights and are appended to the list. Their
                    // list-view item is then selected and scrolled into view.
                    usr = new User(frmChgPwd.NewUser, frmChgPwd.NewPassword, UserRights.NoRights);
                    _UserList.Add(usr);
                    ListViewItem lvi = Sec_LV_User.Items.Add(usr.UserName);
                    lvi.Selected = true;
                    lvi.EnsureVisible();
                }
            }
        }

        private void cmdSetRights_Click(object sender, EventArgs e)
        {
            // Reading the property is the whole action. The getter copies the checkbox states into
            // the bound User, which is the same instance held in _UserList because it came from
            // GetUser.
            User usr = uctrlUserRights2.User;
        }

        private void ShowExtendetUsers()
        {
            Sec_LV_User.Items.Clear();
            foreach(IBCPUser usr in _UserList)
            {
                Sec_LV_User.Items.Add(usr.UserName);
            }
            // Called with null arguments to refresh the enabled state after the rebuild. Since the
            // rebuilt view has no selection, all editing controls end up disabled.
            Sec_LV_User_SelectedIndexChanged(null, null);
        }
        #endregion

        #region Support Function
        /// <summary>
        /// Uses an exact, case-sensitive name match and returns the first match, or null if there
        /// is none. The cast requires any matching entry to be a User.
        /// </summary>
        private User GetUser(string strSelUser)
        {
            return _UserList == null ? null : (User)_UserList.Find(usr => usr.UserName == strSelUser);
        }
        private void Sec_LV_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delete, password and set-rights buttons and the rights group are enabled
            // together, exactly when an item is selected.
            cmdDelUser.Enabled = Sec_LV_User.SelectedItems.Count > 0;
            cmdChangePwd.Enabled = cmdDelUser.Enabled;
            cmdSetRights.Enabled = cmdDelUser.Enabled;
            grpUserBerechtigungen.Enabled = cmdDelUser.Enabled;
            if (Sec_LV_User.SelectedItems.Count == 0) return;
            User usr = GetUser(Sec_LV_User.SelectedItems[0].Text);
            // The rights control is replaced only when the name resolves to a user; otherwise it
            // keeps showing the previous user.
            if (usr != null) uctrlUserRights2.User = usr;
        }
        #endregion
    }
}
