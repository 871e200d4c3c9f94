/*
 * Shows the licence keys held by Program.Settings.LicenceManagement in a list, takes a new key
 * typed into up to six five-character groups, and lets a master user remove one key or all of
 * them. Loading the form calls ValuesSetToDialog, which fills the list and then sets the enabled
 * state and caption of the remove buttons. Each add or delete calls ValuesSetToDialog again, so
 * the list and buttons stay in step with the stored keys. Key entry moves focus onward with a
 * simulated Tab once a group holds five characters, and Ctrl+V in the first group spreads a pasted
 * dashed key over the boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI;

using DigiControl.Settings;

namespace DigiControl.Forms
{
    /// <summary>
    /// The dialog base supplies butOk, butCancel, butHelp, panButtonHost, panButtons and
    /// AppContext, which are used below but not declared in this class.
    /// </summary>
    public class frmLicence : MeldaTra.UI.Template.DialogBaseForm
	{
		#region Private Membervariablen

        /// <summary>
        /// Owns ctMenueDevice and imgIcons, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gb_Registieung;
		private System.Windows.Forms.Button cmd_MeasTest3Minuten;
		private System.Windows.Forms.GroupBox gb_NewKey;
		private System.Windows.Forms.TextBox txt_Key_4;
		private System.Windows.Forms.Label lbl_Separator_4;
		private System.Windows.Forms.TextBox txt_Key_3;
		private System.Windows.Forms.Label lbl_Separator_3;
		private System.Windows.Forms.Label lbl_Separator_2;
		private System.Windows.Forms.Label lblKey;
		/// <summary>
		/// This is the first of six key group boxes, each limited to five characters by MaxLength;
		/// only this box handles Ctrl+V to paste a whole key.
		/// </summary>
		private System.Windows.Forms.TextBox txt_Key_1;
		private System.Windows.Forms.Label lblLicensKontact;
		private System.Windows.Forms.Button cmd_RemoveLicence;
		private System.Windows.Forms.Button cmd_Licens_Delete;
		/// <summary>
		/// The fifth and sixth groups are optional; ActivateLicence uses them only when they are
		/// completely filled.
		/// </summary>
		private System.Windows.Forms.TextBox txt_Key_6;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txt_Key_5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ImageList imgIcons;
        /// <summary>
        /// Serves as the list's context menu; it is enabled on load only for a master user.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip ctMenueDevice;
        private System.Windows.Forms.ToolStripMenuItem cmsLicenceDelete;
        private System.Windows.Forms.ToolStripSeparator cms_Sep01;
        private System.Windows.Forms.ToolStripMenuItem cmsLicenceDeleteAll;
        private System.Windows.Forms.Button cmdActivateLicence;
        /// <summary>
        /// Holds one row per stored licence. MultiSelect is off, so FocusedItem is the single row
        /// that the remove actions act on.
        /// </summary>
        private System.Windows.Forms.ListView lv_Lics;
        private System.Windows.Forms.ColumnHeader colLicKey;
        private System.Windows.Forms.ColumnHeader colLicType;
        private System.Windows.Forms.ColumnHeader colState;
        private System.Windows.Forms.ColumnHeader colMode;
        private System.Windows.Forms.TextBox txt_Key_2;
        /// <summary>
        /// Visible only when the dialog is opened as a prompt; its value is stored when OK is
        /// pressed.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAufforderung;
        /// <summary>
        /// Read-only box showing the overall licence state, or a message when no valid licence
        /// exists.
        /// </summary>
        private TextBox txtInfo;
		#endregion Private Membervariablen

		#region Konstruktor

		/// <summary>
		/// IsLizenzAufforderung shows the "do not show again" checkbox, which in turn decides
		/// whether butOk_Click stores a setting.
		/// </summary>
		public frmLicence(bool IsLizenzAufforderung)
		{
			// 
			// Erforderlich für Windows Form-Designer-Unterstützung
			// 
			InitializeComponent();
            chkAufforderung.Visible = IsLizenzAufforderung;
            // Must run after InitializeComponent because it writes captions onto the created
            // controls; the cmd_RemoveLicence caption set here is replaced on load by
            // UpdateLicenceDeleteButtons.
            this.UpdateLanguageUI();
		}

		#endregion Konstruktor

		#region Form-Events

		private void frmLicence_Load(object sender, System.EventArgs e)
		{
			//-------------------------
			// Read values from context
			//-------------------------
			this.ValuesSetToDialog();
            this.ctMenueDevice.Enabled = Program.Settings.AppSettingsGlobal.IsMaster;
            // Activation needs exactly five characters in each of the first four groups. This is
            // the same test txtKey_XX_TextChanged applies, repeated here because ValuesSetToDialog
            // does not set this button.
            this.cmdActivateLicence.Enabled = this.txt_Key_1.Text.Length == 5 && this.txt_Key_2.Text.Length == 5 && this.txt_Key_3.Text.Length == 5 && this.txt_Key_4.Text.Length == 5;
		}

		private void frmLicence_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
		}

		#endregion Form-Events

		#region Haupt-Methoden

		//---------------------------------------------------------------------
		// Prozedur "ValuesSetToDialog"
		//---------------------------------------------------------------------
		protected bool ValuesSetToDialog()										// Read values from context
		{
			// The list is filled first because the button rules read Items.Count and FocusedItem.
			ShowLicensKeys();
            this.UpdateLicenceDeleteButtons();

			return true;
		}

        private void UpdateLicenceDeleteButtons()
        {
            // Removing all keys needs at least one row and master rights.
            this.cmd_Licens_Delete.Enabled = this.lv_Lics.Items.Count > 0 && Program.Settings.AppSettingsGlobal.IsMaster;
            // Removing one key also needs the list itself to have focus, which is why both the
            // selection change and the mouse click re-run this method. With no focused row,
            // FocusedItem?.Text is null and string.Format leaves the key placeholder empty.
            this.cmd_RemoveLicence.Enabled = this.lv_Lics.FocusedItem != null && this.lv_Lics.FocusedItem.Text.Length > 0 && this.lv_Lics.Focused && Program.Settings.AppSettingsGlobal.IsMaster;
            // Der Text nennt den gewählten Lizenzschlüssel
            this.cmd_RemoveLicence.Text = this.cmsLicenceDelete.Text = string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceRemove, this.lv_Lics.FocusedItem?.Text);
        }

        /// <summary>
        /// Takes every caption from the resource strings; the return value is always true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            // Caption
            this.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Licencing;
            gb_Registieung.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicencingDetails;
            colLicKey.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceKey;
            colLicType.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceType;
            colState.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceStatus;
            colMode.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceDescription;
            gb_NewKey.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicencingAddNew;
            // The resource text gets a trailing colon here because the label sits in front of the
            // key boxes.
            lblKey.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceKey + ":";
            chkAufforderung.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceDoNotShow;
            cmdActivateLicence.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceActivate;
            cmd_Licens_Delete.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceRemoveAll;
            cmd_RemoveLicence.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceRemove;
            cmd_MeasTest3Minuten.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceTest3Minutes;
            butCancel.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Cancel;
            butOk.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Quit;
            cmsLicenceDelete.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceRemove;
            cmsLicenceDeleteAll.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LicenceRemoveAll;

            return true;
        }
		#endregion Haupt-Methoden

		#region Textbox-Events

		/// <summary>
		/// Selecting all on entry means typing replaces the whole group, including when the
		/// automatic Tab lands here.
		/// </summary>
		private void txtKey_xx_Enter(object sender, System.EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		#endregion Textbox-Events


		#region Methoden Lizenzen

		private void ShowLicensKeys()
		{
            // Redraw is suppressed while the rows are rebuilt; EndUpdate at the end runs on both
            // branches.
            this.lv_Lics.BeginUpdate();

			lv_Lics.Items.Clear();
            this.txtInfo.ForeColor = Color.Green;
            // When the licence set is not valid, the list stays empty after the Clear.
            if(Program.Settings.LicenceManagement.IsValid)
            {
                ListViewItem item;
                foreach (DigiControl.Settings.Licence lic in Program.Settings.LicenceManagement)
                {
                    // Sub-items are added in column order: key, type, state, then description.
                    item = new ListViewItem(lic.Key);
                    item.SubItems.Add(lic.licence.LicenceType);
                    item.SubItems.Add(lic.licence.CurrentlyLicencedState);

                    // Rows whose current state is No are shown red; any other state is shown
                    // green.
                    if (lic.licence.LicenceStateCurrently == DigiControl.Settings.Licence.eLicenceState.No)
                    {
                        item.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.txtInfo.ForeColor = Color.Green;
                        item.ForeColor = Color.Green;
                    }
                    item.SubItems.Add(lic.licence.CurrentlyLicencedMode);

                    lv_Lics.Items.Add(item);
                }

                // Columns are sized to the cell contents and then to the header text; the second
                // call runs last, so its sizing is what remains.
                lv_Lics.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                lv_Lics.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                this.txtInfo.Text = Program.Settings.LicenceManagement.GetStateAsResourceText();
            }
            else
            {
                // '\n' is passed as format argument {0}, placing a line break inside the resource
                // message.
                this.txtInfo.Text = string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceNoExtendedLicenceKeyAvailableMessage, '\n');
            }

            this.lv_Lics.EndUpdate();

		}

		#endregion Methoden Lizenzen

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Joins the group boxes into a dashed key, rejects a duplicate, and otherwise adds and
		/// saves the key, refreshes the dialog and reports the new licence state.
		/// </summary>
		private void ActivateLicence()
		{

			string lic;

            // With fifth and sixth both full the key is "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE-FFFFF";
            // with the fifth full and the sixth empty it has five groups. Any other case, such as
            // an empty fifth box or a partly filled sixth, gives the four-group key and ignores
            // the extra boxes.
            if (this.txt_Key_5.Text.Length == 5 && this.txt_Key_6.Text.Length == 5)
            {
                lic = String.Format("{0}-{1}-{2}-{3}-{4}-{5}", this.txt_Key_1.Text, this.txt_Key_2.Text,
                    this.txt_Key_3.Text, this.txt_Key_4.Text, this.txt_Key_5.Text, this.txt_Key_6.Text);
            }
            else if (this.txt_Key_5.Text.Length == 5 && this.txt_Key_6.Text.Length == 0)
            {
                lic = String.Format("{0}-{1}-{2}-{3}-{4}", this.txt_Key_1.Text, this.txt_Key_2.Text,
                            this.txt_Key_3.Text, this.txt_Key_4.Text, this.txt_Key_5.Text);
            }
            else
            {
                lic = String.Format("{0}-{1}-{2}-{3}", this.txt_Key_1.Text, this.txt_Key_2.Text,
                            this.txt_Key_3.Text, this.txt_Key_4.Text);
            }

			//-------------------------
			// 1) Key bereits vorhanden
			//-------------------------
            if (Program.Settings.LicenceManagement.CheckKeyExistsAlready(lic))
			{
                // A key that is already stored only triggers a message; nothing is added or saved.
                MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceAlreadyExistendMessage, GALSAZA.DigiControl.Resources.Properties.Resources.Licencing);
				return;
			}

			//-------------
			// Lizenz add
            //-------------
            int civ = 1;
            Program.Settings.LicenceManagement.Add(lic);

			if(civ != 0)
			{
                // The added key is saved before the list is rebuilt from LicenceManagement.
                Program.Settings.LicenceManagement.SaveSettings();

				this.ValuesSetToDialog();
                this.txtInfo.ForeColor = Color.Green;
                this.txtInfo.Text = Program.Settings.LicenceManagement.GetStateAsResourceText();

                // The licence summary and the restart hint are joined with a blank line between
                // them.
                MessageBox.Show(string.Format("{0}{1}{2}",
                    Program.Settings.LicenceManagement.GetLicenceInfo(), "\n\n",
                    GALSAZA.DigiControl.Resources.Properties.Resources.LicencePleaseRestartApplication), GALSAZA.DigiControl.Resources.Properties.Resources.Licencing, MessageBoxButtons.OK, MessageBoxIcon.Information);

			}
			else
			{
                this.txtInfo.ForeColor = Color.Black;
				MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceInvalidLicenceKey,GALSAZA.DigiControl.Resources.Properties.Resources.Licencing,
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}


		}


		/// <summary>
		/// The remove button and the context menu entry both go through DeleteLicence.
		/// </summary>
		private void cmd_RemoveNoLicensDevices_Click(object sender, System.EventArgs e)
		{
            this.DeleteLicence();
		}

		private void cmd_MeasTest3Minuten_Click(object sender, System.EventArgs e)
		{
            // Setting DialogResult closes the modal dialog with OK; the designer keeps this button
            // hidden.
            this.DialogResult = DialogResult.OK;
		}

		private void txtKey_XX_TextChanged(object sender, System.EventArgs e)
		{
			// Only the first four groups use this handler; a full group sends Tab so focus moves
			// to the next box.
			if((sender as TextBox).Text.Length == 5)
				SendKeys.Send("{TAB}");

            // The activation test is re-checked on every change to any of the first four groups.
            this.cmdActivateLicence.Enabled = this.txt_Key_1.Text.Length == 5 && this.txt_Key_2.Text.Length == 5 
                && this.txt_Key_3.Text.Length == 5 && this.txt_Key_4.Text.Length == 5;
		}

		private void txtKey_1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Ctrl+V is handled; all other keys pass through unchanged.
			if(e.Control && e.KeyCode == Keys.V)					// V = 86
			{
				if(Clipboard.ContainsText())
				{
					// The accepted lengths match dashed keys of four, five or six groups:
					// 4×5+3=23, 5×5+4=29, 6×5+5=35. Only the total length is checked, not the size
					// of each group.
					if(Clipboard.GetText().Length == 23 || Clipboard.GetText().Length == 35 || Clipboard.GetText().Length == 29)
					{
                        string[] txt = Clipboard.GetText().Split(new string[] { "-" }, StringSplitOptions.None);

						if(txt.Length == 4)
						{
							this.txt_Key_1.Text = txt[0];
							this.txt_Key_2.Text = txt[1];
							this.txt_Key_3.Text = txt[2];
							this.txt_Key_4.Text = txt[3];
                            // Unused boxes are cleared so that ActivateLicence builds a key with
                            // the pasted number of groups.
                            this.txt_Key_5.Text = "";
                            this.txt_Key_6.Text = "";
						}
						else if(txt.Length == 5)
						{
							this.txt_Key_1.Text = txt[0];
							this.txt_Key_2.Text = txt[1];
							this.txt_Key_3.Text = txt[2];
							this.txt_Key_4.Text = txt[3];
							this.txt_Key_5.Text = txt[4];
                            this.txt_Key_6.Text = "";
						}
						else if(txt.Length == 6)
						{	
							this.txt_Key_1.Text = txt[0];
							this.txt_Key_2.Text = txt[1];
							this.txt_Key_3.Text = txt[2];
							this.txt_Key_4.Text = txt[3];
							this.txt_Key_5.Text = txt[4];
                            this.txt_Key_6.Text = txt[5];
						}

						// The paste is consumed whenever the length matched, even when the split
						// gave a count outside four to six and no box changed. Each Text
						// assignment above raises TextChanged, which refreshes the activation
						// button.
						e.Handled = true;
					}
					

				}
			}
		}

		private void cmd_Licens_Delete_Click(object sender, System.EventArgs e)
		{

            this.DeleteAllLicences();

		}

        private void cmsLicenceDelete_Click(object sender, EventArgs e)
        {
            this.DeleteLicence();
        }

        /// <summary>
        /// Needs a focused row, master rights, a non-empty key and a Yes answer before the key is
        /// deleted.
        /// </summary>
        private void DeleteLicence()
        {
            if (this.lv_Lics.FocusedItem == null) return;

            // A non-master user only sees the message; nothing is deleted whatever the answer.
            if (!Program.Settings.AppSettingsGlobal.IsMaster)
            {
                MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceSettingsChangeUserSecErrorMessage,
                    GALSAZA.DigiControl.Resources.Properties.Resources.LicencesDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                return;
            }

            string key = this.lv_Lics.FocusedItem.Text;
            if (key.Length > 0)
            {
                if (MessageBox.Show(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceDeleteXLicenceQuestion, key),
                    GALSAZA.DigiControl.Resources.Properties.Resources.LicencesDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Program.Settings.LicenceManagement.DeleteLicenceKey(key);
                    // The list and the button states are rebuilt from the remaining keys.
                    this.ValuesSetToDialog();
                }
            }
        }

        private void cmsLicenceDeleteAll_Click(object sender, EventArgs e)
        {
           this.DeleteAllLicences();
        }

        private void DeleteAllLicences()
        {
            // An empty list makes this a no-op, before any rights check or question.
            if (this.lv_Lics.Items.Count == 0) return;

            if (!Program.Settings.AppSettingsGlobal.IsMaster)
            {
                MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceSettingsChangeUserSecErrorMessage,
                    GALSAZA.DigiControl.Resources.Properties.Resources.LicencesDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                return;
            }

            if (MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.LicenceDeleteAllLicencesQuestion,
                GALSAZA.DigiControl.Resources.Properties.Resources.LicencesDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // After the user confirms, every key is removed and the dialog refreshed.
                Program.Settings.LicenceManagement.DeleteAllLicenceKeys();
                this.ValuesSetToDialog();
            }
        }

        private void txt_Key_5_TextChanged(object sender, EventArgs e)
        {
            // This handler only advances focus; it leaves the activation button alone because
            // activation depends only on the first four groups.
            if ((sender as TextBox).Text.Length == 5)
                SendKeys.Send("{TAB}");
        }

        private void lv_Lics_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateLicenceDeleteButtons();
        }

        private void lv_Lics_LostFocus(object sender, EventArgs e)
        {

        }

        private void lv_Lics_MouseClick(object sender, MouseEventArgs e)
        {
            this.UpdateLicenceDeleteButtons();  
        }

        private void cmdActivateLicence_Click(object sender, EventArgs e)
        {
            this.ActivateLicence();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {

        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // The setting is stored only when the checkbox is shown. A checked "do not show"
            // stores false.
            if (chkAufforderung.Visible)
            {
                this.AppContext.UserSettings.MessageLicencing = !chkAufforderung.Checked;
            }
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor lasts while the help call runs and is restored when the using block
            // disposes it.
            using ( BCURWaitCursor wc = new BCURWaitCursor(this))
            {
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Lizenz");
            }
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and the image list, so they are released with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form-Designer-generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLicence));
            this.gb_Registieung = new System.Windows.Forms.GroupBox();
            this.lv_Lics = new System.Windows.Forms.ListView();
            this.colLicKey = new System.Windows.Forms.ColumnHeader();
            this.colLicType = new System.Windows.Forms.ColumnHeader();
            this.colState = new System.Windows.Forms.ColumnHeader();
            this.colMode = new System.Windows.Forms.ColumnHeader();
            this.ctMenueDevice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsLicenceDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Sep01 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsLicenceDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lblLicensKontact = new System.Windows.Forms.Label();
            this.cmd_MeasTest3Minuten = new System.Windows.Forms.Button();
            this.gb_NewKey = new System.Windows.Forms.GroupBox();
            this.cmdActivateLicence = new System.Windows.Forms.Button();
            this.txt_Key_6 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Key_5 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Key_4 = new System.Windows.Forms.TextBox();
            this.lbl_Separator_4 = new System.Windows.Forms.Label();
            this.txt_Key_3 = new System.Windows.Forms.TextBox();
            this.lbl_Separator_3 = new System.Windows.Forms.Label();
            this.txt_Key_2 = new System.Windows.Forms.TextBox();
            this.lbl_Separator_2 = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.txt_Key_1 = new System.Windows.Forms.TextBox();
            this.cmd_RemoveLicence = new System.Windows.Forms.Button();
            this.cmd_Licens_Delete = new System.Windows.Forms.Button();
            this.imgIcons = new System.Windows.Forms.ImageList(this.components);
            this.chkAufforderung = new System.Windows.Forms.CheckBox();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.gb_Registieung.SuspendLayout();
            this.ctMenueDevice.SuspendLayout();
            this.gb_NewKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.cmd_Licens_Delete);
            this.panButtonHost.Controls.Add(this.cmd_RemoveLicence);
            this.panButtonHost.Controls.Add(this.chkAufforderung);
            this.panButtonHost.Location = new System.Drawing.Point(0, 378);
            this.panButtonHost.Size = new System.Drawing.Size(736, 34);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            this.panButtonHost.Controls.SetChildIndex(this.chkAufforderung, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmd_RemoveLicence, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmd_Licens_Delete, 0);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(196, 4);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(8, 4);
            this.butCancel.Visible = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(102, 5);
            this.butOk.Text = "Beenden";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Controls.Add(this.cmd_MeasTest3Minuten);
            this.panButtons.Location = new System.Drawing.Point(494, 0);
            this.panButtons.Controls.SetChildIndex(this.butCancel, 0);
            this.panButtons.Controls.SetChildIndex(this.cmd_MeasTest3Minuten, 0);
            this.panButtons.Controls.SetChildIndex(this.butHelp, 0);
            this.panButtons.Controls.SetChildIndex(this.butOk, 0);
            // 
            // gb_Registieung
            // 
            this.gb_Registieung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Registieung.Controls.Add(this.txtInfo);
            this.gb_Registieung.Controls.Add(this.lv_Lics);
            this.gb_Registieung.Controls.Add(this.lblLicensKontact);
            this.gb_Registieung.Location = new System.Drawing.Point(12, 12);
            this.gb_Registieung.Name = "gb_Registieung";
            this.gb_Registieung.Size = new System.Drawing.Size(712, 302);
            this.gb_Registieung.TabIndex = 12;
            this.gb_Registieung.TabStop = false;
            this.gb_Registieung.Text = "Lizenzierungsdetails";
            // 
            // lv_Lics
            // 
            this.lv_Lics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_Lics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLicKey,
            this.colLicType,
            this.colState,
            this.colMode});
            this.lv_Lics.ContextMenuStrip = this.ctMenueDevice;
            this.lv_Lics.FullRowSelect = true;
            this.lv_Lics.GridLines = true;
            this.lv_Lics.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Lics.Location = new System.Drawing.Point(14, 120);
            this.lv_Lics.MultiSelect = false;
            this.lv_Lics.Name = "lv_Lics";
            this.lv_Lics.Size = new System.Drawing.Size(683, 174);
            this.lv_Lics.TabIndex = 16;
            this.lv_Lics.UseCompatibleStateImageBehavior = false;
            this.lv_Lics.View = System.Windows.Forms.View.Details;
            this.lv_Lics.SelectedIndexChanged += new System.EventHandler(this.lv_Lics_SelectedIndexChanged);
            this.lv_Lics.LostFocus += new System.EventHandler(this.lv_Lics_LostFocus);
            this.lv_Lics.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lv_Lics_MouseClick);
            // 
            // colLicKey
            // 
            this.colLicKey.Text = "Lizenzschlüssel";
            this.colLicKey.Width = 290;
            // 
            // colLicType
            // 
            this.colLicType.Text = "Lizenztyp";
            this.colLicType.Width = 100;
            // 
            // colState
            // 
            this.colState.Text = "Status";
            this.colState.Width = 120;
            // 
            // colMode
            // 
            this.colMode.Text = "Beschreibung";
            this.colMode.Width = 200;
            // 
            // ctMenueDevice
            // 
            this.ctMenueDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsLicenceDelete,
            this.cms_Sep01,
            this.cmsLicenceDeleteAll});
            this.ctMenueDevice.Name = "Menue";
            this.ctMenueDevice.ShowImageMargin = false;
            this.ctMenueDevice.Size = new System.Drawing.Size(172, 54);
            // 
            // cmsLicenceDelete
            // 
            this.cmsLicenceDelete.Name = "cmsLicenceDelete";
            this.cmsLicenceDelete.Size = new System.Drawing.Size(171, 22);
            this.cmsLicenceDelete.Text = "Lizenz entfernen";
            this.cmsLicenceDelete.Click += new System.EventHandler(this.cmsLicenceDelete_Click);
            // 
            // cms_Sep01
            // 
            this.cms_Sep01.Name = "cms_Sep01";
            this.cms_Sep01.Size = new System.Drawing.Size(168, 6);
            // 
            // cmsLicenceDeleteAll
            // 
            this.cmsLicenceDeleteAll.Name = "cmsLicenceDeleteAll";
            this.cmsLicenceDeleteAll.Size = new System.Drawing.Size(171, 22);
            this.cmsLicenceDeleteAll.Text = "Alle Lizenzen entfernen";
            this.cmsLicenceDeleteAll.Click += new System.EventHandler(this.cmsLicenceDeleteAll_Click);
            // 
            // lblLicensKontact
            // 
            this.lblLicensKontact.Location = new System.Drawing.Point(11, 205);
            this.lblLicensKontact.Name = "lblLicensKontact";
            this.lblLicensKontact.Size = new System.Drawing.Size(691, 27);
            this.lblLicensKontact.TabIndex = 15;
            this.lblLicensKontact.Text = "Zum Erwerb eines Lizenzschlüssels kontaktieren Sie uns bitte unter der e-Mail info" +
                "@vendor.example oder unter der Rufnummer 01234/567-0.";
            // 
            // cmd_MeasTest3Minuten
            // 
            this.cmd_MeasTest3Minuten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_MeasTest3Minuten.Location = new System.Drawing.Point(8, 8);
            this.cmd_MeasTest3Minuten.Name = "cmd_MeasTest3Minuten";
            this.cmd_MeasTest3Minuten.Size = new System.Drawing.Size(114, 23);
            this.cmd_MeasTest3Minuten.TabIndex = 6;
            this.cmd_MeasTest3Minuten.Text = "3 Minuten Testen";
            this.cmd_MeasTest3Minuten.UseVisualStyleBackColor = true;
            this.cmd_MeasTest3Minuten.Visible = false;
            this.cmd_MeasTest3Minuten.Click += new System.EventHandler(this.cmd_MeasTest3Minuten_Click);
            // 
            // gb_NewKey
            // 
            this.gb_NewKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_NewKey.Controls.Add(this.cmdActivateLicence);
            this.gb_NewKey.Controls.Add(this.txt_Key_6);
            this.gb_NewKey.Controls.Add(this.label2);
            this.gb_NewKey.Controls.Add(this.txt_Key_5);
            this.gb_NewKey.Controls.Add(this.label1);
            this.gb_NewKey.Controls.Add(this.txt_Key_4);
            this.gb_NewKey.Controls.Add(this.lbl_Separator_4);
            this.gb_NewKey.Controls.Add(this.txt_Key_3);
            this.gb_NewKey.Controls.Add(this.lbl_Separator_3);
            this.gb_NewKey.Controls.Add(this.txt_Key_2);
            this.gb_NewKey.Controls.Add(this.lbl_Separator_2);
            this.gb_NewKey.Controls.Add(this.lblKey);
            this.gb_NewKey.Controls.Add(this.txt_Key_1);
            this.gb_NewKey.Location = new System.Drawing.Point(12, 320);
            this.gb_NewKey.Name = "gb_NewKey";
            this.gb_NewKey.Size = new System.Drawing.Size(712, 51);
            this.gb_NewKey.TabIndex = 0;
            this.gb_NewKey.TabStop = false;
            this.gb_NewKey.Text = "Neue Lizenzierung";
            // 
            // cmdActivateLicence
            // 
            this.cmdActivateLicence.Enabled = false;
            this.cmdActivateLicence.Location = new System.Drawing.Point(539, 19);
            this.cmdActivateLicence.Name = "cmdActivateLicence";
            this.cmdActivateLicence.Size = new System.Drawing.Size(160, 24);
            this.cmdActivateLicence.TabIndex = 44;
            this.cmdActivateLicence.Text = "Lizenz aktivieren";
            this.cmdActivateLicence.UseVisualStyleBackColor = true;
            this.cmdActivateLicence.Click += new System.EventHandler(this.cmdActivateLicence_Click);
            // 
            // txt_Key_6
            // 
            this.txt_Key_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txt_Key_6.Location = new System.Drawing.Point(432, 19);
            this.txt_Key_6.MaxLength = 5;
            this.txt_Key_6.Name = "txt_Key_6";
            this.txt_Key_6.Size = new System.Drawing.Size(45, 20);
            this.txt_Key_6.TabIndex = 42;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(419, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "-";
            // 
            // txt_Key_5
            // 
            this.txt_Key_5.BackColor = System.Drawing.SystemColors.Info;
            this.txt_Key_5.Location = new System.Drawing.Point(373, 19);
            this.txt_Key_5.MaxLength = 5;
            this.txt_Key_5.Name = "txt_Key_5";
            this.txt_Key_5.Size = new System.Drawing.Size(45, 20);
            this.txt_Key_5.TabIndex = 40;
            this.txt_Key_5.TextChanged += new System.EventHandler(this.txt_Key_5_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(360, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "-";
            // 
            // txt_Key_4
            // 
            this.txt_Key_4.Location = new System.Drawing.Point(314, 19);
            this.txt_Key_4.MaxLength = 5;
            this.txt_Key_4.Name = "txt_Key_4";
            this.txt_Key_4.Size = new System.Drawing.Size(45, 20);
            this.txt_Key_4.TabIndex = 3;
            this.txt_Key_4.TextChanged += new System.EventHandler(this.txtKey_XX_TextChanged);
            this.txt_Key_4.Enter += new System.EventHandler(this.txtKey_xx_Enter);
            // 
            // lbl_Separator_4
            // 
            this.lbl_Separator_4.AutoSize = true;
            this.lbl_Separator_4.Location = new System.Drawing.Point(301, 22);
            this.lbl_Separator_4.Name = "lbl_Separator_4";
            this.lbl_Separator_4.Size = new System.Drawing.Size(10, 13);
            this.lbl_Separator_4.TabIndex = 39;
            this.lbl_Separator_4.Text = "-";
            // 
            // txt_Key_3
            // 
            this.txt_Key_3.Location = new System.Drawing.Point(255, 19);
            this.txt_Key_3.MaxLength = 5;
            this.txt_Key_3.Name = "txt_Key_3";
            this.txt_Key_3.Size = new System.Drawing.Size(45, 20);
            this.txt_Key_3.TabIndex = 2;
            this.txt_Key_3.TextChanged += new System.EventHandler(this.txtKey_XX_TextChanged);
            this.txt_Key_3.Enter += new System.EventHandler(this.txtKey_xx_Enter);
            // 
            // lbl_Separator_3
            // 
            this.lbl_Separator_3.AutoSize = true;
            this.lbl_Separator_3.Location = new System.Drawing.Point(242, 22);
            this.lbl_Separator_3.Name = "lbl_Separator_3";
            this.lbl_Separator_3.Size = new System.Drawing.Size(10, 13);
            this.lbl_Separator_3.TabIndex = 38;
            this.lbl_Separator_3.Text = "-";
            // 
            // txt_Key_2
            // 
            this.txt_Key_2.Location = new System.Drawing.Point(196, 19);
            this.txt_Key_2.MaxLength = 5;
            this.txt_Key_2.Name = "txt_Key_2";
            this.txt_Key_2.Size = new System.Drawing.Size(45, 20);
            this.txt_Key_2.TabIndex = 1;
            this.txt_Key_2.TextChanged += new System.EventHandler(this.txtKey_XX_TextChanged);
            this.txt_Key_2.Enter += new System.EventHandler(this.txtKey_xx_Enter);
            // 
            // lbl_Separator_2
            // 
            this.lbl_Separator_2.AutoSize = true;
            this.lbl_Separator_2.Location = new System.Drawing.Point(183, 22);
            this.lbl_Separator_2.Name = "lbl_Separator_2";
            this.lbl_Separator_2.Size = new System.Drawing.Size(10, 13);
            this.lbl_Separator_2.TabIndex = 37;
            this.lbl_Separator_2.Text = "-";
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(14, 22);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(83, 13);
            this.lblKey.TabIndex = 36;
            this.lblKey.Text = "Lizenzschlüssel:";
            // 
            // txt_Key_1
            // 
            this.txt_Key_1.Location = new System.Drawing.Point(137, 19);
            this.txt_Key_1.MaxLength = 5;
            this.txt_Key_1.Name = "txt_Key_1";
            this.txt_Key_1.Size = new System.Drawing.Size(45, 20);
            this.txt_Key_1.TabIndex = 0;
            this.txt_Key_1.TextChanged += new System.EventHandler(this.txtKey_XX_TextChanged);
            this.txt_Key_1.Enter += new System.EventHandler(this.txtKey_xx_Enter);
            this.txt_Key_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_1_KeyDown);
            // 
            // cmd_RemoveLicence
            // 
            this.cmd_RemoveLicence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_RemoveLicence.Location = new System.Drawing.Point(160, 5);
            this.cmd_RemoveLicence.Name = "cmd_RemoveLicence";
            this.cmd_RemoveLicence.Size = new System.Drawing.Size(104, 23);
            this.cmd_RemoveLicence.TabIndex = 13;
            this.cmd_RemoveLicence.Text = "Lizenz entfernen";
            this.cmd_RemoveLicence.UseVisualStyleBackColor = true;
            this.cmd_RemoveLicence.Click += new System.EventHandler(this.cmd_RemoveNoLicensDevices_Click);
            // 
            // cmd_Licens_Delete
            // 
            this.cmd_Licens_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_Licens_Delete.Enabled = false;
            this.cmd_Licens_Delete.Location = new System.Drawing.Point(12, 5);
            this.cmd_Licens_Delete.Name = "cmd_Licens_Delete";
            this.cmd_Licens_Delete.Size = new System.Drawing.Size(136, 23);
            this.cmd_Licens_Delete.TabIndex = 15;
            this.cmd_Licens_Delete.Text = "Alle Lizenzen entfernen";
            this.cmd_Licens_Delete.UseVisualStyleBackColor = true;
            this.cmd_Licens_Delete.Click += new System.EventHandler(this.cmd_Licens_Delete_Click);
            // 
            // imgIcons
            // 
            this.imgIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgIcons.ImageStream")));
            this.imgIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imgIcons.Images.SetKeyName(0, "W95MBX01.ICO");
            // 
            // chkAufforderung
            // 
            this.chkAufforderung.AutoSize = true;
            this.chkAufforderung.Location = new System.Drawing.Point(295, 9);
            this.chkAufforderung.Name = "chkAufforderung";
            this.chkAufforderung.Size = new System.Drawing.Size(193, 17);
            this.chkAufforderung.TabIndex = 17;
            this.chkAufforderung.Text = "Beim nächsten Start nicht anzeigen";
            this.chkAufforderung.UseVisualStyleBackColor = true;
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.SystemColors.Control;
            this.txtInfo.Location = new System.Drawing.Point(14, 19);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfo.Size = new System.Drawing.Size(683, 95);
            this.txtInfo.TabIndex = 17;
            this.txtInfo.WordWrap = false;
            // 
            // frmLicence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(736, 412);
            this.Controls.Add(this.gb_Registieung);
            this.Controls.Add(this.gb_NewKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmLicence";
            this.Text = "Lizenzierung";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLicence_FormClosed);
            this.Load += new System.EventHandler(this.frmLicence_Load);
            this.Controls.SetChildIndex(this.gb_NewKey, 0);
            this.Controls.SetChildIndex(this.gb_Registieung, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtonHost.PerformLayout();
            this.panButtons.ResumeLayout(false);
            this.gb_Registieung.ResumeLayout(false);
            this.gb_Registieung.PerformLayout();
            this.ctMenueDevice.ResumeLayout(false);
            this.gb_NewKey.ResumeLayout(false);
            this.gb_NewKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
