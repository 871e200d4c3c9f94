using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.UI.Controls.DateTime
{
    public partial class DateTimeControl : UserControl
    {
        private readonly IBCRResourcesProvider _resMan;
		private readonly System.Globalization.CultureInfo ci;
		private bool _CompactDesign;
        private string strDatumUhrzeit;
		private string strday;
        private string strmonth;
        private string stryear;

        public DateTimeControl()
		{
			InitializeComponent();
            strDatumUhrzeit = string.Empty;
            stryear = string.Empty;
            strmonth = string.Empty;
            strday = string.Empty;
            ci = Thread.CurrentThread.CurrentCulture;
			mthcKalender.TodayDate = System.DateTime.Now;

            if (GlobalFactory.CurrentAppContext != null)
            {
                _resMan = GlobalFactory.CurrentAppContext.GetService<IBCRResourcesProvider>();
                _resMan.LanguageChanged += ResManLanguageChanged;
            }

            Load += DateTimeControl_Load;
        }

        private void DateTimeControl_Load(object sender, EventArgs e)
        {            
            // Returns early when there is no entry assembly, as in the designer, so no caption
            // lookup runs there.
            if (Assembly.GetEntryAssembly() == null) return;

            // Calls the language handler directly so the captions are set once at load. The
            // handler ignores its null sender and arguments.
            ResManLanguageChanged(null, null);
        }

        /// <summary>
        /// Diese Eigenschaft gibt die Systemzeit und das Systemdatum zurück.
        /// </summary>
        public virtual System.DateTime SystemDateTimeValue
		{
			get {
                // The date part comes from the calendar, and hours, minutes and seconds from the
                // time control. For example, a calendar day at midnight plus 14, 5 and 9 gives
                // 14:05:09.
                System.DateTime result = mthcKalender.TodayDate.Date;
			    result = result.AddHours(timeControl1.GetSystemTime().Hour);
                result = result.AddMinutes(timeControl1.GetSystemTime().Minute);
                result = result.AddSeconds(timeControl1.GetSystemTime().Second);
    		    return result;
			}
		}

		/// <summary>
		/// Diese Eigenschaft gibt, den im Control ausgewählten Wert zurück.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Der aktuelle Datums-/Uhrzeitwert für dieses Steuerelement")]
		public virtual string Value {
			get {
				// The result is "yyyy MM dd" and the time control text, joined by one space.
				strDatumUhrzeit = GetTimeAndDate();
				return strDatumUhrzeit;
			}
		}

		/// <summary>
		/// Diese Eigenschaft definiert das Set und Get des Bool Wertes CompactDesign
		/// True= Kompakt
		/// False= Normal
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool CompactDesign {
			get { return _CompactDesign; }
			set {
				_CompactDesign = value;
				ShowDesign();
			}
		}

		/// <summary>
		/// Diese Eigenschaft definiert die Beschriftung des Rahmens.
		/// </summary>
		[System.ComponentModel.DefaultValue("")]
		public string Caption {
			get { return grpRahmen.Text; }
			set { grpRahmen.Text = value; }
		}

		/// <summary>
		/// Setzt die Beschriftungen in der aktuellen Sprache
		/// </summary>
		private void ResManLanguageChanged (object sender, BCRResManLanguageChangedEventsArg e)
		{
			grpDatum.Text = _resMan.GetStringResource ("BCUBaseDateTimeControl_Date");
			grpUhrzeit.Text = _resMan.GetStringResource ("BCUBaseDateTimeControl_Time");
			chkSystemzeit.Text = _resMan.GetStringResource ("BCUBaseDateTimeControl_Sync");
		}

		/// <summary>
		/// Beim Zeichnen wird die Anordnung der Elemente angepasst
		/// </summary>
		private void DateTimeControl_Paint (object sender, PaintEventArgs e)
		{
			// The layout is recomputed on every paint, so size changes take effect without a
			// separate resize handler.
			ResizeForm();
		}

		/// <summary>
		/// Status des Steuerelements anpassen:
		/// offene Darstellung oder kompakte Darstellung
		/// </summary>
		private void ShowDesign ()
		{
			if (_CompactDesign) {
				// c is the spacing unit. The date group sits at (10, 20), spans the frame width
				// less 20, and is 30 taller than the calendar.
				const int c = 10;
				chkSystemzeit.Visible = false;
				grpRahmen.Height = this.Height;
				grpRahmen.Width = this.Width;
				grpDatum.Left = c;
				grpDatum.Top = 2 * c;
				grpDatum.Width = grpRahmen.Width - 2 * c;
				grpDatum.Left = c;
				grpDatum.Height = mthcKalender.Height + 3 * c;
				grpUhrzeit.Top = grpDatum.Top + grpDatum.Height + c;
				grpUhrzeit.Left = c;
				grpUhrzeit.Width = grpRahmen.Width - 2 * c;
				grpUhrzeit.Height = timeControl1.Height + 3 * c;
				timeControl1.Top = 2 * c;
				timeControl1.Left = c;
			} else {
				// In the normal layout the time control is centred horizontally, with its bottom
				// edge level with the calendar's bottom edge.
				timeControl1.Location = new System.Drawing.Point((grpUhrzeit.Width - timeControl1.Width) / 2, mthcKalender.Location.Y + mthcKalender.Height - timeControl1.Height);
			}

			// The calendar is centred inside the date group in both layouts.
			mthcKalender.Location = new System.Drawing.Point((grpDatum.Width - mthcKalender.Width) / 2, (grpDatum.Height - mthcKalender.Height) / 2);
		}

		/// <summary>
		/// Die Größe des Steuerelements an die Größe des Formulars anpassen
		/// </summary>
		private void ResizeForm ()
		{
			ShowDesign();
		}

		/// <summary>
		/// Datums-/Uhrzeitwert für dieses Steuerelement ermitteln
		/// </summary>
		private string GetTimeAndDate ()
		{
			string[] myVal = { "00", "00" };
			myVal[1] = timeControl1.Text;
			myVal[0] = GetDate();
			return string.Join(" ", myVal);
		}

		/// <summary>
		/// Gibt das aktuelle Datum bzw. den selektierten Tag in Form von yyyy MM dd zurück
		/// </summary>
		/// <returns></returns>
		private string GetDate ()
		{
			string strDatum = string.Empty;
			string[] myVal = { "00", "00", "00" };
			if (chkSystemzeit.Checked) {
				try {
                    // While sync is on, the date comes from the clock and the calendar is not
                    // read. Formatting uses the culture captured in the constructor, and "0000 00
                    // 00" is returned if anything fails.
                    strDatum = string.Format(ci, "{0:yyyy MM dd}", System.DateTime.Now);
                    if (strDatum.Length != 0) {
						return strDatum;
					} else {
						return "0000 00 00";
					}
				} catch {
					return "0000 00 00";
				}
			} else {
				strday = mthcKalender.TodayDate.Day.ToString("00");
				strmonth = mthcKalender.TodayDate.Month.ToString("00");
                // The "00" format pads to at least two digits, so a four-digit year stays
                // unchanged.
                stryear = mthcKalender.TodayDate.Year.ToString("00");
				myVal[0] = stryear;
				myVal[1] = strmonth;
				myVal[2] = strday;
				return string.Join(" ", myVal);
			}
		}

		/// <summary>
		/// Der Wert "Uhrzeit" wird editiert
		/// </summary>
		private void timeControl1_EditTime ()
		{
			// Editing the time by hand ends synchronisation with the system clock.
			chkSystemzeit.Checked = false;
		}

		/// <summary>
		/// "Systemzeit" wird gewählt (bzw. nicht mehr gewählt)
		/// </summary>
		private void ChkSystemzeitCheckedChanged (object sender, System.EventArgs e)
		{
			if (chkSystemzeit.Checked) {
				timeControl1.SyncSystemTime = true;
				// Turning sync back on moves the calendar to the current date as well.
				mthcKalender.TodayDate = System.DateTime.Now;
			} else {
				timeControl1.SyncSystemTime = false;
			}
		}

		/// <summary>
		/// Das Datum wird geändert/wurde geändert
		/// </summary>
		private void MthcKalenderDateSelected (object sender, DateRangeEventArgs e)
		{
			// Picking a date ends sync. The selection is stored in TodayDate because GetDate reads
			// that value.
			chkSystemzeit.Checked = false;
			stryear = mthcKalender.SelectionStart.Date.Year.ToString("00");
            strmonth = mthcKalender.SelectionStart.Date.Month.ToString("00");
            strday = mthcKalender.SelectionStart.Date.Day.ToString("00");
			mthcKalender.TodayDate = mthcKalender.SelectionStart.Date;
		}
	}
}
