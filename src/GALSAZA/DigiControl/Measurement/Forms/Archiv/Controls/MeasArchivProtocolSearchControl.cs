/*
 * Lays out a protocol search view with a filter panel docked at the top and a protocol grid
 * filling the rest. The controller and filter mode given to it are passed through to the child
 * controls. The protocol grid fills itself from the controller's search events, and this control
 * holds no selection logic of its own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALSAZA.DigiControl.Measurement.Archiv.Searcher;
using MeldaTra.UI.Template;

namespace GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;

    public class MeasArchivProtocolSearchControl : BaseUserControl
    {
        #region  Fields /Properties To Dispose

        private MeasSearchController _controller;
        private EMeasArchivFilterMode _filterMode;
        #endregion       

        public MeasArchivProtocolSearchControl()
        {
            InitializeComponent();
        }

        public void Dispose()
        {
            // Disposes the controller, which the filter panel and the grid also hold.
            if (_controller != null) _controller.Dispose();
        }

        #region properties

        /// <summary>
        /// Wird im Designer auf null gesetzt
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MeasSearchController Controller
        {
            set
            {
                // Unlike the group view, this setter has no designer check, so the children
                // receive whatever value is set, including null.
                _controller = value;
                uctFilterControl.Controller = _controller;
                uctProtGrid.Controller = _controller;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EMeasArchivFilterMode FilterMode
        {
            set
            {
                _filterMode = value;
                // The mode goes only to the filter panel. The grid reads the mode from the
                // controller.
                uctFilterControl.FilterMode = _filterMode;
            }
        }

        #endregion properties

        #region Designer

        public MeasArchivProtocolFilesGridControl uctProtGrid;
        public MeasArchivFilterControl uctFilterControl;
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
            uctProtGrid = new MeasArchivProtocolFilesGridControl();
            uctFilterControl = new MeasArchivFilterControl();
            SuspendLayout();
            // 
            // uctProtGrid
            // 
            uctProtGrid.BackColor = SystemColors.ControlLightLight;
            uctProtGrid.Dock = DockStyle.Fill;
            uctProtGrid.Location = new Point(0, 125);
            uctProtGrid.Name = "uctProtGrid";
            uctProtGrid.Size = new Size(824, 189);
            uctProtGrid.TabIndex = 1;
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
            // MeasArchivProtocolSearchControl
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(uctProtGrid);
            Controls.Add(uctFilterControl);
            Name = "MeasArchivProtocolSearchControl";
            Size = new Size(824, 314);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
