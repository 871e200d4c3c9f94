/*
 * Shows the group measurement files found by an archive search in a grid and reports which of them
 * the user selects. The control listens to a search controller's event channel while the
 * controller's filter mode is Group. A search start turns sorting off and empties the bound list,
 * new-file events append rows, and finish or cancel turns sorting back on. Each selection change
 * goes both to the controller's SelectedGroupeFiles and to GroupeSelectionChangedEvent
 * subscribers. A double-click opens the row's file path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Archiv.Searcher;
using MeldaTra.UI;
using MeldaTra.UI.Template;
using MeldaTra.UI.Controls.DataGridView;
using MeldaTra.Utilities.Collections;
using MeldaTra.Utilities.File;

namespace GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls
{
    using Properties = GALSAZA.DigiControl.Resources.Properties;

    public class MeasArchivGroupeFilesControl : BaseUserControl
    {
        #region Private Fields

        /// <summary>
        /// Bound as the grid's data source once, in the constructor. Each search clears and refills
        /// this same instance, so the grid binding never has to be reset.
        /// </summary>
        private SortedBindingList<ArchivMeasGroupFileSlim> _colVisibleFiles;
        private MeasSearchController _controller = null;
        /// <summary>
        /// Shared by sort events and search completion; each sort start or search finish replaces
        /// it with a new cursor.
        /// </summary>
        private BCURWaitCursor _waitCursor;
        private System.ComponentModel.IContainer components = null;

        #endregion Private Fields

        #region Public Fields

        public DataGridViewEx dgvGroupFiles;

        #endregion Public Fields

        #region Public Constructors

        public MeasArchivGroupeFilesControl()
        {
            InitializeComponent();
            _colVisibleFiles = new SortedBindingList<ArchivMeasGroupFileSlim>(new List<ArchivMeasGroupFileSlim>());

            // With no managed entry assembly, the grid gets no columns and no data source.
            if (Assembly.GetEntryAssembly() == null)
                return;

            InitGrid(dgvGroupFiles, _colVisibleFiles);
        }
        public event EventHandler<GroupSelectionChangedEventArgs> GroupeSelectionChangedEvent;
        /// <summary>
        /// The setter unsubscribes from the old controller before subscribing to the new one, so
        /// only the current controller feeds the list. Assigning the same controller again still
        /// leaves a single handler.
        /// </summary>
        public MeasSearchController Controller
        {
            get { return _controller; }
            set
            {
                if (_controller != null)
                    _controller.ActionEventChanel -= ControllerActionEventChanel;

                _controller = value;

                if (_controller != null)
                {
                    _controller.ActionEventChanel += ControllerActionEventChanel;
                }
            }
        }

        #endregion Public Constructors

        #region Private Methods

        private void MeasArchivProtocolFilesGridControl_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            // These handlers are attached on Load, not in the constructor, and are skipped under
            // the same entry-assembly check.
            _colVisibleFiles.SortingStateEvent += ColFoundFilesSortingStateEvent;
            dgvGroupFiles.MouseDoubleClick += dgvGroupFiles_MouseDoubleClick;
        }

        private void InitGrid(DataGridViewEx dgv, object dataSource)
        {
            dgv.Columns.Clear();
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Columns 
            dgv.AddIconColumn("Image", "", 20);
            // The first argument names the bound property of ArchivMeasGroupFileSlim, then come
            // the header text and the width.
            dgv.AddColumn("ResultString", Properties.Resources.Evaluation, 62, true);

            // Without an AppContext, MeasDate uses the default format; otherwise it uses the
            // application's Excel date-time format setting.
            if (AppContext == null)
                dgv.AddColumn("MeasDate", Properties.Resources.MeasDate, 92, true);
            else
                dgv.AddColumn("MeasDate", Properties.Resources.MeasDate, 92, AppContext.ApplicationSettings.ExcelDateTimeFormat, true);

            dgv.AddColumn("ComponentName", Properties.Resources.Component, 79, true);
            dgv.AddColumn("ComponentBatch", Properties.Resources.Batch, 77, true);
            dgv.AddColumn("ComponentSerialNo", Properties.Resources.PartNo, 73, true);
            dgv.AddColumn("Comment", Properties.Resources.Remark, 97, true);
            dgv.AddColumn("ReadDevice", Properties.Resources.readout, 96, true);
            dgv.AddColumn("FileName", Properties.Resources.FileName, 394, true);
            dgv.AddColumn("CycleTimeString", Properties.Resources.Meastime, 224, true);
            // Counting from Image at 0, this is column index 10, which the double-click handler
            // reads.
            dgv.AddColumn("FilePathWithName", Properties.Resources.FilePath, 394, true);
            dgv.AddColumn("IsValidString", Properties.Resources.Valid, 62, true);

            dgv.DataSource = dataSource;
            // The designer also wires dgvGroupFiles_SelectionChanged, so every selection change
            // runs both handlers.
            dgv.SelectionChanged += DGVSelectionChanged;
        }

        private void dgvGroupFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(dgvGroupFiles.CurrentCell != null)
            {
                // Cells[10] is the FilePathWithName column. Reordering columns by the user changes
                // display order, not this index.
                string filePath = dgvGroupFiles.CurrentRow.Cells[10].FormattedValue.ToString();

                // Paths of three characters or fewer are not opened, e.g. an empty value or "C:\".
                if (filePath.Length > 3)
                    CBCUFileExecute.FileExecute( filePath, false);
            }


        }

        private void DGVSelectionChanged(object sender, EventArgs e)
        {
            OnGroupeSelectionChanged();
        }

        private void OnGroupeSelectionChanged()
        {
            // The selection list is built only when someone has subscribed.
            if(GroupeSelectionChangedEvent != null)
            {
                List<ArchivMeasGroupFileSlim> selGroups = new List<ArchivMeasGroupFileSlim>();

                foreach (DataGridViewRow row in dgvGroupFiles.SelectedRows)
                {
                    ArchivMeasGroupFileSlim groupFile = row.DataBoundItem as ArchivMeasGroupFileSlim;

                    if (groupFile != null)
                        selGroups.Add(groupFile);
                }

                GroupeSelectionChangedEvent(this, new GroupSelectionChangedEventArgs(selGroups));
            }
        }

        /// <summary>
        /// Walks up the parent chain to the top-level control and casts it to Form. A missing
        /// parent or a top control that is not a Form surfaces as NotSupportedException.
        /// </summary>
        public Form GetParentForm()
        {
            try
            {
                Control con = Parent;

                while (con.Parent != null)
                    con = con.Parent;

                return (Form)con;
            }
            catch (Exception)
            {
                throw new NotSupportedException("Parent Form not found!");
            }
        }

        private void ControllerActionEventChanel(object sender, EASearchBaseEventArgs e)
        {
            // Events from searches in other filter modes leave this list unchanged.
            if (_controller.CurrentFilterMode != EMeasArchivFilterMode.Group)
                return;

            // Start, finish and cancel are tested only inside this branch. A new-group-file event
            // is handled only if it is not also a state-change event.
            if (e is EASearchStateChangedEventArgs)
            {
                if (e is EASearchStartEventArgs)
                {
                    // Column sorting stays off from search start until finish or cancel, while
                    // rows are being appended.
                    SetGridSortMode(false, dgvGroupFiles);
                    ClearList();
                }
                else if (e is EASearchFinishedEventArgs || e is EASearchCancelEventArgs)
                {
                    // Ui
                    _waitCursor = new BCURWaitCursor(GetParentForm(), dgvGroupFiles);
                    // The wait cursor is shown only while sorting is re-enabled and is disposed
                    // immediately afterwards. GetParentForm throws if the control has no parent
                    // Form.
                    SetGridSortMode(true, dgvGroupFiles);
                    _waitCursor.Dispose();
                }
            }
            else if (e is EASearchNewGroupeFileEventArgs)
            {
                AddToList(((EASearchNewGroupeFileEventArgs)e).ArchivFiles);
            }
        }

        private void AddToList(IEnumerable<ArchivMeasGroupFileSlim> archivFiles)
        {
            foreach (ArchivMeasGroupFileSlim file in archivFiles)
            {
                // Each Add goes to the bound list, so the grid shows rows as the search delivers
                // them.
                _colVisibleFiles.Add(file);
            }
        }

        private void ClearList()
        {
            _colVisibleFiles.Clear();
        }

        private void ColFoundFilesSortingStateEvent(object sender, SortedBindingListSortingEvenArgs e)
        {
            // A sort start shows a wait cursor over the grid, and a sort end disposes whichever
            // cursor the field holds.
            if (e.IsSortRunning)
                _waitCursor = new BCURWaitCursor(GetParentForm(), dgvGroupFiles);
            else if (_waitCursor != null)
                _waitCursor.Dispose();
        }

        private void SetGridSortMode(bool enabled, DataGridViewEx dgv)
        {
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                // Automatic lets a header click sort the bound list, and NotSortable blocks it.
                c.SortMode = enabled ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void dgvGroupFiles_SelectionChanged(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection rows = dgvGroupFiles.SelectedRows;

            // The row count is used as the capacity; rows whose bound item is not an
            // ArchivMeasGroupFileSlim are skipped.
            List<ArchivMeasGroupFileSlim> selGroupFiles = new List<ArchivMeasGroupFileSlim>(rows.Count);

            foreach (DataGridViewRow row in rows)
            {
                ArchivMeasGroupFileSlim sfile = row.DataBoundItem as ArchivMeasGroupFileSlim;

                if (sfile != null)
                    selGroupFiles.Add(sfile);
            }

            if (_controller != null)
                _controller.SelectedGroupeFiles = selGroupFiles;
        }

        #endregion Private Methods

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvGroupFiles = new DataGridViewEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGroupFiles
            // 
            this.dgvGroupFiles.AllowUserToAddRows = false;
            this.dgvGroupFiles.AllowUserToDeleteRows = false;
            this.dgvGroupFiles.AllowUserToOrderColumns = true;
            this.dgvGroupFiles.AllowUserToResizeRows = false;
            this.dgvGroupFiles.BorderStyle = BorderStyle.None;
            this.dgvGroupFiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupFiles.Dock = DockStyle.Fill;
            this.dgvGroupFiles.Location = new System.Drawing.Point(0, 0);
            this.dgvGroupFiles.Name = "dgvGroupFiles";
            this.dgvGroupFiles.Size = new System.Drawing.Size(428, 196);
            this.dgvGroupFiles.TabIndex = 1;
            this.dgvGroupFiles.SelectionChanged += new EventHandler(this.dgvGroupFiles_SelectionChanged);
            // 
            // MeasArchivGroupeFilesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.dgvGroupFiles);
            this.Name = "MeasArchivGroupeFilesControl";
            this.Size = new System.Drawing.Size(428, 196);
            this.Load += new EventHandler(this.MeasArchivProtocolFilesGridControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupFiles)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }

    public class GroupSelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the list instance passed to the constructor.
        /// </summary>
        public List<ArchivMeasGroupFileSlim> SelGroupFiles { get; protected set; }

        public GroupSelectionChangedEventArgs(List<ArchivMeasGroupFileSlim> selGroupFiles)
        {
            SelGroupFiles = selGroupFiles;
        }
    }

}
