using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Template;
using DigiControl;

namespace DigiControlFavoritesDialog
{
    public partial class FavoritesDlg : DialogBaseForm
    {
        #region private fields

        private IBCRResourcesProvider _resourcesProvider;
        /// <summary>
        /// Read once from the default control font. Item height and the text's top offset are
        /// derived from it.
        /// </summary>
        private static float fFontSize = System.Windows.Forms.Control.DefaultFont.Size;
        /// <summary>
        /// Item text is measured and drawn with this font, not with the fonts set on the list
        /// boxes.
        /// </summary>
        private Font fontItemsFont = System.Windows.Forms.Control.DefaultFont;
        /// <summary>
        /// Working copy of the favourites, holding function names. The list boxes hold item texts,
        /// and GetFuncNameByItemText maps between the two.
        /// </summary>
        private List<string> strlistSelectedFavorites = new List<string>();

        public FavoritesDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the load event of the df FavoritesDlg control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dfFavoritesDlg_Load(object sender, EventArgs e)
        {
            // The provider is only set here, so the button handlers that use it rely on Load
            // having run.
            _resourcesProvider = Program.AppContext.GetService<IBCRResourcesProvider>();
            // Entry 0 is always the "all commands" entry. FillCommandListBox treats index 0 as no
            // category filter.
            cbCategory.Items.Add(_resourcesProvider.GetStringResource("FAVORITES_AllCommands"));
            gbCategory.Text = _resourcesProvider.GetStringResource("FAVORITES_Category");
            gbFavorites.Text = _resourcesProvider.GetStringResource("FAVORITES_AddFavorite");
            this.Text = _resourcesProvider.GetStringResource("FAVORITES_FavoriteManagement");
            btnAdd.Text = _resourcesProvider.GetStringResource("FAVORITES_Add");
            btnRemove.Text = _resourcesProvider.GetStringResource("FAVORITES_Remove");
            butCancel.Text = _resourcesProvider.GetStringResource("FAVORITES_Cancel");
            butOk.Text = _resourcesProvider.GetStringResource("FAVORITES_Apply");
            btnRemAll.Text = _resourcesProvider.GetStringResource("FAVORITES_RemoveAllFav");
            labAvailableFavorites.Text = _resourcesProvider.GetStringResource("FAVORITES_AvailableFavorites") + ":";
            labSelectedFavorites.Text = _resourcesProvider.GetStringResource("FAVORITES_SelectedFavorites") + ":";

            // User settings change only in butOk_Click, so closing without OK discards every edit
            // made here.
            strlistSelectedFavorites = Program.Settings.UserSettings.UIOutlookToolbarFavorites.ToList();

            // fill category combobox
            for (int intCounter = 0; intCounter < Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.Count; intCounter++)
            {
                // Each category is added once, in the order in which it first appears among the
                // scopes.
                if (!cbCategory.Items.Contains(Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeCategoryByIndex(intCounter)))
                {
                    DigiControl.Settings.OutlookScopes oScopes = Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByIndex(intCounter);
                    cbCategory.Items.Add(oScopes.GetCategory());
                }
            }
            // Moving from no selection to index 0 raises SelectedIndexChanged, which fills the
            // command list before the favourites are filled.
            cbCategory.SelectedIndex = 0;
            FillFavoriteListBox();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbCategory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillCommandListBox();
        }

