/*
 * Presents one program as a tile: a button whose text is "number:name" and whose Tag holds the
 * number, a check box for the active and available flags, and a label that shows "*" for a changed
 * state. A button click raises ProgramButtonClick with the program number. Mouse down, drag enter
 * and drag drop are passed on with the button as sender, so a host can drag between tiles. Check
 * box changes raise PropertyChanged for IsActive or IsAvailable. The button text is rebuilt only
 * when ProgramNo or ProgramName is set, so the order of those setters and of Load decides what it
 * shows.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
using MeldaTra.UI.Parameters;
using MeldaTra.Utilities.Events;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    public class uctrl2311ParamBasicSettingsProgramButton : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblState;

        private System.Windows.Forms.Button cmdButton;
        /// <summary>
        /// Public, so code outside this class can reach the check box directly as well as through
        /// IsActive and IsAvailable.
        /// </summary>
        public System.Windows.Forms.CheckBox chkCheckBox;

        private int _programNo = 0;
        public event EventHandler<ECUEventArgs<Int32>> ProgramButtonClick;
        public event DragEventHandler DragDropEvent;
        public event DragEventHandler DragEnterEvent;
        public event MouseEventHandler MouseDownEvent;
        /// <summary>
        /// Used as the name part of the button text until ProgramName is set or Load rebuilds it.
        /// </summary>
        private string _programName = "Programm ";

        public uctrl2311ParamBasicSettingsProgramButton()
        {
            InitializeComponent();
            // Keeps the Tag equal to the default program number 0 until ProgramNo is set.
            cmdButton.Tag = 0;
        }

        private void Uctrl2311ParamBasicSettingsProgramButtonLoad(object sender, System.EventArgs e)
        {
            //Wird zur Entwurfszeit abgebrochen
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
            {
                return;
            }

            // Overwrites any ProgramName set earlier but does not refresh the button. For example,
            // with ProgramNo set to 3 before load, the text stays "3:Programm " while _programName
            // becomes "Programm 3".
            _programName = string.Format("Programm {0}", _programNo);
        }

        public int ProgramNo
        {
            get { return _programNo; }
            set { 
                _programNo = value;
                // Combines the new number with the current name, so ProgramNo 5 with the name
                // "Fill" gives "5:Fill". The Tag also gets updated for handlers that receive the
                // button.
                cmdButton.Text = string.Format("{0}:{1}", _programNo, _programName);
                cmdButton.Tag = _programNo;
            }
        }

        public string ProgramName
        {
            get { return _programName; }
            set
            {
                _programName = value;
                cmdButton.Text = string.Format("{0}:{1}", _programNo, _programName);
            }
        }

        public bool IsActive
        {
            get { return chkCheckBox.Checked; }
            set { chkCheckBox.Checked = value; }
        }

        public bool IsAvailable
        {
            get { return chkCheckBox.Enabled; }
            set { chkCheckBox.Enabled = value; }
        }

        /// <summary>
        /// Kept only in the label text, so it reads true only while that text is exactly "*".
        /// </summary>
        public bool ChangedState
        {
            get { return lblState.Text == "*"; }
            set { lblState.Text = value ? "*" : ""; }
        }


        private void chkCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            FirePropertyChanged("IsActive");
        }

        private void chkCheckBox_EnabledChanged(object sender, System.EventArgs e)
        {
            FirePropertyChanged("IsAvailable");
        }

        private void cmdButton_Click(object sender, System.EventArgs e)
        {
            // The argument carries _programNo rather than the button Tag, and the two stay equal
            // only while ProgramNo is the sole writer of the Tag.
            if (ProgramButtonClick != null) ProgramButtonClick(this, new ECUEventArgs<Int32>(_programNo));
        }

        private void cmdButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwards the button rather than this control as sender, so handlers can read the
            // program number from its Tag.
            if (MouseDownEvent != null) MouseDownEvent(cmdButton, e);
        }

        private void cmdButton_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (DragEnterEvent != null) DragEnterEvent(cmdButton, e);
        }

        private void cmdButton_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (DragDropEvent != null) DragDropEvent(cmdButton, e);
        }

        #region "Event"

        private void FirePropertyChanged(String propNameToFire)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propNameToFire));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region "Designer generierter Code"

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The check box starts disabled, so IsAvailable is false until it is set. AllowDrop on the
        /// button is what lets the DragEnter and DragDrop handlers fire. The designer's placeholder
        /// text stays visible until ProgramNo or ProgramName is first set.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkCheckBox = new System.Windows.Forms.CheckBox();
            this.cmdButton = new System.Windows.Forms.Button();
            this.lblState = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkCheckBox
            // 
            this.chkCheckBox.Enabled = false;
            this.chkCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCheckBox.Location = new System.Drawing.Point(0, 10);
            this.chkCheckBox.Name = "chkCheckBox";
            this.chkCheckBox.Size = new System.Drawing.Size(15, 17);
            this.chkCheckBox.TabIndex = 0;
            this.chkCheckBox.UseVisualStyleBackColor = true;
            this.chkCheckBox.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            this.chkCheckBox.EnabledChanged += new System.EventHandler(this.chkCheckBox_EnabledChanged);
            // 
            // cmdButton
            // 
            this.cmdButton.AllowDrop = true;
            this.cmdButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdButton.Location = new System.Drawing.Point(21, 0);
            this.cmdButton.Name = "cmdButton";
            this.cmdButton.Size = new System.Drawing.Size(114, 35);
            this.cmdButton.TabIndex = 1;
            this.cmdButton.Text = "MMMMMMMMMMMMMMMMMMMM";
            this.cmdButton.UseCompatibleTextRendering = true;
            this.cmdButton.UseVisualStyleBackColor = true;
            this.cmdButton.Click += new System.EventHandler(this.cmdButton_Click);
            this.cmdButton.MouseDown += new MouseEventHandler(this.cmdButton_MouseDown);
            this.cmdButton.DragEnter += new DragEventHandler(this.cmdButton_DragEnter);
            this.cmdButton.DragDrop += new DragEventHandler(this.cmdButton_DragDrop);
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 14);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(14, 15);
            this.lblState.TabIndex = 2;            
            // 
            // uctrl2311ParamBasicSettingsProgramButton
            //             
            this.Controls.Add(this.cmdButton);
            this.Controls.Add(this.chkCheckBox);
            this.Controls.Add(this.lblState);
            this.Name = "uctrl2311ParamBasicSettingsProgramButton";
            this.Size = new System.Drawing.Size(135, 35);
            this.Load += new System.EventHandler(this.Uctrl2311ParamBasicSettingsProgramButtonLoad);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
