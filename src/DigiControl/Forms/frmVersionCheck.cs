/*
 * Runs an update check in a dialog. The check downloads an INI-formatted info file from a resource
 * link into a temp file, lists newer versions and vendor messages in a link label with clickable
 * mail and web links, and resizes the form to fit the text. cmdCheck_Click drives the flow: it
 * downloads, hands the file to ProcessDownloadInformations, then calls AutosizeForm. The two
 * methods share bolFound, which decides whether the security note stays visible. While a check
 * runs, the check button is disabled, and the Closing handler uses that to block closing.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.UI;
using DigiControl.Settings;
using GALSAZA.DigiControl.Resources.Properties;
using Environment = System.Environment;

namespace DigiControl.Forms
{
    /// <summary>
    ///     Summary description for frmVersionCheck.
    /// </summary>
    public class frmVersionCheck : Form
    {
        /// <summary>
        /// Set to true once any version or message entry has been written into llbText.
        /// AutosizeForm then hides labInfo and gives its height to llbText.
        /// </summary>
        private bool bolFound;
        /// <summary>
        /// Temp file path, rebuilt on each check; ProcessDownloadInformations deletes the file
        /// after reading it.
        /// </summary>
        private string strDownloadFile;
        /// <summary>
        /// Baseline heights, taken right after the designer layout, so AutosizeForm can grow the
        /// form by exactly as much as llbText grows.
        /// </summary>
        private int iDefFormHeight;
        private int iDefLlbHeigth;
        
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private Label labInfo;
        private LinkLabel llbText;
        private GroupBox grpFrame;
        private Button cmdQuit;
        private Button cmdCheck;
        private Button cmdHelp;

        public frmVersionCheck()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Resource texts replace the designer defaults before the heights are measured, so the
            // first AutosizeForm sizes the label to the real placeholder text.
            UpdateUI();
            

            
            //Height
            iDefFormHeight = Height;
            iDefLlbHeigth = llbText.Height;
            AutosizeForm();
        }

        private void cmdCheck_Click(object sender, EventArgs e)
        {
            bool bolRes = false;
            try
            {
                // Disabling cmdCheck also marks the check as running, which makes
                // frmVersionCheck_Closing refuse to close the form.
                this.cmdCheck.Cursor = Cursors.WaitCursor;
                this.UseWaitCursor = true;
                cmdCheck.Enabled = false;
                this.strDownloadFile = Environment.GetEnvironmentVariable("TEMP");
                // The tick count makes the name unique per check, for example TEMP plus
                // "\~638000000000000000.tmp".
                this.strDownloadFile = this.strDownloadFile + @"\~" + DateTime.UtcNow.Ticks + ".tmp";

                bool stopLoop = false;

                bool tryNextLink = true;

                System.Collections.Generic.List<string> downloadLinks = new System.Collections.Generic.List<string>();
                // The list holds one link; the loop below moves to further entries if more are
                // added.
                downloadLinks.AddRange(new string[] { Resources.Updatecheck_DownloadLink_1 });

                int index = 0;
                // Starts as null and is kept across iterations, so once the user has entered
                // credentials, they are used for every later attempt.
                NetworkCredential proxyCredentials = null;
                // stopLoop ends the loop outright, and tryNextLink moves on to the next link. A proxy
                // login request retries the same link with the new credentials. Any other
                // WebException tries the next link. Any other exception stops the loop.
                while (!stopLoop)
                {
                    try
                    {
                        bolRes = DownloadFile(downloadLinks[index], this.strDownloadFile, proxyCredentials);
                    }
                    catch (WebException ex)
                    {
                        switch (ex.Status)
                        {
                            case WebExceptionStatus.ProtocolError:
                                // A ProtocolError carries the HTTP response, whose status code
                                // decides between asking for proxy credentials and trying the next
                                // link.
                                var statusCode = ((HttpWebResponse)ex.Response).StatusCode;
                                switch (statusCode)
                                {
                                    case HttpStatusCode.ProxyAuthenticationRequired:
                                        //Login in Proxyserver nötig
                                        if (!this.GetProxyCredential(out proxyCredentials))
                                        {
                                            // Cancelling the credential dialog ends the loop with
                                            // bolRes still false.
                                            stopLoop = true;
                                        }

                                        // Keeps the same index so the next pass retries this link
                                        // with the credentials just entered.
                                        tryNextLink = false;
                                        break;
                                    default:
                                        tryNextLink = true;
                                        break;
                                }

                                break;
                            default:
                                tryNextLink = true;
                                break;
                        }
                    }
                    catch
                    {
                        // Any non-web failure ends the loop; the index is still advanced below,
                        // because tryNextLink may be true.
                        stopLoop = true;
                    }

                    // tryNextLink starts true, so the index also advances after a successful
                    // download. The break below then runs with bolRes already set.
                    if (tryNextLink)
                    {
                        index += 1;
                        tryNextLink = false;
                        // With the single link, the first failure that moves to the next link
                        // makes index 1 and ends the loop.
                        if (index >= downloadLinks.Count)
                        {
                            break;
                        }
                    }

                    // Reached after a retry with proxy credentials, where tryNextLink is false and
                    // the index-advance branch does not break.
                    if (bolRes)
                    {
                        break;
                    }
                }


                if (bolRes)
                {
                    this.ProcessDownloadInformations(this.strDownloadFile);
                }
                else
                {
                    // No file was fetched, so bolFound and the security note stay as they were.
                    this.llbText.Text = Resources.Updatecheck_NoInfoLong;
                }

                this.AutosizeForm();
                this.AutosizeForm();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Re-enabling the button here, even after an exception, is what allows the form to
                // be closed again.
                cmdCheck.Enabled = true;
                this.cmdCheck.Cursor = Cursors.Default;
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Returns true only on success. Every failure is rethrown, so the retry loop in
        /// cmdCheck_Click sees the WebException status.
        /// </summary>
        private bool DownloadFile(string Url, string TargetFile, NetworkCredential ProxyCredential)
        {
            try
            {
                System.Net.WebClient httpwReq = new System.Net.WebClient();
                if (ProxyCredential != null)
                {
                    // Credentials are set on the client's proxy only when the user has supplied
                    // them.
                    httpwReq.Proxy.Credentials = ProxyCredential;
                }
                httpwReq.DownloadFile(Url, TargetFile);

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Shows the proxy login dialog modally. Any result other than OK gives null credentials
        /// and false, which stops the download loop.
        /// </summary>
        private bool GetProxyCredential(out NetworkCredential ProxyCredential)
        {
            frmProxyCredential frmDlg = new frmProxyCredential();
            if (frmDlg.ShowDialog() == DialogResult.OK)
            {
                string[] Username = frmDlg.txtUsername.Text.Split("\\".ToCharArray()[0]);
                if (Username.Length == 1)
                {
                    ProxyCredential = new NetworkCredential(frmDlg.txtUsername.Text, frmDlg.txtPwd.Text);
                    return true;
                }
                else
                {
                    string strUsername = Username[1];
                    string strDomain = Username[0];
                    ProxyCredential = new NetworkCredential(strUsername, frmDlg.txtPwd.Text, strDomain);
                    return true;
                }
            }
            else
            {
                ProxyCredential = null;
                return false;
            }
        }

        private void AutosizeForm()
        {
            this.SuspendLayout();

            // Fits the label to its text plus 13 pixels. For example, a preferred height of 100
            // makes the label 113.
            this.llbText.Height = llbText.PreferredSize.Height + 13;

            // The form grows by the same amount as the label: with the default label height of 16,
            // a label of 113 adds 97 to the original form height.
            this.Height = iDefFormHeight + (llbText.Height - iDefLlbHeigth);

            // The form height is already set, so when labInfo is hidden, the label takes over that
            // space without making the form taller.
            if (bolFound)
                llbText.Height = llbText.Height + labInfo.Height;

            labInfo.Visible = !bolFound;

            // Re-centres the dialog because its height may have changed.
            CenterToParent();
            this.ResumeLayout();
        }

        private bool ProcessDownloadInformations(string strDownloadFile)
        {
            // Reads keys from the downloaded file passed as the last argument of each ReadValue
            // call.
            CBCPPersistenceProviderIniApi objIni = new CBCPPersistenceProviderIniApi();

            //Aktueller Versionsindex
            string strVersionUpdate = objIni.ReadValue<string>("UPDATE", "VersionIndex", AppConsts.VERSIONS_INDEX.ToString(), strDownloadFile);

            System.Windows.Forms.Application.DoEvents();
            // A missing VersionIndex key falls back to the current index, so the update section is
            // skipped. A non-numeric value throws into cmdCheck_Click's outer catch.
            if (Convert.ToInt16(strVersionUpdate) > AppConsts.VERSIONS_INDEX)
            {
                // Earlier text and link ranges are cleared only when a newer version is announced.
                this.llbText.Text = "";
                this.llbText.Links.Clear();

                // Checks Version1 to Version9; an empty entry is skipped without ending the scan.
                for (int i = 1; i < 10; i++)
                {
                    strVersionUpdate = objIni.ReadValue<string>("UPDATE", "Version" + i, "", strDownloadFile);

                    if (strVersionUpdate.Length > 0)
                    {
                        bolFound = true;
                        // The heading is written only for index 1; later entries get a star
                        // separator in front.
                        if (i > 1)
                            llbText.Text = llbText.Text + Environment.NewLine + "* * * * * * * * * " + Environment.NewLine;
                        else
                            llbText.Text = llbText.Text + Resources.Updatecheck_NewVersionFoud + Environment.NewLine + Environment.NewLine;

                        llbText.Text = llbText.Text + Resources.Updatecheck_Version + " V" + strVersionUpdate + Environment.NewLine;

                        strVersionUpdate = objIni.ReadValue<string>("UPDATE", "Date" + i, "", strDownloadFile);

                        if (strVersionUpdate.Length > 0)
                        {
                            llbText.Text = llbText.Text + Resources.Updatecheck_Erstelldatum + " " + strVersionUpdate + Environment.NewLine;
                        }

                        strVersionUpdate = objIni.ReadValue<string>("UPDATE", "Note" + i, "", strDownloadFile);

                        if (strVersionUpdate.Length > 0)
                        {
                            llbText.Text = llbText.Text + Resources.Updatecheck_Beschreibung + " " + strVersionUpdate + Environment.NewLine;
                        }

                        strVersionUpdate = objIni.ReadValue<string>("UPDATE", "MailNote" + i, "", strDownloadFile);

                        if (strVersionUpdate.Length > 0)
                        {
                            llbText.Text = llbText.Text + Resources.Updatecheck_Hinweis + " " + strVersionUpdate + Environment.NewLine;
                        }

                        strVersionUpdate = objIni.ReadValue<string>("UPDATE", "Mail" + i, "", strDownloadFile);

                        if (strVersionUpdate.Length > 0)
                        {
                            llbText.Text = llbText.Text + Resources.Updatecheck_Kontakt + " ";
                            // The link starts at the current text length, just after the label
                            // text, and spans the value. For example, with 48 characters written
                            // so far and a 5-character value, the link is (48, 5). The value
                            // becomes the LinkData that llbText_LinkClicked opens.
                            int intLink = llbText.Text.Length;
                            llbText.Text = llbText.Text + strVersionUpdate + Environment.NewLine;
                            llbText.Links.Add(intLink, strVersionUpdate.Length, strVersionUpdate);
                        }

                        strVersionUpdate = objIni.ReadValue<string>("UPDATE", "Link" + i, "", strDownloadFile);

                        if (strVersionUpdate.Length > 0)
                        {
                            llbText.Text = llbText.Text + Resources.Updatecheck_Link + " ";
                            int intLink = llbText.Text.Length;
                            llbText.Text = llbText.Text + strVersionUpdate + Environment.NewLine;
                            llbText.Links.Add(intLink, strVersionUpdate.Length, strVersionUpdate);
                        }
                    }
                }
            }

            // Nachrichten des Herstellers
            // Maximal 4 Nachrichten
            for (int i = 1; i < 5; i++)
            {
                // Msg1 to Msg4 are read even when no newer version exists, so vendor messages can
                // appear on their own.
                strVersionUpdate = objIni.ReadValue<string>("MESSAGE", "Msg" + i, "", strDownloadFile);

                if (strVersionUpdate.Length > 0)
                {
                    // The first shown entry replaces the placeholder text; later ones are appended
                    // after a separator.
                    if (!bolFound)
                    {
                        this.llbText.Text = "";
                        this.llbText.Links.Clear();
                    }
                    else
                        llbText.Text = llbText.Text + Environment.NewLine + "* * * * * * * * * " + Environment.NewLine;

                    bolFound = true;
                    llbText.Text = llbText.Text + strVersionUpdate + Environment.NewLine;

                    //Link
                    strVersionUpdate = objIni.ReadValue<string>("MESSAGE", "Link" + i, "", strDownloadFile);

                    if (strVersionUpdate.Length > 0)
                    {
                        llbText.Text = llbText.Text + Resources.Updatecheck_Link + " ";
                        int intLink = llbText.Text.Length;
                        llbText.Text = llbText.Text + strVersionUpdate + Environment.NewLine;
                        llbText.Links.Add(intLink, strVersionUpdate.Length, strVersionUpdate);
                    }
                }
            }

            // The file was read, but neither section produced an entry, so the short no-info text
            // is shown.
            if (!bolFound)
            {
                llbText.Links.Clear();
                llbText.Text = Resources.Updatecheck_NoInfo;
            }

            //Erst jetzt kann temporäre Datei gelöscht werden
            try
            {
                // Deletion errors are ignored, so a locked file does not fail the check.
                File.Delete(strDownloadFile);
            }
            catch { }

            // Always returns true; cmdCheck_Click ignores the result.
            return true;
        }

        private void llbText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Marks the clicked range as visited so it is drawn in the visited-link colour.
                llbText.Links[llbText.Links.IndexOf(e.Link)].Visited = true;

                string target = e.Link.LinkData as string;
                if (target != null)
                {
                    // Any value containing "@" is opened as a mailto target.
                    if (target.LastIndexOf("@") >= 0)
                    {
                        System.Diagnostics.Process.Start("mailto:" + target);
                    }
                    else
                    {
                        Uri targetUri;
                        // Other values are opened only if they parse as absolute http or https
                        // URIs; anything else is ignored.
                        if (Uri.TryCreate(target, UriKind.Absolute, out targetUri)
                            && (targetUri.Scheme == Uri.UriSchemeHttp || targetUri.Scheme == Uri.UriSchemeHttps))
                        {
                            System.Diagnostics.Process.Start(targetUri.AbsoluteUri);
                        }
                    }
                }
            }
            catch { }
        }

        private void cmdQuit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void frmVersionCheck_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A disabled cmdCheck means a check is running, so any close attempt, including from
            // cmdQuit, is cancelled until the finally block re-enables it.
            if (!cmdCheck.Enabled)
                e.Cancel = true;
        }

        private void UpdateUI()
        {
            // Texte
            Text = Resources.MAIN_InfoCheckUpdate; // "Auf neuere Version im Internet überprüfen...";
            // Replaces the designer's built-in German texts with resource strings.
            cmdQuit.Text = Resources.Updatecheck_Beenden; //"Beenden"
            cmdCheck.Text = Resources.Updatecheck_Pruefen; //"Prüfen, ob neuere Versionen vorhanden sind ...";
            labInfo.Text = Resources.Updatecheck_Security;
            llbText.Text = Resources.Updatecheck_NoCheck; // "Es wurde noch keine Überprüfung durchgeführt.";
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this, null))
            {
                // Opens the help topic for this dialog by key while a wait cursor is shown.
                Program.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Software_Update");
            }
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Both labels sit in grpFrame, which is anchored on all sides. This lets the frame and
        /// llbText stretch when AutosizeForm changes the form height, while labInfo stays anchored
        /// to the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVersionCheck));
            this.labInfo = new System.Windows.Forms.Label();
            this.llbText = new System.Windows.Forms.LinkLabel();
            this.grpFrame = new System.Windows.Forms.GroupBox();
            this.cmdQuit = new System.Windows.Forms.Button();
            this.cmdCheck = new System.Windows.Forms.Button();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.grpFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // labInfo
            // 
            this.labInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labInfo.Location = new System.Drawing.Point(7, 37);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(533, 59);
            this.labInfo.TabIndex = 18;
            this.labInfo.Text = resources.GetString("labInfo.Text");
            // 
            // llbText
            // 
            this.llbText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.llbText.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.llbText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llbText.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.llbText.Location = new System.Drawing.Point(7, 16);
            this.llbText.Name = "llbText";
            this.llbText.Size = new System.Drawing.Size(536, 16);
            this.llbText.TabIndex = 17;
            this.llbText.Text = "Es wurde noch keine Überprüfung durchgeführt.";
            this.llbText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbText_LinkClicked);
            // 
            // grpFrame
            // 
            this.grpFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFrame.Controls.Add(this.llbText);
            this.grpFrame.Controls.Add(this.labInfo);
            this.grpFrame.Location = new System.Drawing.Point(9, 8);
            this.grpFrame.Name = "grpFrame";
            this.grpFrame.Size = new System.Drawing.Size(551, 99);
            this.grpFrame.TabIndex = 23;
            this.grpFrame.TabStop = false;
            // 
            // cmdQuit
            // 
            this.cmdQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdQuit.Location = new System.Drawing.Point(420, 115);
            this.cmdQuit.Name = "cmdQuit";
            this.cmdQuit.Size = new System.Drawing.Size(96, 24);
            this.cmdQuit.TabIndex = 22;
            this.cmdQuit.Text = "Beenden";
            this.cmdQuit.Click += new System.EventHandler(this.cmdQuit_Click);
            // 
            // cmdCheck
            // 
            this.cmdCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCheck.Location = new System.Drawing.Point(9, 115);
            this.cmdCheck.Name = "cmdCheck";
            this.cmdCheck.Size = new System.Drawing.Size(280, 24);
            this.cmdCheck.TabIndex = 21;
            this.cmdCheck.Text = "Prüfen, ob neuere Versionen vorhanden sind ...";
            this.cmdCheck.Click += new System.EventHandler(this.cmdCheck_Click);
            // 
            // cmdHelp
            // 
            this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
            this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdHelp.Location = new System.Drawing.Point(520, 115);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(40, 24);
            this.cmdHelp.TabIndex = 24;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // frmVersionCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 144);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.grpFrame);
            this.Controls.Add(this.cmdQuit);
            this.Controls.Add(this.cmdCheck);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVersionCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auf neuere Version im Internet überprüfen...";
            this.grpFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
