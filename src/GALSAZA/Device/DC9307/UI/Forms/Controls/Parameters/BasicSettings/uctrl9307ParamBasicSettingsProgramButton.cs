/*
 * A single program tile: a button that shows "number:name", a check box that reflects whether the
 * program is active and available, and a label that shows "*" when there is an unsaved change.
 * Clicks are reported with the program number. Mouse-down, drag-enter and drag-drop are passed on
 * with the inner Button as sender, and the overview control reads that Button's Tag. Check box
 * changes raise PropertyChanged so that data bindings on IsActive and IsAvailable write back to
 * their source.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Parameters;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Binding;
using System.Reflection;
using MeldaTra.Parameters.Contracts;


using MeldaTra.Utilities.Events;
using GALSAZA.Device.DC9307.Properties;
using GALSAZA.Device.DC9307.Parameter;
using System.ComponentModel;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
	public partial class uctrl9307ParamBasicSettingsProgramButton : CBCUParameterBindingUserControl, INotifyPropertyChanged
	{
		#region Fields

        private int _programNo;
        /// <summary>
        /// The name is shown on the button text, combined with the number.
        /// </summary>
        private string _programName = "ProgName";

		#endregion Fields

		
		#region CTor
		
		public uctrl9307ParamBasicSettingsProgramButton()
		{
			InitializeComponent();
			// Tag holds the program number for drag and drop; it stays 0 until ProgramNo is set.
			cmdButton.Tag = 0;
		}

		private void Uctrl9307ParamBasicSettingsProgramButtonLoad( object sender, EventArgs e )
		{
			if (Assembly.GetEntryAssembly() == null)
				return;
		}

		#endregion CTor

		#region Public Properties

		public int ProgramNo
		{
			get { return _programNo; }
			// Tag must follow the number, because the overview reads the source and destination of
			// a drag from Tag. For example, ProgramNo = 5 with the default name gives the text
			// "5:ProgName" and Tag 5.
			set { _programNo = value; cmdButton.Text = string.Format("{0}:{1}", _programNo, _programName); cmdButton.Tag = _programNo; }
		}

		public string ProgramName
		{
			get { return _programName; }
			// Only the text is rebuilt here; Tag is left unchanged.
			set { _programName = value; cmdButton.Text = string.Format("{0}:{1}", _programNo, _programName); }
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
		/// True only when the label text is exactly "*"; setting false empties the label.
		/// </summary>
		public bool ChangedState
		{
			get { return (lblState.Text == "*"); }
			set { lblState.Text = (value) ? "*" : ""; }
		}

		#endregion Public Properties

		#region Events

		public event EventHandler<ECUEventArgs<int>> ProgramButtonClick;
		public event DragEventHandler DragDropEvent;
		public event DragEventHandler DragEnterEvent;
		public event MouseEventHandler MouseDownEvent;

		#endregion Events

		#region EventHandler

		private void chkCheckBox_CheckedChanged( object sender, EventArgs e )
		{
			// The name must match the property name so that bindings using OnPropertyChanged pick
			// up the change.
			FirePropertyChanged("IsActive");
		}

		private void chkCheckBox_EnabledChanged( object sender, EventArgs e )
		{
			FirePropertyChanged("IsAvailable");
		}

		private void cmdButton_Click( object sender, EventArgs e )
		{
			// The sender is this tile, and the arguments carry the stored program number.
			if (ProgramButtonClick != null) ProgramButtonClick(this, new ECUEventArgs<int>(_programNo));
		}

		private void cmdButton_MouseDown( object sender, MouseEventArgs e )
		{
			// The sender is cmdButton rather than this tile, so handlers can cast it to Button and
			// read Tag.
			if (MouseDownEvent != null) MouseDownEvent(cmdButton, e);
		}

		private void cmdButton_DragEnter( object sender, DragEventArgs e )
		{
			if (DragEnterEvent != null) DragEnterEvent(cmdButton, e);
		}

		private void cmdButton_DragDrop( object sender, DragEventArgs e )
		{
			if (DragDropEvent != null) DragDropEvent(cmdButton, e);
		}

		#endregion EventHandler

		#region PropertyChangedEventHandler Members

		public event PropertyChangedEventHandler PropertyChanged;

		private void FirePropertyChanged(string propNameToFire)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propNameToFire));
		}

		#endregion PropertyChangedEventHandler Members
	}
}
