/*
 * Shows one measurement in two top-level tabs: a general page holding the curve-data tab control
 * and a window page holding the per-window tab control. ShowData clears both pages and feeds the
 * values to both child controls. It then re-adds the general page, and adds the window page only
 * when a window is enabled, with an image chosen from the window results. After Load, child marker
 * and highlight events are relayed through the base class, which mutes them while IsInInit is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using MeldaTra.Measurement.Contracts;
using GALSAZA.Device.DC9306.Meas;
using GALSAZA.Device.DC9306.Meas.Parameter;
using GALSAZA.Device.DC9306.Parameter;
using MeldaTra.Parameters.Data;
using GALSAZA.Device.DC9306.Properties;
using MeldaTra.UI.Utilities;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using MeldaTra.Graph.Events;
using GALSAZA.Device.DC9306.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC9306.UI.Forms.Controls.Measure
{
	public class uctrl9306MeasureExploreMeasdata : MeasureExploreMeasDataBaseUserControl, IBCMMeasurementExploreDataControl
	{
		public DC9306MeasParameter MeasDataParameter { get; protected set; }

		private const int WINDOW_COUNT = 10;

		/// <summary>
		/// Keeps the chosen tab, clears both pages, then raises an empty highlight and a
		/// marker-clear event. These reach subscribers because RemoveAllTabs leaves IsInInit false.
		/// </summary>
		public bool ResettActiveMeasurment()
		{
			if (tabEvaluationObjects.SelectedIndex > 0) _selectedTab = tabEvaluationObjects.SelectedIndex;
			RemoveAllTabs();
            EvaluationObjectSelectedChangedEventHaendler(this, new EvaluationObjectHighlightedEventsArgs(""));
            GraphMarkerChangedEventHaendler(this, new MarkerClearEventsArgs());

			return true;
		}

		public bool UpdateModel(object model)
		{
			// A null model throws NullReferenceException, and any other type throws
			// NotSupportedException naming that type.
			if (model == null) throw new NullReferenceException("Model");
			if (!(model is DC9306MeasParameter)) throw new NotSupportedException(model.GetType().ToString());

			return ShowData(model as DC9306MeasParameter);
		}

		/// <summary>
		/// Only values above 0 are ever stored here, so once a later tab was chosen, ShowData keeps
		/// reselecting it.
		/// </summary>
		private int _selectedTab = 0;

		#region components

		private System.ComponentModel.IContainer components = null;

		private uctMeasWindowsTabControl uctWindowsTab;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabCommon;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindows;
        private MeasExplorerationBaseTabControl tabEvaluationObjects;
        private uctMeasCurvedataTabControl uctCurvedataTab;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabEvaluationObjects = new MeasExplorerationBaseTabControl();
            this.tabCommon = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctCurvedataTab = new GALSAZA.Device.DC9306.UI.Forms.Controls.Measure.uctMeasCurvedataTabControl();
            this.tabWindows = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctWindowsTab = new GALSAZA.Device.DC9306.UI.Forms.Controls.Measure.uctMeasWindowsTabControl();
            this.tabEvaluationObjects.SuspendLayout();
            this.tabCommon.SuspendLayout();
            this.tabWindows.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvaluationObjects
            // 
            this.tabEvaluationObjects.Controls.Add(this.tabCommon);
            this.tabEvaluationObjects.Controls.Add(this.tabWindows);
            this.tabEvaluationObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvaluationObjects.Location = new System.Drawing.Point(0, 0);
            this.tabEvaluationObjects.Name = "tabEvaluationObjects";
            this.tabEvaluationObjects.SelectedIndex = 0;
            this.tabEvaluationObjects.Size = new System.Drawing.Size(470, 435);
            this.tabEvaluationObjects.TabIndex = 8;
            this.tabEvaluationObjects.SelectedIndexChanged += new System.EventHandler(this.tabEvaluationObjects_SelectedIndexChanged);
            // 
            // tabCommon
            // 
            this.tabCommon.BackColor = System.Drawing.Color.White;
            this.tabCommon.Controls.Add(this.uctCurvedataTab);
            this.tabCommon.Location = new System.Drawing.Point(4, 22);
            this.tabCommon.Name = "tabCommon";
            this.tabCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommon.Size = new System.Drawing.Size(462, 409);
            this.tabCommon.TabIndex = 6;
            this.tabCommon.Text = "Allgemein";
            // 
            // uctCurvedataTab
            // 
            this.uctCurvedataTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctCurvedataTab.Location = new System.Drawing.Point(3, 3);
            this.uctCurvedataTab.Name = "uctCurvedataTab";
            this.uctCurvedataTab.SelectedIndex = 0;
            this.uctCurvedataTab.Size = new System.Drawing.Size(456, 403);
            this.uctCurvedataTab.TabIndex = 0;
            // 
            // tabWindows
            // 
            this.tabWindows.BackColor = System.Drawing.Color.White;
            this.tabWindows.Controls.Add(this.uctWindowsTab);
            this.tabWindows.Location = new System.Drawing.Point(4, 22);
            this.tabWindows.Name = "tabWindows";
            this.tabWindows.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindows.Size = new System.Drawing.Size(462, 409);
            this.tabWindows.TabIndex = 1;
            this.tabWindows.Text = "Fenster";
            // 
            // uctWindowsTab
            // 
            this.uctWindowsTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctWindowsTab.ItemSize = new System.Drawing.Size(30, 20);
            this.uctWindowsTab.Location = new System.Drawing.Point(3, 3);
            this.uctWindowsTab.Name = "uctWindowsTab";
            this.uctWindowsTab.SelectedIndex = 0;
            this.uctWindowsTab.Size = new System.Drawing.Size(456, 403);
            this.uctWindowsTab.TabIndex = 6;
            // 
            // uctrl9306MeasureExploreMeasdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tabEvaluationObjects);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uctrl9306MeasureExploreMeasdata";
            this.Size = new System.Drawing.Size(470, 435);
            this.tabEvaluationObjects.ResumeLayout(false);
            this.tabCommon.ResumeLayout(false);
            this.tabWindows.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

		#endregion

		public uctrl9306MeasureExploreMeasdata()
        {
            InitializeComponent();

            // GetEntryAssembly is null when no managed executable started the process, as in the
            // designer. In that case the tab removal, double buffering and Load wiring are
            // skipped.
            if (Assembly.GetEntryAssembly() == null)
                return;
            
			RemoveAllTabs();

			DoubleBuffered = true;

			// Child events are wired in Load, so none are relayed before the control is loaded.
			Load += uctrl9306MeasureExploreMeasdata_Load;
        }

        private void uctrl9306MeasureExploreMeasdata_Load(object sender, EventArgs e)
        {
            UpdateLanguage();

            uctWindowsTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            uctCurvedataTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;

            uctWindowsTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
            uctCurvedataTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
        }

		public void RemoveAllTabs()
		{
			// Removing pages can fire SelectedIndexChanged, and the flag makes the handler ignore
			// it. The flag ends false, so callers that need it kept must set it again.
			IsInInit = true;
			tabEvaluationObjects.Visible = false;
			tabEvaluationObjects.TabPages.Remove(tabCommon);
			tabEvaluationObjects.TabPages.Remove(tabWindows);
			tabEvaluationObjects.Visible = true;
			IsInInit = false;
		}

        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null)
                return;
            
			tabCommon.Text = Resources.General;
            tabWindows.Text = Resources.Window;
        }

		public bool ShowData(DC9306MeasParameter measData)
		{
			SuspendUpdate.Suspend(this);
			IsInInit = true;

			if (tabEvaluationObjects.SelectedIndex > 0) _selectedTab = tabEvaluationObjects.SelectedIndex;
			RemoveAllTabs();
			// Set again because RemoveAllTabs has just cleared it.
			IsInInit = true;

			MeasDataParameter = measData;
			// A null parameter leaves both tabs removed.
			if (MeasDataParameter == null)
			{
				SuspendUpdate.Resume(this);
				IsInInit = false;
				return false;
			}

			var values = MeasDataParameter.GetMeasValuesObjects();
			uctWindowsTab.ShowValues(values, MeasDataParameter);
			uctCurvedataTab.ShowValues(values, MeasDataParameter);

			// The general page is added whenever data is present.
			tabEvaluationObjects.TabPages.Add(tabCommon);

            // _imageIndex stays -1 if no window is enabled. It becomes 0 at the first enabled
            // window, and 1 at the first enabled window with a non-zero result, which ends the
            // scan. For example, windows 2 and 5 enabled with results 0 and 3 give 0, then 1.
            int _imageIndex = -1; bool _bFensterAktiv = false; int _Result = 0;
            for (int f = 1; f <= WINDOW_COUNT; f++)
            {
                _bFensterAktiv = MeasDataParameter.GetValue<bool>(string.Format("WindowSetting{0}_Enabled", f.ToString("00")));
                if(_bFensterAktiv)
                {
                    if (_imageIndex == -1 || _imageIndex == 2)
                        _imageIndex = 0;

                    _Result = MeasDataParameter.GetValue<int>(string.Format("WindowResult{0}_Result", f.ToString("00")));
                    if (_Result != 0)
                    {
                        _imageIndex = 1;
                        break;
                    }
                }
            }
            if (_imageIndex != -1)
                tabEvaluationObjects.TabPages.Add(tabWindows);
            // With no enabled window the page is left out, and ImageIndex -1 shows no image.
            tabWindows.ImageIndex = _imageIndex;

			if (_selectedTab > 0) tabEvaluationObjects.SelectedIndex = _selectedTab;
			SuspendUpdate.Resume(this);
			IsInInit = false;
			
			return true;
		}

        private void tabEvaluationObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInInit)
                return;

            var tabCurves = sender as MeasExplorerationBaseTabControl;
            if (tabCurves != null && tabCurves.SelectedTab != null)
            {
                // This local shadows the field. It is the tab control inside the selected page,
                // and its selected tab's Tag string becomes the highlight.
                var tabEvaluationObjects = tabCurves.SelectedTab.Controls[0] as MeasExplorerationBaseTabControl;
                if (tabEvaluationObjects != null && tabEvaluationObjects.SelectedTab != null)
                    EvaluationObjectSelectedChangedEventHaendler(this, new EvaluationObjectHighlightedEventsArgs(tabEvaluationObjects.SelectedTab.Tag.ToString()));
            }
        }
	}
}
