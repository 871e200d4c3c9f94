namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using MeldaTra.UI.Parameters;
    using MeldaTra.Utilities.Events;

    /// <summary>
    /// Definiert das Steuerelement, mit dem die Bediener die Schaltpunkt-Programmnamen einstellen.
    /// </summary>
    public class uctrl9310ParamBasicSettingsProgramButton : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// This stays 0 until ProgramNo is set. The button shows its designer placeholder caption
        /// until ProgramNo or ProgramName is first assigned.
        /// </summary>
        private int _programNo;

        private string _programName = "---------";

        private Label lblState;

        /// <summary>
        /// AllowDrop is set on this button, so DragEnter and DragDrop reach it. The handlers
        /// forward the button itself as sender.
        /// </summary>
        private Button cmdButton;

        /// <summary>
        /// Das Kontrollkästchen, das anzeigt, ob das Programm aktiv ist.
        /// </summary>
        public CheckBox chkCheckBox;

        private IContainer components = null;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initialisiert eine neue Instanz des Steuerelements.
        /// </summary>
        public uctrl9310ParamBasicSettingsProgramButton()
        {
            this.InitializeComponent();

            // This keeps Tag equal to the program number from the start, matching the ProgramNo
            // setter. Receivers of the forwarded drag and mouse events get the button and can read
            // the number from Tag.
            this.cmdButton.Tag = 0;
        }
        #endregion

        #region Public Methods and Operators

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Public Events

        /// <summary>
        /// Definiert das Ereignis, das ausgelöst wird, wenn der Bediener auf die Programm-Nr. klickt.
        /// </summary>
        public event EventHandler<ECUEventArgs<int>> ProgramButtonClick;

        /// <summary>
        /// Definiert das Ereignis, das ausgelöst wird, wenn eine Programm-Nr. von einem Schaltpunktbild auf ein anderes
        /// gezogen wird.
        /// </summary>
        public event DragEventHandler DragDropEvent;

        /// <summary>
        /// Definiert das Ereignis, das ausgelöst wird, wenn die Programm Nr. auf ein Schaltpunktbild gezogen wird.
        /// </summary>
        public event DragEventHandler DragEnterEvent;

        /// <summary>
        /// Definiert das Ereignis, die ausgelöst wird, wenn die Bediener den Programm klicken.
        /// </summary>
        public event MouseEventHandler MouseDownEvent;
        #endregion

        #region Public Properties

        /// <summary>
        /// Ruft die Programm-Nr. ab oder legt sie fest.
        /// </summary>
        public int ProgramNo
        {
            get
            {
                return this._programNo;
            }

            set
            {
                this._programNo = value;
                // The caption is "number:name", so ProgramNo 3 with the default name gives
                // "3:---------".
                this.cmdButton.Text = string.Format("{0}:{1}", this._programNo, this._programName);
                this.cmdButton.Tag = this._programNo;
            }
        }

        /// <summary>
        /// Ruft den Programmnamen ab oder legt ihn fest.
        /// </summary>
        public string ProgramName
        {
            get
            {
                return this._programName;
            }

            set
            {
                this._programName = value;
                this.cmdButton.Text = string.Format("{0}:{1}", this._programNo, this._programName);
            }
        }

        /// <summary>
        /// Ruft einen Wert ab oder legt ihn fest, der angibt, ob das Programm aktiv ist.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return this.chkCheckBox.Checked;
            }

            set
            {
                this.chkCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Ruft einen Wert ab oder legt ihn fest, der angibt, ob das Programm verfügbar ist.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                // Enabled also reads false while any parent is disabled, so this can be false
                // after being set to true. It starts false from the designer.
                return this.chkCheckBox.Enabled;
            }

            set
            {
                this.chkCheckBox.Enabled = value;
            }
        }

        /// <summary>
        /// Ruft einen Wert ab oder legt ihn fest, der angibt, ob das Programm geändert wurde.
        /// </summary>
        public bool ChangedState
        {
            get
            {
                // The label text is the only store for this flag. Any text other than "*" reads as
                // unchanged.
                return this.lblState.Text == "*";
            }

            set
            {
                this.lblState.Text = value ? "*" : string.Empty;
            }
        }
        #endregion

        #region Non-Public Methods

        private void chkCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires only on a real change, so assigning IsActive its current value
            // raises nothing. ProgramNo, ProgramName and ChangedState never raise PropertyChanged.
            this.FirePropertyChanged(nameof(this.IsActive));
        }

        private void cmdButton_Click(object sender, EventArgs e)
        {
            if (this.ProgramButtonClick != null)
            {
                // The sender is this control and the argument carries the number, unlike the drag
                // and mouse events, which pass the inner button.
                this.ProgramButtonClick(this, new ECUEventArgs<int>(this._programNo));
            }
        }

        private void cmdButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.MouseDownEvent != null)
            {
                this.MouseDownEvent(this.cmdButton, e);
            }
        }

        private void cmdButton_DragEnter(object sender, DragEventArgs e)
        {
            if (this.DragEnterEvent != null)
            {
                this.DragEnterEvent(this.cmdButton, e);
            }
        }

        private void cmdButton_DragDrop(object sender, DragEventArgs e)
        {
            if (this.DragDropEvent != null)
            {
                this.DragDropEvent(this.cmdButton, e);
            }
        }

        private void chkCheckBox_EnabledChanged(object sender, EventArgs e)
        {
            // EnabledChanged also follows a parent being enabled or disabled, so this notification
            // can arrive without IsAvailable being assigned.
            this.FirePropertyChanged(nameof(this.IsAvailable));
        }

        private void Uctrl9310ParamBasicSettingsProgramButtonLoad(object sender, EventArgs e)
        {
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Methods

        private void FirePropertyChanged(string propNameToFire)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propNameToFire));
            }
        }

        #endregion

        #region Component Designer generated code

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
            this.cmdButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdButton_DragDrop);
            this.cmdButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdButton_DragEnter);
            this.cmdButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdButton_MouseDown);
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 14);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(14, 15);
            this.lblState.TabIndex = 2;
            // 
            // uctrl9310ParamBasicSettingsProgramButton
            // 
            this.Controls.Add(this.cmdButton);
            this.Controls.Add(this.chkCheckBox);
            this.Controls.Add(this.lblState);
            this.Name = "uctrl9310ParamBasicSettingsProgramButton";
            this.Size = new System.Drawing.Size(135, 35);
            this.Load += new System.EventHandler(this.Uctrl9310ParamBasicSettingsProgramButtonLoad);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