        /// <summary>
        /// Fills the command list box.
        /// </summary>
        private void FillCommandListBox()
        {
            int intNumberOfScopes = DigiControl.Settings.OutlookScopes.GetItemsNumber();
            lbCommands.Items.Clear();
            for (int intCounter = 0; intCounter < intNumberOfScopes; intCounter++)
            {
                // Both branches leave out commands that are already favourites. Other indexes
                // filter by comparing the scope's category with the selected item's text.
                if (cbCategory.SelectedIndex == 0)//"Alle Befehle"
                {
                    if (!IsScopeInSelectedFavoriteList(intCounter))
                        lbCommands.Items.Add(Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByIndex(intCounter).GetItemText());
                    
                }//endofif //"Alle Befehle"
                else
                {
                    if ((Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByIndex(intCounter).GetCategory() == cbCategory.SelectedItem.ToString())
                        && !IsScopeInSelectedFavoriteList(intCounter))
                        lbCommands.Items.Add(Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByIndex(intCounter).GetItemText());
                    
                }//endofelse //"Alle Befehle"
            }//endoffor
            // On an empty list the selection stays -1, which btnAdd_Click reports as a warning.
            if (lbCommands.Items.Count > 0)
                lbCommands.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the favorite list box.
        /// </summary>
        private void FillFavoriteListBox()
        {
            // Filled from the saved settings rather than the working list. Empty entries are
            // skipped.
            int intCount = Program.Settings.UserSettings.UIOutlookToolbarFavorites.Count();
            for (int intCounter = 0; intCounter < intCount; intCounter++)
            {
                if(!string.IsNullOrEmpty(Program.Settings.UserSettings.UIOutlookToolbarFavorites[intCounter]))
                    lbFavoriteList.Items.Add(Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByFunctionName(Program.Settings.UserSettings.UIOutlookToolbarFavorites[intCounter]).GetItemText());
            }
            if (lbFavoriteList.Items.Count > 0)
                lbFavoriteList.SelectedIndex = 0;
        }

        /// <summary>
        /// check whether the scope is already in the selected favorites list
        /// </summary>
        /// <param name="intIndex"></param>
        /// <returns></returns>
        private bool IsScopeInSelectedFavoriteList(int intIndex)
        {
            // Matches by function name, not by display text.
            if (strlistSelectedFavorites.Contains(Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByIndex(intIndex).GetFuncName()))
                return true;
            return false;
        }

        /// <summary>
        /// Adds the command to the favourite list
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int intSelectedIndex = 0;
            // A negative index means nothing is selected, which includes an empty command list.
            if (lbCommands.SelectedIndex < 0)
            {
                MessageBox.Show(_resourcesProvider.GetStringResource("FAVORITES_NoMoreCommands"),
                    _resourcesProvider.GetStringResource("FAVORITES_ErrorCommandListEmpty"), MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                // The display text goes to the list box, and the matching function name goes to
                // the working list.
                lbFavoriteList.Items.Add(lbCommands.SelectedItem.ToString());
                strlistSelectedFavorites.Add(GetFuncNameByItemText(lbCommands.SelectedItem.ToString()));
                // The old position is kept, so the selection lands on the item that moves up. For
                // example, removing index 1 of 4 selects the new index 1, and removing index 2 of
                // 3 falls back to 0.
                intSelectedIndex = lbCommands.SelectedIndex;
                
                lbCommands.Items.Remove(lbCommands.SelectedItem.ToString());
                if (lbCommands.Items.Count > intSelectedIndex)
                    lbCommands.SelectedIndex = intSelectedIndex;
                else if (lbCommands.Items.Count > 0)
                    lbCommands.SelectedIndex = 0;

                lbFavoriteList.SelectedIndex = lbFavoriteList.Items.Count - 1;
            }
        }

        /// <summary>
        /// Removes the selected favourite and returns it to the command list
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lbFavoriteList.SelectedItem != null)
            {
                // The removed favourite is taken out of the working list by function name.
                strlistSelectedFavorites.Remove(GetFuncNameByItemText(lbFavoriteList.SelectedItem.ToString()));
                int intSelectedIndex = lbFavoriteList.SelectedIndex;

                lbCommands.Items.Add(lbFavoriteList.SelectedItem.ToString());
                lbCommands.SelectedIndex = lbCommands.Items.Count - 1;

                lbFavoriteList.Items.Remove(lbFavoriteList.SelectedItem.ToString());
                if (lbFavoriteList.Items.Count > intSelectedIndex)
                    lbFavoriteList.SelectedIndex = intSelectedIndex;
                else if (lbFavoriteList.Items.Count > 0)
                    lbFavoriteList.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show(_resourcesProvider.GetStringResource("FAVORITES_NoMoreFavorites"),
                    _resourcesProvider.GetStringResource("FAVORITES_ErrorFavoriteListEmpty"), MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            // This rebuilds the command list for the current category and replaces the appended
            // item. A returned command therefore reappears only under a matching category, in
            // scope order. It also runs after the warning.
            FillCommandListBox();
        }

        /// <summary>
        /// Gets the function name of a commans thanks to its item text.
        /// </summary>
        /// <param name="strItemText"></param>
        private string GetFuncNameByItemText(string strItemText)
        {
            // Linear search by display text; the first equal text wins, so item texts act as
            // unique keys. Without a match, the first scope's function name is returned.
            int intNumberOfScopes = DigiControl.Settings.OutlookScopes.GetItemsNumber();
            int intIndex = 0;
            for (int intCounter = 0; intCounter < intNumberOfScopes; intCounter++)
            {
                if (Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByIndex(intCounter).GetItemText() == strItemText)
                {
                    intIndex = intCounter;
                    break;
                }
            }
            return Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByIndex(intIndex).GetFuncName();
        }

        /// <summary>
        /// Gets icon of a command thanks to its item text.
        /// </summary>
        /// <param name="strItemText"></param>
        private Icon GetIconByItemText(string strItemText)
        {
            // Same lookup as GetFuncNameByItemText, returning the icon. Without a match, the first
            // scope's icon is returned.
            int intNumberOfScopes = DigiControl.Settings.OutlookScopes.GetItemsNumber();
            int intIndex = 0;
            for (int intCounter = 0; intCounter < intNumberOfScopes; intCounter++)
            {
                if (Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByIndex(intCounter).GetItemText() == strItemText)
                {
                    intIndex = intCounter;
                    break;
                }
            }
            return Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByIndex(intIndex).GetItemIcon();
        }

        /// <summary>
        /// Handles the MouseMove event of the lbCommands control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void lbCommands_MouseMove(object sender, MouseEventArgs e)
        {
            ShowToolTip(sender, e);
        }

        /// <summary>
        /// Handles the MouseMove event of the lbFavoriteList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void lbFavoriteList_MouseMove(object sender, MouseEventArgs e)
        {
            ShowToolTip(sender, e);
        }

        /// <summary>
        /// Shows the tool tip.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void ShowToolTip(object sender, MouseEventArgs e)
        {
            // Shared by both list boxes, so the sender must be a ListBox.
            ListBox currentListBox = (ListBox)sender;
            Point point = new Point(e.X, e.Y);
            var hoverIndex = currentListBox.IndexFromPoint(point);
            string strFunctioname = "";
            // IndexFromPoint returns -1 when the pointer is not over an item; in that case the
            // last tooltip stays.
            if (hoverIndex > -1 && hoverIndex < currentListBox.Items.Count)
            {
                strFunctioname = Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetFuncNameByItemText(currentListBox.Items[hoverIndex].ToString());
                // The tooltip is reassigned only when its text changes, so moving within one item
                // leaves it alone.
                if (ttListBox.GetToolTip(currentListBox) != Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByFunctionName(strFunctioname).GetToolTip())
                    ttListBox.SetToolTip(currentListBox, Program.Settings.AppSettingsGlobal.AvailableOutlookScopes.GetScopeByFunctionName(strFunctioname).GetToolTip());
            }
        }

        /// <summary>
        /// Handles the Click event of the btnRemAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnRemAll_Click(object sender, EventArgs e)
        {
            // An empty list returns at once without asking for confirmation.
            if (lbFavoriteList.Items.Count < 1) return;

            if (MessageBox.Show(_resourcesProvider.GetStringResource("FAVORITES_RemoveAllFavAck"), _resourcesProvider.GetStringResource("FAVORITES_RemoveFavorites"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes) return;
          
            // Each listed item is mapped back to its function name and removed from the working
            // list before the box is cleared. Remove drops only the first matching entry.
            for (int intCounter = 0; intCounter < lbFavoriteList.Items.Count; intCounter++)
                strlistSelectedFavorites.Remove(GetFuncNameByItemText(lbFavoriteList.Items[intCounter].ToString()));
            lbFavoriteList.Items.Clear();
            FillCommandListBox();
        }

        /// <summary>
        /// Handles the DrawItem event of the FavoriteList control and the Commands control
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void DrawItemHandler(Object Sender, DrawItemEventArgs e)
        {
            // Shared by both list boxes. Both use OwnerDrawVariable, so every item is drawn here.
            ListBox listbox = (ListBox)Sender;
            if (e.Index >= 0 && e.Index < listbox.Items.Count)
            {
                // Empty items and items starting with "MISSRESID" get nothing drawn, not even a
                // background.
                if (String.IsNullOrEmpty(listbox.Items[e.Index].ToString()) || listbox.Items[e.Index].ToString().StartsWith("MISSRESID")) return;

                string strText = listbox.Items[e.Index].ToString();
                //Add an image
                Image CurrentImg = GetIconByItemText(strText).ToBitmap();
                //Get the image size
                SizeF ImgSize = CurrentImg.PhysicalDimension;

                //Draw a background
                e.DrawBackground();
                //Focus rectangle
                e.DrawFocusRectangle();

                // The text starts 10 px right of the icon width and half the font size down. With
                // a 16 px icon and an 8.25 pt size, that is x + 26 and y + 4.
                Rectangle theRectangle = new Rectangle(e.Bounds.X + (int)ImgSize.Width+10, e.Bounds.Y + (int)(fFontSize/2), e.Bounds.Width - (int)ImgSize.Width-10, e.Bounds.Height-3);

                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Near;

                //Determine wether the lenght of the text is greater than the width of the rect
                SizeF MyStringSize = e.Graphics.MeasureString(listbox.Items[e.Index].ToString(), fontItemsFont);
                // Characters are appended until the text plus the width of " ... " no longer fits,
                // then "..." is added. Text that fits is drawn unchanged.
                if (MyStringSize.Width > theRectangle.Width)
                {
                    string MyShortString = "";
                    for (int intCounter = 0; intCounter < strText.Length; intCounter++)
                    {
                        MyShortString = MyShortString + strText[intCounter].ToString();
                        // Taking width for ' ... ' in consideration.
                        if (e.Graphics.MeasureString(MyShortString, fontItemsFont).Width + e.Graphics.MeasureString(" ... ", fontItemsFont).Width > theRectangle.Width)
                        {
                            MyShortString = MyShortString + "...";
                            intCounter = strText.Length;//end for
                            strText = MyShortString;
                            break;
                        }
                    }
                }

                //Draw the original string for the items in the listbox
                e.Graphics.DrawString(strText,
                    fontItemsFont, new SolidBrush(Color.Black), theRectangle, stringFormat);

                //Draw items images for the items in the listbox
                e.Graphics.DrawImage(CurrentImg, e.Bounds.X + 5, (e.Bounds.Bottom + e.Bounds.Top) / 2 - ImgSize.Height / 2);
            }
        }

        /// <summary>
        /// Mesure the item height for an improvement of the user interface
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void MeasureItemHandler(Object Sender, MeasureItemEventArgs e)
        {
            // Item height is 2.5 × the default font size; 8.25 gives 20 px after truncation.
            e.ItemHeight = (int)(fFontSize * 2.5);
        }

        /// <summary>
        /// Handles the Click event of the ok button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void butOk_Click(object sender, EventArgs e)
        {
            // Only OK writes the working list back to the user settings.
            Program.Settings.UserSettings.UIOutlookToolbarFavorites = new string[strlistSelectedFavorites.Count];
            Program.Settings.UserSettings.UIOutlookToolbarFavorites = strlistSelectedFavorites.ToArray();
        }

        /// <summary>
        /// Handles the Click event of the cancel button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void butCancel_Click(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Handles the Click event of the help button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Favoriten");
            }
        }
        #endregion

    }
}
