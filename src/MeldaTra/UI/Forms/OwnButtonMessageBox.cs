/*
 * Shows a fixed-size, topmost modal dialog with a message, an optional system icon and three
 * buttons whose captions the caller chooses, then reports which button ended it. Show copies the
 * text and captions onto the controls, sets the icon image and the focused button, and blocks in
 * ShowDialog. Each click handler stores its fixed DialogResult and closes the form, and Show
 * returns that stored value. Because Show resets DialogResult before each display, one instance
 * can be shown more than once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MeldaTra.UI.Forms
{
    /// <summary>
    /// Modal message box whose three buttons take caller-supplied captions but always return fixed
    /// results: OK, Cancel and Abort.
    /// </summary>
    public class OwnButtonMessageBox : Form
    {
        private MessageBoxIcon _icon { get; set; }

        public OwnButtonMessageBox()
        {
            InitializeComponent();
        }

        public DialogResult Show(IWin32Window owner, string text, string caption, string button1Text, string button2Text,
            string button3Text, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // Closing through the title bar ends the modal loop with Cancel, the same result as
            // button 2.
            DialogResult = DialogResult.None;
            // The label has a fixed 312x139 size and no auto-sizing, so long text wraps inside
            // that area and anything past its bottom edge is not shown.
            labText.Text = text;
            Text = caption;
            cmdButton1.Text = button1Text;
            cmdButton2.Text = button2Text;
            cmdButton3.Text = button3Text;
            // Error and Stop share Hand's value, Warning shares Exclamation's and Information
            // shares Asterisk's, so every icon value hits a case. None leaves the current image in
            // place.
            switch (icon)
            {
                case MessageBoxIcon.None:
                    break;
                case MessageBoxIcon.Question:
                    picIcon.Image = SystemIcons.Question.ToBitmap();
                    break;
                case MessageBoxIcon.Hand:
                    picIcon.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation:
                    picIcon.Image = SystemIcons.Exclamation.ToBitmap();
                    break;
                case MessageBoxIcon.Asterisk:
                    picIcon.Image = SystemIcons.Asterisk.ToBitmap();
                    break;
            }
            // The chosen button gets focus, and since no AcceptButton is set, Enter presses that
            // focused button; any other value leaves focus wherever the form places it.
            switch (defaultButton)
            {
                case MessageBoxDefaultButton.Button1:
                    ActiveControl = cmdButton1;
                    break;
                case MessageBoxDefaultButton.Button2:
                    ActiveControl = cmdButton2;
                    break;
                case MessageBoxDefaultButton.Button3:
                    ActiveControl = cmdButton3;
                    break;
            }
            // Blocks until a button handler or the window close ends the modal loop.
            ShowDialog(owner);
            return DialogResult;
        }

        #region Clickhandler

        /// <summary>
        /// Callers branch on the result, not the caption: button 1 is OK, 2 is Cancel, 3 is Abort.
        /// </summary>
        private void cmdButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdButton3_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        #endregion Clickhandler

        #region Windows Form Designer generated code

        private Label labText;
        private Button cmdButton1;
        private Button cmdButton2;
        private Button cmdButton3;
        private PictureBox picIcon;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size are both 425x255 with maximize hidden, so the dialog cannot be
        /// resized; TopMost and CenterScreen put it above other windows in the middle of the screen
        /// rather than over the owner.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OwnButtonMessageBox));
            labText = new Label();
            cmdButton1 = new Button();
            cmdButton2 = new Button();
            cmdButton3 = new Button();
            picIcon = new PictureBox();
            ((ISupportInitialize)picIcon).BeginInit();
            SuspendLayout();
            // 
            // labText
            // 
            labText.Location = new Point(85, 22);
            labText.Name = "labText";
            labText.Size = new Size(312, 139);
            labText.TabIndex = 0;
            labText.Text = "label1";
            // 
            // cmdButton1
            // 
            cmdButton1.Location = new Point(98, 182);
            cmdButton1.Name = "cmdButton1";
            cmdButton1.Size = new Size(93, 22);
            cmdButton1.TabIndex = 1;
            cmdButton1.Text = "button1";
            cmdButton1.UseVisualStyleBackColor = true;
            cmdButton1.Click += cmdButton1_Click;
            // 
            // cmdButton2
            // 
            cmdButton2.Location = new Point(201, 182);
            cmdButton2.Name = "cmdButton2";
            cmdButton2.Size = new Size(93, 22);
            cmdButton2.TabIndex = 2;
            cmdButton2.Text = "button2";
            cmdButton2.UseVisualStyleBackColor = true;
            cmdButton2.Click += cmdButton2_Click;
            // 
            // cmdButton3
            // 
            cmdButton3.Location = new Point(304, 182);
            cmdButton3.Name = "cmdButton3";
            cmdButton3.Size = new Size(93, 22);
            cmdButton3.TabIndex = 3;
            cmdButton3.Text = "button3";
            cmdButton3.UseVisualStyleBackColor = true;
            cmdButton3.Click += cmdButton3_Click;
            // 
            // picIcon
            // 
            picIcon.Location = new Point(17, 37);
            picIcon.Name = "picIcon";
            picIcon.Size = new Size(40, 42);
            picIcon.TabIndex = 4;
            picIcon.TabStop = false;
            // 
            // OwnButtonMessageBox
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(409, 216);
            Controls.Add(picIcon);
            Controls.Add(cmdButton3);
            Controls.Add(cmdButton2);
            Controls.Add(cmdButton1);
            Controls.Add(labText);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(425, 255);
            MinimizeBox = false;
            MinimumSize = new Size(425, 255);
            Name = "OwnButtonMessageBox";
            ShowIcon = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "OwnButtonMessageBox";
            TopMost = true;
            ((ISupportInitialize)picIcon).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
