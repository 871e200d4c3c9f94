/*
 * Builds a search filter for the measurement archive from the user's inputs and drives a
 * MeasSearchController through a single start/stop button. On Load, Init fills the combo boxes
 * with localized items and default selections, and UpdateLanguage then sets the label texts.
 * Setting Controller subscribes to the controller's action events. Their handler switches the
 * progress bar, button text and state label between searching and idle. A click either stops the
 * running search, or builds a MeasSearchFilterData through CreateFilter and hands it to the
 * controller together with the controller's current path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using MeldaTra.Resources.Contracts;
using GALSAZA.DigiControl.Measurement.Archiv.Searcher;
using GALSAZA.DigiControl.Resources;
using GALSAZA.DigiControl.Resources.Properties;

namespace GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls
{
	public class MeasArchivFilterControl : MeldaTra.UI.Template.BaseUserControl
	{
		/// <summary>
		/// Set at the end of Init; until then StartSearch returns without doing anything.
		/// </summary>
		private bool _isInit = false;
		
		/// <summary>
		/// Written through FilterMode; decides which inputs are visible and whether CreateFilter
		/// adds the program fields.
		/// </summary>
		private EMeasArchivFilterMode _filterMode;
		/// <summary>
		/// May be null, but the button handler and StartSearch dereference it without a check, so a
		/// controller must be set before the first click.
		/// </summary>
		private MeasSearchController _controller;

		public MeasArchivFilterControl()
		{
			InitializeComponent();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public EMeasArchivFilterMode FilterMode
		{
			// Write-only: stores the mode and immediately updates which inputs are shown.
			set { _filterMode = value; SetVisibleStateToFilterMode(value); }
		}

		/// <summary>
		/// Copied into the filter's ManualExploreFiles on each StartSearch.
		/// </summary>
		public bool ManualExplore { get; set; }

		#region Public Voids
        /// <summary>
        /// Each combo is refilled from the current resources, and its saved index is put back
        /// because clearing the items drops the selection.
        /// </summary>
        public void Init()
        {
            var selectedIndex = cbSearchResult.SelectedIndex;
            cbSearchResult.Items.Clear();
            cbSearchResult.Items.AddRange(new object[] { Resources.Properties.Resources.OnlyOk, Resources.Properties.Resources.OnlyNok, Resources.Properties.Resources.OkAndNok });
            cbSearchResult.SelectedIndex = selectedIndex;

            selectedIndex = cbSearchAdditionalFilterMode.SelectedIndex;
            cbSearchAdditionalFilterMode.Items.Clear();
            cbSearchAdditionalFilterMode.Items.AddRange(new object[] { Resources.Properties.Resources.StationName, Resources.Properties.Resources.DigiforceSn, Resources.Properties.Resources.GroupeName });
            cbSearchAdditionalFilterMode.SelectedIndex = selectedIndex;

            selectedIndex = cbSearchDateHelper.SelectedIndex;
            cbSearchDateHelper.Items.Clear();
            cbSearchDateHelper.Items.AddRange(new object[] { Resources.Properties.Resources.Yesterday, Resources.Properties.Resources.Today, Resources.Properties.Resources.LastWeek, Resources.Properties.Resources.ThisWeek, Resources.Properties.Resources.LastMonth, Resources.Properties.Resources.ThisMonth, Resources.Properties.Resources.LastYear, Resources.Properties.Resources.ThisYear, Resources.Properties.Resources.AnyDate });
            cbSearchDateHelper.SelectedIndex = selectedIndex;

            // The filter-mode combo is rebuilt from the enum itself, so item i is the i-th value
            // of Enum.GetValues, which CreateFilter uses to map the selected index back to the
            // enum.
            var filterModes = Enum.GetValues(typeof(EMeasArchivAdditionalFilterMode));
            cbSearchAdditionalFilterMode.Items.Clear();
            IBCRResourcesProvider resProv = new ResourcesManager();
            foreach (var item in filterModes)
            {
                cbSearchAdditionalFilterMode.Items.Add(resProv.GetStringResource(item.ToString()));
            }

            // Defaults when nothing is selected: the second filter mode, then the first as a
            // fallback.
            if (cbSearchAdditionalFilterMode.SelectedIndex < 0) cbSearchAdditionalFilterMode.SelectedIndex = 1;
            if (cbSearchAdditionalFilterMode.SelectedIndex < 0) cbSearchAdditionalFilterMode.SelectedIndex = 0;

            // Index 8 is the any-date entry; setting it raises SelectedIndexChanged, which
            // unchecks both pickers so no date range is applied.
            if (cbSearchDateHelper.SelectedIndex < 0) cbSearchDateHelper.SelectedIndex = 8;
            if (cbSearchDeviceTyp.SelectedIndex < 0) cbSearchDeviceTyp.SelectedIndex = 0;

            // Index 2 is OK and NOK, which CreateFilter turns into no result filter.
            if (cbSearchResult.SelectedIndex < 0) cbSearchResult.SelectedIndex = 2;

            // Resets the device type to the first entry, the '*' wildcard of the designer list, on
            // every call, overriding any previous choice.
            cbSearchDeviceTyp.SelectedIndex = 0;
            _isInit = true;
        }

        /// <summary>
        /// Releases the attached controller if one was set; the designer components are released in
        /// Dispose(bool).
        /// </summary>
        public void Dispose()
		{
            if (_controller != null) _controller.Dispose();
		}
		#endregion

		#region Form-Action
        /// <summary>
        /// Init runs before UpdateLanguage, so the default selections, and the date range they
        /// trigger, exist before the texts are set.
        /// </summary>
        private void MeasArchivFilterControl_Load(object sender, EventArgs e)
        {
            Init();
            UpdateLanguage();
        }
		#endregion

		#region Events
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MeasSearchController Controller
        {
            set
            {
                // Detaching from the old controller first stops its events from still updating
                // this control after a swap; assigning null just clears the link.
                if (_controller != null) _controller.ActionEventChanel -= ControllerActionEventChanel;
                _controller = value;
                if (_controller != null) _controller.ActionEventChanel += ControllerActionEventChanel;
            }
        }

        /// <summary>
        /// Dispatches on the runtime type of the event args. Start shows the marquee and turns the
        /// button into a discard button; finish and cancel stop the marquee, show the final count
        /// and restore the button; a new file count only updates the label. Counts use the n0
        /// format, so 12345 shows as 12,345 under an English culture.
        /// </summary>
        private void ControllerActionEventChanel(object sender, EASearchBaseEventArgs e)
		{
            if (e is EASearchStateChangedEventArgs)
            {
                if (e is EASearchStartEventArgs)
                {
                    pgbSearchActive.Visible = true;
                    pgbSearchActive.MarqueeAnimationSpeed = 30;
                    butStartSearch.Text = Resources.Properties.Resources.DiscardSearch;
                    lblSearchControllerState.Text = Resources.Properties.Resources.Searching;
                }
                else if (e is EASearchFinishedEventArgs || e is EASearchCancelEventArgs)
                {
                    pgbSearchActive.Visible = false;
                    pgbSearchActive.MarqueeAnimationSpeed = 0;

                    if (e is EASearchFinishedEventArgs)
                        lblSearchControllerState.Text = String.Format(Resources.Properties.Resources.SearchFinishedXFilesFound, ((EASearchFinishedEventArgs)e).FoundFiles.ToString("n0"));
                    else
                        lblSearchControllerState.Text = String.Format(Resources.Properties.Resources.SearchAbortedXFilesFound, ((EASearchCancelEventArgs)e).FoundFiles.ToString("n0"));

                    // Repaints the label at once instead of waiting for the next paint cycle.
                    lblSearchControllerState.Refresh();
                    butStartSearch.Text = Resources.Properties.Resources.StartSearch;
                }
                else if (e is EASearchNewFileCountEventArgs)
                    lblSearchControllerState.Text = String.Format(Resources.Properties.Resources.SaarchIsActiveXFilesFound, ((EASearchNewFileCountEventArgs)e).FoundFiles.ToString("n0"));
            }
            else if (e is EASearchIOExceptionEventArgs)
            {
                // The four listed exception types are shown by type name only, others with their
                // full ToString text; a missing directory produces no message box at all.
                var ex = e as EASearchIOExceptionEventArgs;
                string exText;

                if (ex.Exception is DirectoryNotFoundException) 
                    exText = "DirectoryNotFoundException";
                else if (ex.Exception is SecurityException) 
                    exText = "SecurityException";
                else if (ex.Exception is PathTooLongException) 
                    exText = "PathTooLongException";
                else if (ex.Exception is ArgumentException) 
                    exText = "ArgumentException";
                else
                    exText = ex.Exception.ToString();

                if (!(ex.Exception is DirectoryNotFoundException))
                    MessageBox.Show(exText, Resources.Properties.Resources.ErrorOccured, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}

		#endregion

		#region Private Help Voids

		private void SetVisibleStateToFilterMode(EMeasArchivFilterMode value)
		{
			// If the mode is set before the control has been shown, the control is created here
			// first.
			if (!IsHandleCreated) CreateControl();

			// Only Protocol shows the six measuring-program and additional-filter inputs; every
			// other mode hides them.
			bool isVisible = (value == EMeasArchivFilterMode.Protocol);

			//Spalte MessProgrammprotokoll
			cbSearchAdditionalFilterMode.Visible = isVisible;
			txtSearchAdditionalFilterValue.Visible = isVisible;
			lblMPNo.Visible = isVisible;
			txtSearchMeasProgNo.Visible = isVisible;
			lblMPName.Visible = isVisible;
			txtSearchMeasProgName.Visible = isVisible;
		}

		#endregion

		#region Event Voids
		/// <summary>
		/// The same button starts and stops, chosen by the controller's running flag rather than by
		/// the button text.
		/// </summary>
		private void butStartSearch_Click(object sender, EventArgs e)
		{
            if (_controller.IsSearchRunning)
				StopSearch();
            else
				StartSearch();
		}
		#endregion

		#region Public Search Voids	
		/// <summary>
		/// Ignored until Init has run. The start path comes from the controller, not from the
		/// filter inputs.
		/// </summary>
		public void StartSearch()
		{
			if (!_isInit) return;
            var sFil = CreateFilter();
            sFil.StartPath = _controller.CurrentSearchPath;
			sFil.ManualExploreFiles = ManualExplore;
            _controller.StartSearch(sFil);
		}

		private void StopSearch()
		{
            _controller.StopSearch();
		}

		#endregion

		#region Private Help Voids

		/// <summary>
		/// Collects the current inputs into a new filter object on every call; nothing is kept
		/// between searches.
		/// </summary>
		private MeasSearchFilterData CreateFilter()
		{
			var searchFilter = new MeasSearchFilterData();
			
			searchFilter.FilterMode = _filterMode;
			// The texts go to the searcher as typed; it escapes them itself.
			searchFilter.ComponentName = txtSearchBauteil.Text;
			searchFilter.ComponentBatch = txtSearchCharge.Text;
			searchFilter.ComponentSerialNo = txtSearchTeileSN.Text;

            // An unchecked picker leaves its date unset in the filter, so that side of the range
            // is open; the any-date entry unchecks both.
            if (dtpDtSearchFrom.Checked)
                searchFilter.MeasDateFrom = dtpDtSearchFrom.Value;

            if (dtpDtSearchTo.Checked)
                searchFilter.MeasDateTo = dtpDtSearchTo.Value;

            // Text of the selected item, for example '*' or a device number such as 9310.
            searchFilter.DeviceType = cbSearchDeviceTyp.Text;
            
            // Index 0 maps to OK only, 1 to NOK only; 2 and also -1 (no selection) fall to no
            // result filter.
            switch (cbSearchResult.SelectedIndex)
            {
                case 0:
                    searchFilter.MeasResultsFilter = EMeasArchivResultSearchMode.OnlyIO;
                    break;
                case 1:
                    searchFilter.MeasResultsFilter = EMeasArchivResultSearchMode.OnlyNIO;
                    break;
                default:
                    searchFilter.MeasResultsFilter = EMeasArchivResultSearchMode.NoFilter;
                    break;
            }

			#region Only Filter For Protokoll
			// Group mode returns here, so the program number, name and additional filter stay at
			// the filter's defaults.
			if (_filterMode == EMeasArchivFilterMode.Group) return searchFilter;

			searchFilter.MeasProgramNo = txtSearchMeasProgNo.Text;
			searchFilter.MeasProgramName = txtSearchMeasProgName.Text;

			Array filterModes = Enum.GetValues(typeof(EMeasArchivAdditionalFilterMode));
			// Relies on the combo holding the enum values in Enum.GetValues order, as Init builds
			// them; an index of -1 would make GetValue throw, which Init's default selection
			// prevents.
			searchFilter.AdditionalFilterMode = (EMeasArchivAdditionalFilterMode)filterModes.GetValue(cbSearchAdditionalFilterMode.SelectedIndex);

			searchFilter.AdditionalFilterValue = txtSearchAdditionalFilterValue.Text;
			#endregion Only Filter For Protokoll

			return searchFilter;
		}
		#endregion

		#region SearchController
		/// <summary>
		/// Turns the chosen preset into a From/To range and checks both pickers, then widens the
		/// range to whole days: From to 00:00:00 and To to 23:59:59.
		/// </summary>
		private void cbSearchDateHelper_SelectedIndexChanged(object sender, EventArgs e)
		{
			CultureInfo ci = Thread.CurrentThread.CurrentCulture;
			System.Globalization.Calendar cal = ci.Calendar;

			dtpDtSearchFrom.Enabled = true;
			dtpDtSearchTo.Enabled = true;

			dtpDtSearchFrom.Checked = true;
			dtpDtSearchTo.Checked = true;

			switch (cbSearchDateHelper.SelectedIndex)
			{
				case 0: //gestern
				case 1: //heute
					// Index 0 gives -1 days (yesterday) and index 1 gives 0 days (today); both
					// pickers get the same day.
					dtpDtSearchFrom.Value = DateTime.Now.AddDays(-1 + cbSearchDateHelper.SelectedIndex);
					dtpDtSearchTo.Value = DateTime.Now.AddDays(-1 + cbSearchDateHelper.SelectedIndex);
					break;
				case 2: //letzte Woche
				case 3: //diese Woche
					// Index 2 shifts back one week; index 3 stays in the current week.
					DateTime dummyWeek = cal.AddWeeks(DateTime.Now, cbSearchDateHelper.SelectedIndex - 3);

					// Steps back to the culture's first day of the week. With Monday first (1): on
					// a Wednesday (3) diff is -2, back to Monday; on a Sunday (0) diff is 1, minus
					// 7 gives -6, back to the Monday before.
					int diff = (int)ci.DateTimeFormat.FirstDayOfWeek - (int)dummyWeek.DayOfWeek;
					if (diff > 0) diff -= 7;
					dtpDtSearchFrom.Value = dummyWeek.AddDays(diff);
					// Last week ends six days after its start; the current week ends now.
					if (cbSearchDateHelper.SelectedIndex == 2)
						dtpDtSearchTo.Value = dtpDtSearchFrom.Value.AddDays(6);
					else
						dtpDtSearchTo.Value = DateTime.Now;
					
					break;
				case 4: //letzten Monat
				case 5: //diesen Monat
					// Index 4 goes back one month and index 5 stays; From becomes the 1st of that
					// month.
					DateTime dummyMonth = cal.AddMonths(DateTime.Now, cbSearchDateHelper.SelectedIndex - 5);

					dtpDtSearchFrom.Value = new DateTime(dummyMonth.Year, dummyMonth.Month, 1);
					// For a 30-day month the end is the 1st plus 29 days, that is, the 30th.
					if (cbSearchDateHelper.SelectedIndex == 4)
						dtpDtSearchTo.Value = dtpDtSearchFrom.Value.AddDays(cal.GetDaysInMonth(dummyMonth.Year, dummyMonth.Month) - 1);
					else
						dtpDtSearchTo.Value = DateTime.Now;
					break;
				case 6: //letztes Jahr
				case 7: //dieses Jahr
					// Index 6 goes back one year. From becomes 1 January, and for last year the
					// end is 1 January plus 364 days (365 in a leap year), that is, 31 December.
					DateTime dummyYear = cal.AddYears(DateTime.Now, cbSearchDateHelper.SelectedIndex - 7);

					dtpDtSearchFrom.Value = new DateTime(dummyYear.Year, 1, 1);
					if (cbSearchDateHelper.SelectedIndex == 6)
						dtpDtSearchTo.Value = dtpDtSearchFrom.Value.AddDays(cal.GetDaysInYear(dummyYear.Year) - 1);
					else
						dtpDtSearchTo.Value = DateTime.Now;
					break;
				// The pickers are unchecked but still hold values. The normalization below is
				// skipped, because setting Value would check them again.
				default: //beliebiges Datum
					dtpDtSearchFrom.Checked = false;
					dtpDtSearchTo.Checked = false;
					return;
			}

			// Subtracting the current hour, minute and second zeroes them one at a time: 14:37:12
			// becomes 00:37:12, then 00:00:12, then 00:00:00. Milliseconds are left as they are.
			dtpDtSearchFrom.Value = dtpDtSearchFrom.Value.AddHours(-dtpDtSearchFrom.Value.Hour);
			dtpDtSearchFrom.Value = dtpDtSearchFrom.Value.AddMinutes(-dtpDtSearchFrom.Value.Minute);
			dtpDtSearchFrom.Value = dtpDtSearchFrom.Value.AddSeconds(-dtpDtSearchFrom.Value.Second);
			// Moves the time to 23, 59 and 59 in turn: 14:37:12 becomes 23:37:12, then 23:59:12,
			// then 23:59:59, so the whole To day falls inside the range.
			dtpDtSearchTo.Value = dtpDtSearchTo.Value.AddHours(-dtpDtSearchTo.Value.Hour + 23);
			dtpDtSearchTo.Value = dtpDtSearchTo.Value.AddMinutes(-dtpDtSearchTo.Value.Minute + 59);
			dtpDtSearchTo.Value = dtpDtSearchTo.Value.AddSeconds(-dtpDtSearchTo.Value.Second + 59);
		}
		#endregion

		#region Sprachanpassung
		/// <summary>
		/// Sets every label and the button to the current resource language. It is skipped when
		/// there is no entry assembly, so the designer texts remain. The state label is reset to
		/// its not-started text.
		/// </summary>
		public void UpdateLanguage()
		{
			if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
			// Layout is suspended so the text changes cause a single relayout at ResumeLayout.
			SuspendLayout();

			//Parameterauswahl
			lblBauteil.Text = Resources.Properties.Resources.Component;
			lblCharge.Text = Resources.Properties.Resources.Batch;
			lblTeileSN.Text = Resources.Properties.Resources.PartNo;
			lblResult.Text = Resources.Properties.Resources.Result;
			lblDate.Text = Resources.Properties.Resources.Date;						 
			lblDateVon.Text = Resources.Properties.Resources.From;					 
			lblDateBis.Text = Resources.Properties.Resources.To;						 
			lblMPNo.Text = Resources.Properties.Resources.MpNo;						 
			lblMPName.Text = Resources.Properties.Resources.MpName;					 
			lblDeviceTyp.Text = Resources.Properties.Resources.DeviceType;
			butStartSearch.Text = Resources.Properties.Resources.StartSearch;
			lblSearchControllerState.Text = Resources.Properties.Resources.SearchIsNotStartet;

			ResumeLayout();
		}
		#endregion

		#region Designer
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblDateBis;
		private System.Windows.Forms.Label lblDateVon;
		private System.Windows.Forms.DateTimePicker dtpDtSearchTo;
		private System.Windows.Forms.DateTimePicker dtpDtSearchFrom;
		private System.Windows.Forms.TextBox txtSearchTeileSN;
		private System.Windows.Forms.TextBox txtSearchCharge;
		private System.Windows.Forms.TextBox txtSearchBauteil;
		private System.Windows.Forms.Label lblTeileSN;
		private System.Windows.Forms.Label lblCharge;
		private System.Windows.Forms.Label lblBauteil;
		private System.Windows.Forms.Label lblMPNo;
		private System.Windows.Forms.TextBox txtSearchMeasProgNo;
		private System.Windows.Forms.Label lblMPName;
		private System.Windows.Forms.TextBox txtSearchMeasProgName;
		private System.Windows.Forms.Label lblResult;
		private System.Windows.Forms.TextBox txtSearchAdditionalFilterValue;
		private System.Windows.Forms.Button butStartSearch;
		private System.Windows.Forms.Label lblSearchControllerState;
		private System.Windows.Forms.ProgressBar pgbSearchActive;
		public System.Windows.Forms.ComboBox cbSearchDateHelper;
		public System.Windows.Forms.ComboBox cbSearchDeviceTyp;
		public System.Windows.Forms.ComboBox cbSearchResult;
		public System.Windows.Forms.ComboBox cbSearchAdditionalFilterMode;
		public System.Windows.Forms.Label lblDeviceTyp;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The combo items and label texts here are German start values that Init
		/// and UpdateLanguage replace at load. The pickers show a check box whose state
		/// CreateFilter reads, and the text boxes start as '*'.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblDate = new System.Windows.Forms.Label();
			this.cbSearchDateHelper = new System.Windows.Forms.ComboBox();
			this.lblDateBis = new System.Windows.Forms.Label();
			this.lblDateVon = new System.Windows.Forms.Label();
			this.dtpDtSearchTo = new System.Windows.Forms.DateTimePicker();
			this.dtpDtSearchFrom = new System.Windows.Forms.DateTimePicker();
			this.txtSearchTeileSN = new System.Windows.Forms.TextBox();
			this.txtSearchCharge = new System.Windows.Forms.TextBox();
			this.txtSearchBauteil = new System.Windows.Forms.TextBox();
			this.lblTeileSN = new System.Windows.Forms.Label();
			this.lblCharge = new System.Windows.Forms.Label();
			this.lblBauteil = new System.Windows.Forms.Label();
			this.lblMPNo = new System.Windows.Forms.Label();
			this.txtSearchMeasProgNo = new System.Windows.Forms.TextBox();
			this.lblMPName = new System.Windows.Forms.Label();
			this.txtSearchMeasProgName = new System.Windows.Forms.TextBox();
			this.cbSearchDeviceTyp = new System.Windows.Forms.ComboBox();
			this.lblDeviceTyp = new System.Windows.Forms.Label();
			this.cbSearchResult = new System.Windows.Forms.ComboBox();
			this.lblResult = new System.Windows.Forms.Label();
			this.txtSearchAdditionalFilterValue = new System.Windows.Forms.TextBox();
			this.cbSearchAdditionalFilterMode = new System.Windows.Forms.ComboBox();
			this.butStartSearch = new System.Windows.Forms.Button();
			this.lblSearchControllerState = new System.Windows.Forms.Label();
			this.pgbSearchActive = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(226, 18);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(38, 13);
			this.lblDate.TabIndex = 60;
			this.lblDate.Text = "Datum";
			// 
			// cbSearchDateHelper
			// 
			this.cbSearchDateHelper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSearchDateHelper.FormattingEnabled = true;
			this.cbSearchDateHelper.Items.AddRange(new object[] {
				"gestern",
				"heute",
				"letzte Woche",
				"diese Woche",
				"letzten Monat",
				"diesen Monat",
				"letztes Jahr",
				"dieses Jahr",
				"beliebiges Datum"});
			this.cbSearchDateHelper.Location = new System.Drawing.Point(269, 14);
			this.cbSearchDateHelper.Name = "cbSearchDateHelper";
			this.cbSearchDateHelper.Size = new System.Drawing.Size(99, 21);
			this.cbSearchDateHelper.TabIndex = 59;
			this.cbSearchDateHelper.SelectedIndexChanged += new System.EventHandler(this.cbSearchDateHelper_SelectedIndexChanged);
			// 
			// lblDateBis
			// 
			this.lblDateBis.AutoSize = true;
			this.lblDateBis.Location = new System.Drawing.Point(226, 71);
			this.lblDateBis.Name = "lblDateBis";
			this.lblDateBis.Size = new System.Drawing.Size(21, 13);
			this.lblDateBis.TabIndex = 58;
			this.lblDateBis.Text = "Bis";
			// 
			// lblDateVon
			// 
			this.lblDateVon.AutoSize = true;
			this.lblDateVon.Location = new System.Drawing.Point(226, 45);
			this.lblDateVon.Name = "lblDateVon";
			this.lblDateVon.Size = new System.Drawing.Size(26, 13);
			this.lblDateVon.TabIndex = 57;
			this.lblDateVon.Text = "Von";
			// 
			// dtpDtSearchTo
			// 
			this.dtpDtSearchTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDtSearchTo.Location = new System.Drawing.Point(269, 68);
			this.dtpDtSearchTo.Name = "dtpDtSearchTo";
			this.dtpDtSearchTo.ShowCheckBox = true;
			this.dtpDtSearchTo.Size = new System.Drawing.Size(99, 20);
			this.dtpDtSearchTo.TabIndex = 56;
			// 
			// dtpDtSearchFrom
			// 
			this.dtpDtSearchFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDtSearchFrom.Location = new System.Drawing.Point(269, 42);
			this.dtpDtSearchFrom.Name = "dtpDtSearchFrom";
			this.dtpDtSearchFrom.ShowCheckBox = true;
			this.dtpDtSearchFrom.Size = new System.Drawing.Size(99, 20);
			this.dtpDtSearchFrom.TabIndex = 55;
			// 
			// txtSearchTeileSN
			// 
			this.txtSearchTeileSN.Location = new System.Drawing.Point(78, 68);
			this.txtSearchTeileSN.Name = "txtSearchTeileSN";
			this.txtSearchTeileSN.Size = new System.Drawing.Size(124, 20);
			this.txtSearchTeileSN.TabIndex = 51;
			this.txtSearchTeileSN.Text = "*";
			// 
			// txtSearchCharge
			// 
			this.txtSearchCharge.Location = new System.Drawing.Point(78, 42);
			this.txtSearchCharge.Name = "txtSearchCharge";
			this.txtSearchCharge.Size = new System.Drawing.Size(124, 20);
			this.txtSearchCharge.TabIndex = 50;
			this.txtSearchCharge.Text = "*";
			// 
			// txtSearchBauteil
			// 
			this.txtSearchBauteil.Location = new System.Drawing.Point(78, 15);
			this.txtSearchBauteil.Name = "txtSearchBauteil";
			this.txtSearchBauteil.Size = new System.Drawing.Size(124, 20);
			this.txtSearchBauteil.TabIndex = 49;
			this.txtSearchBauteil.Text = "*";
			// 
			// lblTeileSN
			// 
			this.lblTeileSN.AutoSize = true;
			this.lblTeileSN.Location = new System.Drawing.Point(15, 71);
			this.lblTeileSN.Name = "lblTeileSN";
			this.lblTeileSN.Size = new System.Drawing.Size(48, 13);
			this.lblTeileSN.TabIndex = 54;
			this.lblTeileSN.Text = "Teile-SN";
			// 
			// lblCharge
			// 
			this.lblCharge.AutoSize = true;
			this.lblCharge.Location = new System.Drawing.Point(15, 45);
			this.lblCharge.Name = "lblCharge";
			this.lblCharge.Size = new System.Drawing.Size(41, 13);
			this.lblCharge.TabIndex = 53;
			this.lblCharge.Text = "Charge";
			// 
			// lblBauteil
			// 
			this.lblBauteil.AutoSize = true;
			this.lblBauteil.Location = new System.Drawing.Point(15, 18);
			this.lblBauteil.Name = "lblBauteil";
			this.lblBauteil.Size = new System.Drawing.Size(39, 13);
			this.lblBauteil.TabIndex = 52;
			this.lblBauteil.Text = "Bauteil";
			// 
			// lblMPNo
			// 
			this.lblMPNo.AutoSize = true;
			this.lblMPNo.Location = new System.Drawing.Point(405, 45);
			this.lblMPNo.Name = "lblMPNo";
			this.lblMPNo.Size = new System.Drawing.Size(40, 13);
			this.lblMPNo.TabIndex = 54;
			this.lblMPNo.Text = "MP-Nr.";
			// 
			// txtSearchMeasProgNo
			// 
			this.txtSearchMeasProgNo.Location = new System.Drawing.Point(541, 42);
			this.txtSearchMeasProgNo.Name = "txtSearchMeasProgNo";
			this.txtSearchMeasProgNo.Size = new System.Drawing.Size(124, 20);
			this.txtSearchMeasProgNo.TabIndex = 51;
			this.txtSearchMeasProgNo.Text = "*";
			// 
			// lblMPName
			// 
			this.lblMPName.AutoSize = true;
			this.lblMPName.Location = new System.Drawing.Point(405, 71);
			this.lblMPName.Name = "lblMPName";
			this.lblMPName.Size = new System.Drawing.Size(54, 13);
			this.lblMPName.TabIndex = 54;
			this.lblMPName.Text = "MP-Name";
			// 
			// txtSearchMeasProgName
			// 
			this.txtSearchMeasProgName.Location = new System.Drawing.Point(541, 68);
			this.txtSearchMeasProgName.Name = "txtSearchMeasProgName";
			this.txtSearchMeasProgName.Size = new System.Drawing.Size(124, 20);
			this.txtSearchMeasProgName.TabIndex = 51;
			this.txtSearchMeasProgName.Text = "*";
			// 
			// cbSearchDeviceTyp
			// 
			this.cbSearchDeviceTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSearchDeviceTyp.FormattingEnabled = true;
			this.cbSearchDeviceTyp.Items.AddRange(new object[] {
				"*",
				"9306",
				"9307",
				"9310",
				"9311",
				"2311",
				"2511"});
			this.cbSearchDeviceTyp.Location = new System.Drawing.Point(541, 94);
			this.cbSearchDeviceTyp.Name = "cbSearchDeviceTyp";
			this.cbSearchDeviceTyp.Size = new System.Drawing.Size(124, 21);
			this.cbSearchDeviceTyp.TabIndex = 62;
			// 
			// lblDeviceTyp
			// 
			this.lblDeviceTyp.AutoSize = true;
			this.lblDeviceTyp.Location = new System.Drawing.Point(405, 97);
			this.lblDeviceTyp.Name = "lblDeviceTyp";
			this.lblDeviceTyp.Size = new System.Drawing.Size(53, 13);
			this.lblDeviceTyp.TabIndex = 61;
			this.lblDeviceTyp.Text = "Gerätetyp";
			// 
			// cbSearchResult
			// 
			this.cbSearchResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSearchResult.FormattingEnabled = true;
			this.cbSearchResult.Items.AddRange(new object[] {
				"Nur IO",
				"Nur NIO",
				"IO und NIO"});
			this.cbSearchResult.Location = new System.Drawing.Point(78, 94);
			this.cbSearchResult.Name = "cbSearchResult";
			this.cbSearchResult.Size = new System.Drawing.Size(124, 21);
			this.cbSearchResult.TabIndex = 59;
			// 
			// lblResult
			// 
			this.lblResult.AutoSize = true;
			this.lblResult.Location = new System.Drawing.Point(15, 97);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(48, 13);
			this.lblResult.TabIndex = 60;
			this.lblResult.Text = "Ergebnis";
			// 
			// txtSearchAdditionalFilterValue
			// 
			this.txtSearchAdditionalFilterValue.Location = new System.Drawing.Point(541, 15);
			this.txtSearchAdditionalFilterValue.Name = "txtSearchAdditionalFilterValue";
			this.txtSearchAdditionalFilterValue.Size = new System.Drawing.Size(124, 20);
			this.txtSearchAdditionalFilterValue.TabIndex = 51;
			this.txtSearchAdditionalFilterValue.Text = "*";
			// 
			// cbSearchAdditionalFilterMode
			// 
			this.cbSearchAdditionalFilterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSearchAdditionalFilterMode.FormattingEnabled = true;
			this.cbSearchAdditionalFilterMode.Items.AddRange(new object[] {
				"Statiosname",
				"DIFIFORCE-SN",
				"Name in der Gruppe"});
			this.cbSearchAdditionalFilterMode.Location = new System.Drawing.Point(405, 14);
			this.cbSearchAdditionalFilterMode.Name = "cbSearchAdditionalFilterMode";
			this.cbSearchAdditionalFilterMode.Size = new System.Drawing.Size(125, 21);
			this.cbSearchAdditionalFilterMode.TabIndex = 62;
			// 
			// butStartSearch
			// 
			this.butStartSearch.Location = new System.Drawing.Point(698, 14);
			this.butStartSearch.Name = "butStartSearch";
			this.butStartSearch.Size = new System.Drawing.Size(108, 49);
			this.butStartSearch.TabIndex = 63;
			this.butStartSearch.Text = "Suche Starten";
			this.butStartSearch.UseVisualStyleBackColor = true;
			this.butStartSearch.Click += new System.EventHandler(this.butStartSearch_Click);
			// 
			// lblSearchControllerState
			// 
			this.lblSearchControllerState.BackColor = System.Drawing.Color.Transparent;
			this.lblSearchControllerState.Location = new System.Drawing.Point(695, 91);
			this.lblSearchControllerState.Name = "lblSearchControllerState";
			this.lblSearchControllerState.Size = new System.Drawing.Size(132, 34);
			this.lblSearchControllerState.TabIndex = 91;
			this.lblSearchControllerState.Text = "Suche noch nicht gestartet..";
			// 
			// pgbSearchActive
			// 
			this.pgbSearchActive.Location = new System.Drawing.Point(698, 65);
			this.pgbSearchActive.MarqueeAnimationSpeed = 0;
			this.pgbSearchActive.Name = "pgbSearchActive";
			this.pgbSearchActive.Size = new System.Drawing.Size(108, 18);
			this.pgbSearchActive.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.pgbSearchActive.TabIndex = 92;
			this.pgbSearchActive.Visible = false;
			// 
			// MeasArchivFilterControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pgbSearchActive);
			this.Controls.Add(this.lblSearchControllerState);
			this.Controls.Add(this.butStartSearch);
			this.Controls.Add(this.cbSearchAdditionalFilterMode);
			this.Controls.Add(this.cbSearchDeviceTyp);
			this.Controls.Add(this.lblDeviceTyp);
			this.Controls.Add(this.lblResult);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.cbSearchResult);
			this.Controls.Add(this.cbSearchDateHelper);
			this.Controls.Add(this.lblDateBis);
			this.Controls.Add(this.lblDateVon);
			this.Controls.Add(this.dtpDtSearchTo);
			this.Controls.Add(this.dtpDtSearchFrom);
			this.Controls.Add(this.txtSearchMeasProgName);
			this.Controls.Add(this.txtSearchMeasProgNo);
			this.Controls.Add(this.txtSearchAdditionalFilterValue);
			this.Controls.Add(this.txtSearchTeileSN);
			this.Controls.Add(this.lblMPName);
			this.Controls.Add(this.txtSearchCharge);
			this.Controls.Add(this.lblMPNo);
			this.Controls.Add(this.txtSearchBauteil);
			this.Controls.Add(this.lblTeileSN);
			this.Controls.Add(this.lblCharge);
			this.Controls.Add(this.lblBauteil);
			this.MinimumSize = new System.Drawing.Size(828, 125);
			this.Name = "MeasArchivFilterControl";
			this.Size = new System.Drawing.Size(828, 125);
			this.Load += new System.EventHandler(this.MeasArchivFilterControl_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
}
