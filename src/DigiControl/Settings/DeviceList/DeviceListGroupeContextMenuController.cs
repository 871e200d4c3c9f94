/*
 * Builds and shows the right-click menu for a device-list group. ShowContextMenue stores the
 * clicked group in ContextGroupe, refills the shared menu from reusable items and shows it at the
 * click point. The item handlers later act on whichever group was stored last, so ContextGroupe
 * must be set before any item fires.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Controls.DeviceList.Events;
using DigiControl.Settings.UserMng;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using GALSAZA.DigiControl.Resources.Properties;
using Res= GALSAZA.DigiControl.Resources.Properties.Resources;

namespace DigiControl.Settings.DeviceList
{
    internal class DeviceListGroupeContextMenuController
    {
        /// <summary>
        /// One menu instance is reused for every group; its items are cleared and added again each
        /// time it is shown.
        /// </summary>
        private readonly ContextMenuStrip _contextMenu = new ContextMenuStrip();
        private ToolStripItem _menItemPortRemove;
        private ToolStripItem _menItemShowPortSettings;

        public DeviceListGroupeContextMenuController()
        {
        }

        public IBCPDeviceListGroupe ContextGroupe { get; set; }

        public List<ToolStripItem> GetAllMenuItems()
        {
            var newList = new List<ToolStripItem>();

            var devListItems = GetDeviceListMenuItems();
            if (devListItems.Count > 0) { newList.AddRange(devListItems.ToArray()); }

            return newList;
        }

        public List<ToolStripItem> GetDeviceListMenuItems()
        {
            var newList = new List<ToolStripItem>();

            // Each item is created once and reused, so its Click handler is attached only at
            // creation and never twice. Its text is reassigned on every call so it picks up the
            // current resource language.
            if (_menItemShowPortSettings == null)
            {
                _menItemShowPortSettings = new ToolStripMenuItem();
                _menItemShowPortSettings.Click += MenItemShowPortSettingsClick;
            }
            _menItemShowPortSettings.Text = Res.ConfigurationInterface;
            newList.Add(_menItemShowPortSettings);

            if(_menItemPortRemove == null)
            {
                _menItemPortRemove = new ToolStripMenuItem();
                _menItemPortRemove.Click += MenItemPortRemoveClick;
            }
            _menItemPortRemove.Text = Res.RemoveInterfaceFromList;
            newList.Add(_menItemPortRemove);

            return newList;
        }

        public void ShowContextMenue(object sender, DeviceListGroupeShowContextMenuEventArgs e)
        {
            // This check runs before e is read. ContextGroupe is assigned before the UserControl
            // check, so a rejected sender still changes it.
            if(sender == null) { throw new NullReferenceException("sender"); }

            ContextGroupe = e.Groupe;

            var senderControl = sender as UserControl;
            if (senderControl == null) { throw new NotSupportedException(sender.GetType().ToString()); }

            _contextMenu.Items.Clear();
            _contextMenu.Items.AddRange(GetAllMenuItems().ToArray());

            // The location from the event args is taken relative to the sender control.
            if (_contextMenu.Items.Count > 0) { _contextMenu.Show(senderControl, e.Location); }
        }

        public void MenItemPortRemoveClick(object sender, EventArgs e)
        {
            // A user is built only from the current rights value, with empty name and password, to
            // test RightChangeDevicelist. Without that right a message is shown and the group
            // stays in the list.
            var user = new User("", "", (UserRights)Program.Settings.AppSettingsGlobal.CurrentUserRights);
            if (!user.RightChangeDevicelist)
            {
                MessageBox.Show(String.Format(Res.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"), Res.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Program.Settings.DeviceListController.DeviceList.RemoveGroupe(ContextGroupe);
        }

        public void MenItemShowPortSettingsClick(object sender, EventArgs e)
        {
            // Unlike removal, this handler checks no user right before passing the group on.
            Program.Settings.DeviceListController.ShowPortSettings(ContextGroupe);
        }
    }
}
