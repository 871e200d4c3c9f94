/*
 * Builds a group-search view from a filter panel, a grid of group files and a grid of protocol
 * files, and hands one search controller to all three child controls. When the group grid reports
 * a selection change, the print button takes its enabled state from the controller, and the
 * protocol grid is refilled with the protocol files the controller derives from the selected
 * groups. Printing collects the file paths of the selected groups and passes them to a group
 * protocol report. Localized texts and the selection subscription are set up on Load, so selection
 * changes raised before Load are not handled here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Archiv.Searcher;
using GALSAZA.DigiControl.Measurement.Reporting;
using MeldaTra.UI.Template;

namespace GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls
{
using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;

public class MeasArchivGroupSearchControl : BaseUserControl
{
	#region fields

	private MeasSearchController _controller;
	private EMeasArchivFilterMode _filterMode;

	#endregion fields

	#region LifeCycle
	public MeasArchivGroupSearchControl()
	{
		InitializeComponent();
	}

	private void MeasArchivGroupSearchControl_Load(object sender, EventArgs e)
	{
		UpdateLanguage();
		// The handler reads _controller, so the Controller property must be set before the first
		// selection change arrives.
		uctGroupGrid.GroupeSelectionChangedEvent += UctGroupeGridGroupeSelectionChangedEvent;
	}

	public void Dispose()
	{
		if (_controller != null) _controller.Dispose();
	}
	#endregion LifeCycle

	#region properties

	/// <summary>
	/// Wird im Designer auf null gesetzt
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public MeasSearchController Controller
	{
		set
		{
			// Without a managed entry assembly, as when hosted in the Windows Forms designer,
			// nothing is stored or passed to the children.
			if (Assembly.GetEntryAssembly() == null) return;
			_controller = value;
			uctFilterControl.Controller = _controller;
			uctGroupGrid.Controller = _controller;
			uctProtocolGrid.Controller = _controller;
		}
	}

	#endregion properties

	#region Control events

	private void UctGroupeGridGroupeSelectionChangedEvent(object sender, GroupSelectionChangedEventArgs e)
	{
		// The enabled state comes from the controller's selection, not from the event arguments.
		btnPrintGroupeProtocols.Enabled = _controller.HasSelectedGroupeFiles;
		// A null selection leaves the protocol grid showing its previous files.
		if (e.SelGroupFiles != null)
		{
			uctProtocolGrid.ProtocolFiles = _controller.GetProtocolFilesFromGroupFiles(e.SelGroupFiles);
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public EMeasArchivFilterMode FilterMode
	{
		set
		{
			_filterMode = value;
			uctFilterControl.FilterMode = _filterMode;
		}
	}

	private void btnPrintGroupeProtocols_Click(object sender, EventArgs e)
	{
		// Without selected groups the click does nothing and no report is created.
		if (!uctGroupGrid.Controller.HasSelectedGroupeFiles) return;

		GroupeProtocolReport report = new GroupeProtocolReport();

		List<ArchivMeasGroupFileSlim> colGroups = uctGroupGrid.Controller.SelectedGroupeFiles;
		// Keeps the controller's selection order, so two selected groups yield a two-element path
		// array in that order.
		string[] arrFilePaths = Array.ConvertAll(colGroups.ToArray(), (ArchivMeasGroupFileSlim from) =>
		{
			return from.FilePathWithName;
		});

		report.Print(this, false, arrFilePaths);
	}

	#endregion Control events

	private void UpdateLanguage()
	{
		// In the designer the German texts set in InitializeComponent stay visible.
		if (Assembly.GetEntryAssembly() == null) return;

		// Batches the three text changes into a single layout pass.
		SuspendLayout();
		gbFoundGroupes.Text = Resources.FoundGroupProtocols;
		btnPrintGroupeProtocols.Text = Resources.PrintGroupProtocols;
		gbGroupeContent.Text = Resources.ContainedProtocols;
		ResumeLayout();
	}

	#region Designer

	private SplitContainer splitContainer1;
	private GroupBox gbFoundGroupes;
	private GroupBox gbGroupeContent;
	public MeasArchivFilterControl uctFilterControl;
	public MeasArchivGroupeFilesControl uctGroupGrid;
	public MeasArchivProtocolFilesGridControl uctProtocolGrid;
	private Button btnPrintGroupeProtocols;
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
		uctFilterControl = new MeasArchivFilterControl();
		splitContainer1 = new SplitContainer();
		gbFoundGroupes = new GroupBox();
		btnPrintGroupeProtocols = new Button();
		uctGroupGrid = new MeasArchivGroupeFilesControl();
		gbGroupeContent = new GroupBox();
		uctProtocolGrid = new MeasArchivProtocolFilesGridControl();
		((ISupportInitialize)splitContainer1).BeginInit();
		splitContainer1.Panel1.SuspendLayout();
		splitContainer1.Panel2.SuspendLayout();
		splitContainer1.SuspendLayout();
		gbFoundGroupes.SuspendLayout();
		gbGroupeContent.SuspendLayout();
		SuspendLayout();
		// 
		// uctFilterControl
		// 
		uctFilterControl.Dock = DockStyle.Top;
		uctFilterControl.Location = new Point(0, 0);
		uctFilterControl.ManualExplore = false;
		uctFilterControl.MinimumSize = new Size(828, 125);
		uctFilterControl.Name = "uctFilterControl";
		uctFilterControl.Size = new Size(828, 125);
		uctFilterControl.TabIndex = 0;
		// 
		// splitContainer1
		// 
		splitContainer1.Dock = DockStyle.Fill;
		splitContainer1.Location = new Point(0, 125);
		splitContainer1.Name = "splitContainer1";
		splitContainer1.Orientation = Orientation.Horizontal;
		splitContainer1.Panel1.Controls.Add(gbFoundGroupes);
		splitContainer1.Panel2.Controls.Add(gbGroupeContent);
		splitContainer1.Size = new Size(824, 189);
		splitContainer1.SplitterDistance = 107;
		splitContainer1.TabIndex = 7;
		// 
		// gbFoundGroupes
		// 
		gbFoundGroupes.Controls.Add(btnPrintGroupeProtocols);
		gbFoundGroupes.Controls.Add(uctGroupGrid);
		gbFoundGroupes.Dock = DockStyle.Fill;
		gbFoundGroupes.Location = new Point(0, 0);
		gbFoundGroupes.Name = "gbFoundGroupes";
		gbFoundGroupes.Size = new Size(824, 107);
		gbFoundGroupes.TabIndex = 9;
		gbFoundGroupes.TabStop = false;
		gbFoundGroupes.Text = "Gefundene Gruppenprotokolle";
		// 
		// btnPrintGroupeProtocols
		// 
		btnPrintGroupeProtocols.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnPrintGroupeProtocols.Enabled = false;
		btnPrintGroupeProtocols.Location = new Point(649, 84);
		btnPrintGroupeProtocols.Name = "btnPrintGroupeProtocols";
		btnPrintGroupeProtocols.Size = new Size(175, 23);
		btnPrintGroupeProtocols.TabIndex = 3;
		btnPrintGroupeProtocols.Text = "Gruppenprotokoll(e) drucken";
		btnPrintGroupeProtocols.UseVisualStyleBackColor = true;
		btnPrintGroupeProtocols.Click += btnPrintGroupeProtocols_Click;
		// 
		// uctGroupGrid
		// 
		uctGroupGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		uctGroupGrid.BackColor = SystemColors.ControlLightLight;
		uctGroupGrid.Controller = null;
		uctGroupGrid.Location = new Point(3, 16);
		uctGroupGrid.Name = "uctGroupGrid";
		uctGroupGrid.Size = new Size(818, 67);
		uctGroupGrid.TabIndex = 2;
		// 
		// gbGroupeContent
		// 
		gbGroupeContent.Controls.Add(uctProtocolGrid);
		gbGroupeContent.Dock = DockStyle.Fill;
		gbGroupeContent.Location = new Point(0, 0);
		gbGroupeContent.Name = "gbGroupeContent";
		gbGroupeContent.Size = new Size(824, 78);
		gbGroupeContent.TabIndex = 4;
		gbGroupeContent.TabStop = false;
		gbGroupeContent.Text = "Enthaltene Protokolle";
		// 
		// uctProtocolGrid
		// 
		uctProtocolGrid.BackColor = SystemColors.ControlLightLight;
		uctProtocolGrid.Dock = DockStyle.Fill;
		uctProtocolGrid.Location = new Point(3, 16);
		uctProtocolGrid.Name = "uctProtocolGrid";
		uctProtocolGrid.Size = new Size(818, 59);
		uctProtocolGrid.TabIndex = 5;
		// 
		// MeasArchivGroupSearchControl
		// 
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(splitContainer1);
		Controls.Add(uctFilterControl);
		Name = "MeasArchivGroupSearchControl";
		Size = new Size(824, 314);
		Load += MeasArchivGroupSearchControl_Load;
		splitContainer1.Panel1.ResumeLayout(false);
		splitContainer1.Panel2.ResumeLayout(false);
		((ISupportInitialize)splitContainer1).EndInit();
		splitContainer1.ResumeLayout(false);
		gbFoundGroupes.ResumeLayout(false);
		gbGroupeContent.ResumeLayout(false);
		ResumeLayout(false);
	}

	#endregion Designer

}
}
