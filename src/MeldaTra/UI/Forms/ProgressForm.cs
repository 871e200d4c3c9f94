/*
 * Runs a modal progress dialog that worker threads drive while it is open: a bar with a percent
 * label, a numbered list of process and error lines, and a cancel button that cancels a token
 * source the caller passes in. Most public methods first call OnFormThread, which waits until the
 * form has been shown and then Invokes the same method on the form's thread. A worker typically
 * sets the range with StartProgress or SetNewMax, advances with IncrementNext or IncrementTo, adds
 * lines with SetProcessText or SetErrorText, and finishes with EndProgress. EndProgress closes the
 * dialog with OK unless an error was recorded; the user then closes it, which goes through the
 * cancel handler and so also sets IsCancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using MeldaTra.Resources;
using MeldaTra.UI.Template;
using MeldaTra.Aop;

namespace MeldaTra.UI.Forms
{
    public class ProgressForm : BaseForm
    {
        /// <summary>
        /// Set only by the token constructor, and readonly, so the source that cmdCancel_Click
        /// cancels cannot change after construction.
        /// </summary>
        private readonly CancellationTokenSource _cancelToken;
        /// <summary>
        /// Set by SetErrorText and read by EndProgress to keep the dialog open for reading.
        /// </summary>
        private bool _isError;
        /// <summary>
        /// Set only in cmdCancel_Click, whether that came from the button or from closing by the
        /// title bar.
        /// </summary>
        private bool _isManuallyCancelled;
        private System.Windows.Forms.Label labProgress;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.ProgressBar prgProgessBar;
        private System.Windows.Forms.ListView lstErrorText;
        private System.Windows.Forms.ColumnHeader colText;
        private System.Windows.Forms.ColumnHeader colNo;
        private System.Windows.Forms.LinkLabel lnkCopyToMemory;
        private System.Windows.Forms.ErrorProvider errProvider;
        protected internal System.Windows.Forms.Button butHelp;
        private System.ComponentModel.IContainer components = null;

        public ProgressForm()
        {
            // Double buffering cuts flicker from frequent progress repaints.
            SetStyle(ControlStyles.DoubleBuffer, true);
            InitializeComponent();
            // These resource strings replace the designer's default texts, so they must run after
            // InitializeComponent, which would otherwise overwrite them.
            colNo.Text = ResMan.GetStringResource("No_");
            colText.Text = ResMan.GetStringResource("Process");
            lnkCopyToMemory.Text = ResMan.GetStringResource("CopyToClipboard");
            WorkDescriptionText = ResMan.GetStringResource("TransmittingParameter");
            cmdCancel.Text = ResMan.GetStringResource("Cancel");

            // Ctrl+C copies the list while the list itself has focus.
            lstErrorText.KeyDown += FrmProgress_KeyDown;

            // Runs after InitializeComponent, so Height is already the designer's size.
            Top -= Height;
        }

        /// <summary>
        /// The caller keeps ownership of the token source; this form only cancels it.
        /// </summary>
        public ProgressForm(CancellationTokenSource cancelToken) : this()
        {
            _cancelToken = cancelToken;
        }

        private void FrmProgress_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's own KeyDown also routes here, and KeyPreview is true, so the form sees
            // this key while any child control has focus.
            if (e.KeyCode == Keys.C && e.Control)
            {
                CopyContentToClipBoard(lstErrorText);
            }
        }

        /// <summary>
        /// Clipboard.SetText needs an STA thread; both callers are UI event handlers on the form's
        /// thread.
        /// </summary>
        private void CopyContentToClipBoard(ListView list)
        {
            // An empty list leaves the clipboard untouched. Clipboard.SetText rejects an empty
            // string.
            if (list.Items.Count < 1) return;
            var st = new StringBuilder();
            foreach (ListViewItem itm in list.Items)
            {
                string msg = "";
                for (int i = 0; i < itm.SubItems.Count; i++)
                {
                    // Each cell is followed by a space and a tab, so a row reads "3 \t*  message
                    // \t".
                    msg += $"{itm.SubItems[i].Text} \t";
                }
                st.AppendLine(msg);
            }
            Clipboard.SetText(st.ToString());
        }

        public bool IsError => _isError;

        public bool IsCancelled => _isManuallyCancelled;

        /// <summary>
        /// Prefix of the status label; a change shows on the next UpdateStatusText call.
        /// </summary>
        public string WorkDescriptionText;

        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the title bar goes through the cancel button, so the token is cancelled
            // and IsCancelled is set as with a click. EndProgress closes with OK, which Mono also
            // reports as UserClosing: that is no cancel.
            if (e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                // PerformClick runs cmdCancel_Click, and the button's DialogResult of Cancel
                // becomes the form's result.
                cmdCancel.PerformClick();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // The token is null when the parameterless constructor was used. In that case only the
            // flag records the cancel.
            _cancelToken?.Cancel(false);
            _isManuallyCancelled = true;
        }

        #region Public API

        /// <summary>
        /// Example: StartProgress(0, 0) selects Marquee with a zero span; UpdateStatusText avoids
        /// the percent division only while the style stays Marquee.
        /// </summary>
        [MethodImpl_Progress]
        public void StartProgress(int minimum, int maximum)
        {
            // Marquee stays until QuitMarquee or EndProgress switches back to Blocks.
            if (maximum <= 0) prgProgessBar.Style = ProgressBarStyle.Marquee;
            prgProgessBar.Minimum = minimum;
            prgProgessBar.Maximum = maximum;
            prgProgessBar.Value = minimum;
        }

        [MethodImpl_Progress]
        public void QuitMarquee()
        {
            // OnFormThread returns true once it has run the lambda on the form thread; there this
            // method runs again, OnFormThread returns false, and the body below executes.
            if (OnFormThread(() => QuitMarquee())) return;
            prgProgessBar.Style = ProgressBarStyle.Blocks;
            // A full bar marks the end of work whose length was unknown.
            prgProgessBar.Value = prgProgessBar.Maximum;
        }

        [MethodImpl_Progress]
        public void EndProgress()
        {
            if (OnFormThread(() => EndProgress())) return;
            if (prgProgessBar.Style == ProgressBarStyle.Marquee)
            {
                prgProgessBar.Style = ProgressBarStyle.Blocks;
            }
            // Setting DialogResult closes a modal dialog. Once an error is recorded, the form
            // stays open so the list can be read.
            if (!IsError)
            {
                // The FormClosing handler sees OK here and does not treat the close as a cancel.
                DialogResult = DialogResult.OK;
            }
        }

        [MethodImpl_Progress]
        public void IncrementNext()
        {
            if (OnFormThread(() => IncrementNext())) return;
            // At Maximum the increment is skipped, so extra calls leave the bar full and only
            // refresh the label.
            if (prgProgessBar.Value < prgProgessBar.Maximum)
            {
                prgProgessBar.Value++;
            }
            UpdateStatusText();
        }

        [MethodImpl_Progress]
        public void IncrementTo(int value)
        {
            if (OnFormThread(() => IncrementTo(value))) return;
            // A value at or above Maximum raises Maximum to match, so the bar shows 100% instead
            // of the setter throwing. With Maximum 10, IncrementTo(15) sets both to 15.
            if (value >= prgProgessBar.Maximum)
            {
                // Maximum is raised before Value, because the Value setter throws for a value
                // above Maximum; a value below Minimum still throws in the else branch.
                prgProgessBar.Maximum = value;
                prgProgessBar.Value = value;
            }
            else
            {
                prgProgessBar.Value = value;
            }
            UpdateStatusText();
        }

        [MethodImpl_Progress]
        public void SetNewMax(int newMax)
        {
            if (OnFormThread(() => SetNewMax(newMax))) return;
            if (newMax <= 0) prgProgessBar.Style = ProgressBarStyle.Marquee;

            // Maximum is only raised above the current Value, so a smaller newMax never pulls the
            // bar backwards.
            if (prgProgessBar.Value < newMax)
            {
                // Example: Minimum 0, Value 5, SetNewMax(8) sets Maximum to 8 and the label to 62%
                // (500 / 8, truncated); SetNewMax(5) leaves Maximum as it was.
                prgProgessBar.Maximum = newMax;
            }
            UpdateStatusText();
        }

        [MethodImpl_Progress]
        public void SetProcessText(string strText)
        {
            if (OnFormThread(() => SetProcessText(strText))) return;
            // BeginUpdate and EndUpdate batch the add so the list redraws once.
            lstErrorText.BeginUpdate();
            lstErrorText.Visible = true;
            var index = lstErrorText.Items.Count;
            // Process and error entries share one numbering, counted from 1.
            var item = new ListViewItem {Text = (index + 1).ToString()};
            item.SubItems.Add(strText);
            lstErrorText.Items.Add(item);
            // Scrolls the list so the newest line is in view.
            item.EnsureVisible();
            lstErrorText.EndUpdate();
            // Forces an immediate repaint rather than waiting for the next paint message.
            lstErrorText.Refresh();
        }

        [MethodImpl_Progress]
        public void SetErrorText(string strErrorText)
        {
            if (OnFormThread(() => SetErrorText(strErrorText))) return;
            // Nothing resets this flag, so IsError stays true for the form's lifetime.
            _isError = true;
            lstErrorText.BeginUpdate();
            lstErrorText.Visible = true;
            var index = lstErrorText.Items.Count;
            var item = new ListViewItem {Text = (index + 1).ToString()};
            // The star prefix marks error rows in clipboard text, where the red colour is lost.
            item.SubItems.Add("*  " + strErrorText);
            item.ForeColor = Color.Red;
            lstErrorText.Items.Add(item);
            item.EnsureVisible();
            lstErrorText.EndUpdate();
            // The copy link stays hidden until the first error arrives.
            lnkCopyToMemory.Visible = true;
        }

        [MethodImpl_Progress]
        public void SetErrorTexts(string title, string description, string button)
        {
            if (OnFormThread(() => SetErrorTexts(title, description, button))) return;
            Text = title;
            labProgress.Text = description;
            labProgress.ForeColor = Color.Red;
            cmdCancel.Text = button;
            // The designer sets BlinkStyle to AlwaysBlink, so the icon beside the label keeps
            // blinking; this tooltip is a literal rather than a ResMan string.
            errProvider.SetError(labProgress, "Fehler bei der Übertragung");
        }

        [MethodImpl_Progress]
        public DialogResult ShowMessageBox(string msgUserQuest, string msgTitel, MessageBoxButtons msgButtons, MessageBoxIcon msgIcon)
        {
            // Invoke waits for the call to finish, so answer already holds the user's choice when
            // OnFormThread returns true.
            var answer = DialogResult.None;
            if (OnFormThread(() => answer = ShowMessageBox(msgUserQuest, msgTitel, msgButtons, msgIcon))) return answer;
            return MessageBox.Show(this, msgUserQuest, msgTitel, msgButtons, msgIcon);
        }

        [MethodImpl_Progress]
        public void SetCancelButtonText(string text)
        {
            if (OnFormThread(() => SetCancelButtonText(text))) return;
            cmdCancel.Text = text;
        }

        #endregion

        /// <summary>
        /// [MethodImpl_Progress] runs a method on the form's thread (the workers report from their
        /// own); nothing weaves the aspect in this build, so the marked methods call this first.
        /// </summary>
        private bool OnFormThread(Action method)
        {
            // False tells the caller to run its body directly: it is already on the form's thread,
            // or the form is closed.
            if (Thread.CurrentThread == _formThread || _closed) return false;
            // the callers start the worker, then show the dialog: a worker that is done first waits
            // for the window, else its end would come before ShowDialog and be lost
            _shown.Wait(10000);
            // Without a window handle Invoke throws, so the caller runs its body on its own thread
            // instead.
            if (_closed || !IsHandleCreated) return false;
            // Invoke blocks the worker until the method finishes on the form's thread.
            Invoke(method);
            return true;
        }

        /// <summary>
        /// Field initializers run on the constructing thread, so this is the form's UI thread only
        /// if the form is created there.
        /// </summary>
        private readonly Thread _formThread = Thread.CurrentThread;
        /// <summary>
        /// Set once by OnShown and never reset, so every later wait returns at once.
        /// </summary>
        private readonly ManualResetEventSlim _shown = new ManualResetEventSlim();
        /// <summary>
        /// Volatile because it is written on the form's thread and read by worker threads in
        /// OnFormThread.
        /// </summary>
        private volatile bool _closed;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Releases any worker blocked in OnFormThread.
            _shown.Set();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Set before base.OnFormClosed, so no later call from a worker can Invoke onto the
            // closed form.
            _closed = true;
            base.OnFormClosed(e);
        }

        private delegate DialogResult ShowMessageBoxCallback(string text, string caption, MessageBoxButtons button, MessageBoxIcon msgIcon);

        private void lnkCopyToMemory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyContentToClipBoard(lstErrorText);
        }

        [MethodImpl_Progress]
        private void UpdateStatusText()
        {
            // Any exception here is dropped; the bar is then not refreshed either.
            try
            {
                if (prgProgessBar.Style == ProgressBarStyle.Marquee)
                {
                    labProgress.Text = $"{WorkDescriptionText}";
                }
                else
                {
                    // Integer percent of the span, truncated: Minimum 0, Maximum 40, Value 10
                    // gives 25%, Value 1 of 3 gives 33%. Maximum equal to Minimum throws
                    // DivideByZeroException, which the catch drops, leaving the label as it was.
                    labProgress.Text = $"{WorkDescriptionText}  [{prgProgessBar.Value * 100 / (prgProgessBar.Maximum - prgProgessBar.Minimum)}%]";
                }
                prgProgessBar.Refresh();
            }
            catch
            {
            }
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using(new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Progress");
            }
        }

        /// <summary>
        /// components holds the ErrorProvider, which was created with this container, so disposing
        /// it disposes the provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
            this.labProgress = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.prgProgessBar = new System.Windows.Forms.ProgressBar();
            this.lstErrorText = new System.Windows.Forms.ListView();
            this.colNo = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.lnkCopyToMemory = new System.Windows.Forms.LinkLabel();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.butHelp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // labProgress
            // 
            this.labProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)
            );
            this.labProgress.AutoSize = true;
            this.labProgress.Location = new System.Drawing.Point(8, 31);
            this.labProgress.Name = "labProgress";
            this.labProgress.Size = new System.Drawing.Size(16, 13);
            this.labProgress.TabIndex = 8;
            this.labProgress.Text = "...";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(296, 237);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(86, 27);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // prgProgessBar
            // 
            this.prgProgessBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)
            );
            this.prgProgessBar.Location = new System.Drawing.Point(8, 8);
            this.prgProgessBar.Name = "prgProgessBar";
            this.prgProgessBar.Size = new System.Drawing.Size(663, 16);
            this.prgProgessBar.TabIndex = 6;
            // 
            // lstErrorText
            // 
            this.lstErrorText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)
            ));
            this.lstErrorText.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNo,
            this.colText});
            this.lstErrorText.GridLines = true;
            this.lstErrorText.Location = new System.Drawing.Point(8, 50);
            this.lstErrorText.MultiSelect = false;
            this.lstErrorText.Name = "lstErrorText";
            this.lstErrorText.Size = new System.Drawing.Size(661, 181);
            this.lstErrorText.TabIndex = 10;
            this.lstErrorText.UseCompatibleStateImageBehavior = false;
            this.lstErrorText.View = System.Windows.Forms.View.Details;
            // 
            // colNo
            // 
            this.colNo.Text = "Nr.";
            this.colNo.Width = 46;
            // 
            // colText
            // 
            this.colText.Text = "Vorgang";
            this.colText.Width = 1000;
            // 
            // lnkCopyToMemory
            // 
            this.lnkCopyToMemory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkCopyToMemory.AutoSize = true;
            this.lnkCopyToMemory.Location = new System.Drawing.Point(8, 237);
            this.lnkCopyToMemory.Name = "lnkCopyToMemory";
            this.lnkCopyToMemory.Size = new System.Drawing.Size(150, 13);
            this.lnkCopyToMemory.TabIndex = 11;
            this.lnkCopyToMemory.TabStop = true;
            this.lnkCopyToMemory.Text = "In Zwischenablage kopieren...";
            this.lnkCopyToMemory.Visible = false;
            this.lnkCopyToMemory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCopyToMemory_LinkClicked);
            // 
            // errProvider
            // 
            this.errProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errProvider.ContainerControl = this;
            // 
            // butHelp
            // 
            this.butHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butHelp.Image = ((System.Drawing.Image)(resources.GetObject("butHelp.Image")));
            this.butHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.butHelp.Location = new System.Drawing.Point(629, 238);
            this.butHelp.Name = "butHelp";
            this.butHelp.Size = new System.Drawing.Size(40, 24);
            this.butHelp.TabIndex = 20;
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 269);
            this.Controls.Add(this.butHelp);
            this.Controls.Add(this.lnkCopyToMemory);
            this.Controls.Add(this.lstErrorText);
            this.Controls.Add(this.labProgress);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.prgProgessBar);
            this.KeyPreview = true;
            this.Name = "ProgressForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProgressWindow";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmProgress_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
