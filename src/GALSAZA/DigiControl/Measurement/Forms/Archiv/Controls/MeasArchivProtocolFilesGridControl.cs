/*
 * Shows archived protocol files in a grid bound to a SortedBindingList. During a search in
 * protocol filter mode it follows the controller's action events: a start disables column sorting
 * and clears the list, each new-file event appends rows, and finish or cancel turns sorting back
 * on. A caller can also replace the whole list through ProtocolFiles. Row selection is written
 * back to the controller's SelectedFiles, double-clicking a row hands its file path to
 * CBCUFileExecute, and the list's sorting-state events show and remove a wait cursor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Archiv.Searcher;
using MeldaTra.UI;
using MeldaTra.UI.Controls.DataGridView;
using MeldaTra.UI.Template;
using MeldaTra.Utilities.Collections;
using MeldaTra.Utilities.File;

namespace GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls
{
using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;

public class MeasArchivProtocolFilesGridControl : BaseUserControl
{
	#region fields

	private SortedBindingList<ArchivMeasProtocolFileSlim> _colVisibleFiles;
	private MeasSearchController _controller;
	/// <summary>
	/// Shared by the search-finished branch and the sorting-state handler; each new wait cursor
	/// overwrites this reference.
	/// </summary>
	private BCURWaitCursor _waitCursor;
	#endregion fields

	public MeasArchivProtocolFilesGridControl()
	{
		InitializeComponent();
		// The same list instance is bound in InitGrid and given the sort-state handler on Load;
		// ProtocolFiles replaces both the grid's DataSource and this field, moving the handler along.
		_colVisibleFiles = new SortedBindingList<ArchivMeasProtocolFileSlim>(new List<ArchivMeasProtocolFileSlim>());
		InitGrid(dgvProtocolFiles, _colVisibleFiles);

	}

	#region properties

	public MeasSearchController Controller
	{
		set
		{
			// The old controller is detached before the new one is attached, so swapping
			// controllers leaves at most one subscription, and null just detaches.
			if (_controller != null) _controller.ActionEventChanel -= ControllerActionEventChanel;
			_controller = value;
			if (_controller != null)
			{
				_controller.ActionEventChanel += ControllerActionEventChanel;
			}
		}
	}

	public List<ArchivMeasProtocolFileSlim> ProtocolFiles
	{
		set
		{
			// Detaches from the outgoing list so its sorting events no longer reach this control.
			_colVisibleFiles.SortingStateEvent -= ColFoundFilesSortingStateEvent;
			_colVisibleFiles = new SortedBindingList<ArchivMeasProtocolFileSlim>(value);
			_colVisibleFiles.SortingStateEvent += ColFoundFilesSortingStateEvent;
			dgvProtocolFiles.DataSource = _colVisibleFiles;
		}
	}
	#endregion properties

	private void MeasArchivProtocolFilesGridControl_Load(object sender, EventArgs e)
	{
		dgvProtocolFiles.SelectionChanged += dgvProtocolFiles_SelectionChanged;
		// Removing before adding keeps exactly one subscription even if ProtocolFiles already
		// attached the handler before Load ran.
		_colVisibleFiles.SortingStateEvent -= ColFoundFilesSortingStateEvent;
		_colVisibleFiles.SortingStateEvent += ColFoundFilesSortingStateEvent;
		dgvProtocolFiles.MouseDoubleClick += dgvProtocolFiles_MouseDoubleClick;
	}

	private void dgvProtocolFiles_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		if (dgvProtocolFiles.CurrentRow != null)
		{
			ArchivMeasProtocolFileSlim archivImine = (dgvProtocolFiles.CurrentRow.DataBoundItem as ArchivMeasProtocolFileSlim);
			// Rows without a bound protocol file, or whose path is empty or shorter than four
			// characters, are ignored.
			if (archivImine == null || string.IsNullOrEmpty(archivImine.FilePathWithName) || archivImine.FilePathWithName.Length < 4) return;

			CBCUFileExecute.FileExecute(archivImine.FilePathWithName, false);
		}
	}

	/// <summary>
	/// User Dataformat
	/// </summary>
	private void InitGrid(DataGridViewEx dgv, object dataSource)
	{
		// Clearing first means the grid shows only the columns defined below.
		dgv.Columns.Clear();
		dgv.RowHeadersVisible = false;
		dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

		dgv.AddImageColumn("Image", Resources.Icon, 40);
		dgv.AddColumn("ResultString", Resources.Evaluation, 69, true);
		// Without an application context, for example in the designer, the date column is added
		// without the application's date format.
		if (AppContext == null)
			dgv.AddColumn("MeasDate", Resources.MeasDate, 118, true);
		else
			dgv.AddColumn("MeasDate", Resources.MeasDate, 118, AppContext.ApplicationSettings.ExcelDateTimeFormat, true);
		
        dgv.AddColumn("DeviceType", Resources.DeviceType, 120, true);
		dgv.AddColumn("StationName", Resources.StationName, 93, true);
		dgv.AddColumn("TaskName", Resources.GroupeName, 130, true);
		dgv.AddColumn("DeviceSerialNo", Resources.DigiforceSn, 97, true);
		dgv.AddColumn("MeasProgName", Resources.MpName, 109, true);
		dgv.AddColumn("MeasProgNo", Resources.MpNo, 81, true);
		dgv.AddColumn("MeasValues", Resources.eValues, 122, true);

		dgv.AddColumn("ComponentName", Resources.Component, 107, true);
		dgv.AddColumn("ComponentBatch", Resources.Batch, 109, true);
		dgv.AddColumn("ComponentSerialNo", Resources.PartNo, 107, true);

		dgv.AddColumn("Comment", Resources.Remark, 127, true);
		dgv.AddColumn("PieceCounter", Resources.eCounter, 81, true);
		dgv.AddColumn("MeasDepth", Resources.eMeasDepth, 130, true);

		dgv.AddColumn("FileName", Resources.FileName, 288, true);

		dgv.AddColumn("FilePathWithName", Resources.FilePath, 550, true);
		dgv.AddColumn("IsValidString", Resources.Valid, 62, true);
		dgv.AddColumn("ProgramSelection", "Programauswahl", 130, true);

		// The source is bound only after all columns exist.
		dgv.DataSource = dataSource;
	}

	/// <summary>
	/// Walks up from Parent to the topmost container. A missing parent or a top-level control that
	/// is not a Form ends up as NotSupportedException, so the wait-cursor code that calls this
	/// throws when the control is not hosted in a form.
	/// </summary>
	public Form GetParentForm()
	{
		try
		{
			Control c = Parent;
			while (c.Parent != null)
			{
				c = c.Parent;
			}
			return (Form)c;
		}
		catch (Exception)
		{
			throw new NotSupportedException("Parent Form not found!");
		}
	}

	[MeasSearchAction]
	private void ControllerActionEventChanel(object sender, EASearchBaseEventArgs e)
	{
		// Events are ignored unless the controller is in protocol filter mode, so group searches
		// do not fill this grid.
		if (_controller.CurrentFilterMode != EMeasArchivFilterMode.Protocol) return;

		// Start, finished and cancel are tested inside this branch. Any other state-changed event
		// does nothing.
		if (e is EASearchStateChangedEventArgs)
		{
			if (e is EASearchStartEventArgs)
			{
				// Sorting stays off while rows stream in and is only enabled again when the search
				// ends.
				SetGridSortMode(false, dgvProtocolFiles);
				ClearList();
			}
			else if (e is EASearchFinishedEventArgs || e is EASearchCancelEventArgs)
			{
				// Here the wait cursor lives only while the sort modes are switched back on.
				_waitCursor = new BCURWaitCursor(GetParentForm(), dgvProtocolFiles);
				SetGridSortMode(true, dgvProtocolFiles);
				_waitCursor.Dispose();
			}
		}
		else if (e is EASearchNewProtocolFileEventArgs)
		{
			AddToList(((EASearchNewProtocolFileEventArgs)e).ArchivFiles);
		}
	}

	private void AddToList(IEnumerable<ArchivMeasProtocolFileSlim> archivFiles)
	{
		foreach (ArchivMeasProtocolFileSlim imine in archivFiles)
		{
			_colVisibleFiles.Add(imine);
		}
	}

	private void ClearList()
	{
		_colVisibleFiles.Clear();
	}

	private void ColFoundFilesSortingStateEvent(object sender, SortedBindingListSortingEvenArgs e)
	{
		// A sort start opens a wait cursor and the matching end disposes the last one created.
		if (e.IsSortRunning) _waitCursor = new BCURWaitCursor(GetParentForm(), dgvProtocolFiles);
		else if (_waitCursor != null) _waitCursor.Dispose();
	}

	private void SetGridSortMode(bool enabled, DataGridViewEx dgv)
	{
		foreach (DataGridViewColumn col in dgv.Columns)
		{
			// Automatic lets a header click sort the bound list, and NotSortable blocks it.
			col.SortMode = enabled ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
		}
	}

	private void dgvProtocolFiles_SelectionChanged(object sender, EventArgs e)
	{
		DataGridViewSelectedRowCollection selectedRows = dgvProtocolFiles.SelectedRows;
		// Capacity is set to the row count, and rows whose bound item is not a protocol file are
		// skipped.
		List<ArchivMeasProtocolFileSlim> selectedFiles = new List<ArchivMeasProtocolFileSlim>(selectedRows.Count);
		foreach (DataGridViewRow row in selectedRows)
		{
			ArchivMeasProtocolFileSlim imine = (row.DataBoundItem as ArchivMeasProtocolFileSlim);
			if (imine != null) selectedFiles.Add(imine);
		}
		// Each change hands the controller a new list. Without a controller, the selection is not
		// recorded.
		if (_controller != null) _controller.SelectedFiles = selectedFiles;
	}

	#region Designer

	public DataGridViewEx dgvProtocolFiles;
	private IContainer components = null;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		dgvProtocolFiles = new DataGridViewEx();
		((ISupportInitialize)dgvProtocolFiles).BeginInit();
		SuspendLayout();
		// 
		// dgvProtocolFiles
		// 
		dgvProtocolFiles.AllowUserToAddRows = false;
		dgvProtocolFiles.AllowUserToDeleteRows = false;
		dgvProtocolFiles.AllowUserToOrderColumns = true;
		dgvProtocolFiles.AllowUserToResizeRows = false;
		dgvProtocolFiles.BorderStyle = BorderStyle.None;
		dgvProtocolFiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgvProtocolFiles.Dock = DockStyle.Fill;
		dgvProtocolFiles.Location = new Point(0, 0);
		dgvProtocolFiles.Name = "dgvProtocolFiles";
		dgvProtocolFiles.Size = new Size(428, 196);
		dgvProtocolFiles.TabIndex = 1;
		// 
		// MeasArchivProtocolFilesGridControl
		// 
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = SystemColors.ControlLightLight;
		Controls.Add(dgvProtocolFiles);
		Name = "MeasArchivProtocolFilesGridControl";
		Size = new Size(428, 196);
		Load += MeasArchivProtocolFilesGridControl_Load;
		((ISupportInitialize)dgvProtocolFiles).EndInit();
		ResumeLayout(false);
	}

	#endregion Designer
}
}
