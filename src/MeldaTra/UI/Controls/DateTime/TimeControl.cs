/*
 * Shows a time of day in a composite Windows Forms control built from three two-digit boxes for
 * hours, minutes and seconds, an AM/PM box and two separator labels, all laid over a bordered
 * frame box. A timer calls GetTime on every tick and caches its space-separated "HH mm ss" result
 * as the control's Text. While system-time sync is on, GetTime copies the clock into the boxes.
 * Entering any box raises EditTime and turns sync off; after that, GetTime reads the boxes and
 * converts 12-hour entries back to 24-hour form. Leave handlers pad entries to two digits, and
 * KeyUp handlers move focus to the next box once a box is full.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;

namespace MeldaTra.UI.Controls.DateTime
{
    /// <summary>
    /// Ein WindowsForms-<see cref="System.Windows.Forms.UserControl">UserControl</see> zur Darstellung von Zeitangaben.
    /// </summary>
    [DefaultEvent("TextChanged")]
    public class TimeControl : UserControl
    {
        /// <summary>
        /// The culture is captured once at construction. It decides the separator, the AM/PM
        /// designators and whether the 12-hour logic runs, so later changes to the thread culture
        /// are not seen.
        /// </summary>
        private readonly CultureInfo ci = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Starts true in the constructor and is cleared by every Enter handler; it can only be set
        /// again through SyncSystemTime.
        /// </summary>
        private bool bolSyncSystemTime;
        /// <summary>
        /// Scratch value used only inside the Leave handlers while padding.
        /// </summary>
        private string strtemp;

        /// <summary>
        /// Deklariert einen string, der der Text-Eigenschaft entspricht
        /// </summary>
        private string strtime;

        /// <summary>
        /// Bordered frame behind the borderless boxes. Its size fixes the control's size in
        /// OnResize, and its Enter handler passes focus on to the hours box.
        /// </summary>
        private TextBox txtrahmen;
        private Label lblseparator2;
        private Label lblseparator1;
        /// <summary>
        /// No Interval is set, so it ticks at the Timer default. It is created in components and is
        /// disposed with them.
        /// </summary>
        private System.Windows.Forms.Timer timZeitgeber;
        /// <summary>
        /// The designer limits this box to 0..23 and two characters; the minutes and seconds boxes
        /// are limited to 0..59.
        /// </summary>
        private RangeValueRestrictedTextBox rvrtxthours;
        private RangeValueRestrictedTextBox rvrtxtminutes;
        private RangeValueRestrictedTextBox rvrtxtseconds;
        /// <summary>
        /// Plain TextBox of at most two characters; its KeyUp and Leave handlers keep it at one of
        /// the culture's designators.
        /// </summary>
        private TextBox txtAmPm;
        /// <summary>
        /// Owns the timer, so disposing it in Dispose also stops the ticks.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Erzeugt eine neue Instanz eines <see cref="DateTime.TimeControl">TimeControl</see>.
        /// </summary>
        public TimeControl()
        {
            // Must run first, because it creates every child control and the timer used by the
            // following lines.
            InitializeComponent();

            // Attribute des Textfelder setzen
            bolSyncSystemTime = true;
            // The timer starts right away, so while sync is on the "00" values below are replaced
            // from the clock on the first tick.
            timZeitgeber.Enabled = true;
            strtime = string.Empty;
            strtemp = string.Empty;
            rvrtxthours.Text = "00";
            rvrtxtminutes.Text = "00";
            rvrtxtseconds.Text = "00";

            // Ereignishandler zuweisen
            rvrtxthours.KeyUp += rvrtxthoursInternal_KeyUp;
            // The KeyUp handlers are wired here rather than in InitializeComponent; each moves
            // focus forward once its box holds two characters.
            rvrtxtminutes.KeyUp += rvrtxtminutesInternal_KeyUp;
            rvrtxtseconds.KeyUp += rvrtxtsecondsInternal_KeyUp;
            txtAmPm.KeyUp += txtAmPmInternal_KeyUp;
        }

        [Browsable(true), Category("Appearance"),
        Description("Gibt an, ob das Steuerelement die aktuelle System-Uhrzeit ermittelt und anzeigt oder nicht.")]
        public virtual bool SyncSystemTime
        {
            // Turning sync back on takes effect at the next tick, when GetTime again overwrites
            // all boxes from the clock.
            get { return bolSyncSystemTime; }
            set { bolSyncSystemTime = value; }
        }

        [Browsable(true), Category("Appearance"),
        Description("Gibt einen String zurück mit der Zeitinformation in folgendem Format: 'HH mm ss'")]
        public override string Text
        {
            // Returns the string cached by the last tick, so it stays empty until the first tick.
            // A value given to the setter is replaced on the next tick and never reaches the
            // boxes.
            get { return strtime; }
            set { strtime = value; }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // Copies the frame's size, so any size set from outside snaps back to it. The nested
            // resize this may raise finds the sizes already equal and changes nothing more.
            Height = txtrahmen.Height;
            Width = txtrahmen.Width;
            base.OnResize(e);
        }

        /// <summary>
        /// Gibt die aktuelle System-Zeit zurück.
        /// </summary>
        /// <returns>System.DateTime Objekt</returns>
        public System.DateTime GetSystemTime()
        {
            // GetTime is not read-only: in sync mode it rewrites all boxes, and in manual mode it
            // may rewrite the hour box into 12-hour form.
            var zeit = GetTime();

            // Splits "HH mm ss" on spaces; only the hour part is used below.
            var sZeit = zeit.Split(' ');

            // Starts from DateTime's default value (1 January of year 1, midnight), so only the
            // time of day carries meaning. The result is the shown time, which matches the clock
            // only while sync is on.
            var dtm = new System.DateTime();

            // Hours come from the 24-hour string, while minutes and seconds are read from their
            // boxes. For example, hour box "03" with the PM designator gives "15" and adds 15
            // hours. int.Parse throws on an empty or non-numeric part.
            dtm = dtm.AddHours(int.Parse(sZeit[0]));
            dtm = dtm.AddMinutes(int.Parse(rvrtxtminutes.Text));
            dtm = dtm.AddSeconds(int.Parse(rvrtxtseconds.Text));

            return dtm;
        }

        /// <summary>
        /// Returns the shown time as "HH mm ss" in 24-hour form in both modes. In sync mode it
        /// fills the boxes from the clock; in manual mode it reads them.
        /// </summary>
        private string GetTime()
        {
            string timestring;
            // Defaults used when a branch leaves a part unset. The fourth slot holds the
            // designator in sync mode and is dropped by the join in manual mode.
            var sZeit = new[] { "00", "00", "00", "" };
            var sSeconds = "00";
            var sHours = "00";
            var sMinutes = "00";
            var s12Hours = "  ";

            if (bolSyncSystemTime)
            {
                // In a custom format, ':' stands for the culture's time separator, so splitting on
                // that separator yields hours, minutes, seconds and designator. For example,
                // "14:05:09:PM" gives "14", "05", "09", "PM"; the count of 4 caps the number of
                // parts.
                timestring = string.Format(ci, "{0:HH:mm:ss:tt}", System.DateTime.Now);
                if (timestring.Length != 0)
                {
                    sZeit = timestring.Split(ci.DateTimeFormat.TimeSeparator.ToCharArray(), 4);
                    rvrtxtminutes.Text = sMinutes = sZeit[1];
                    rvrtxtseconds.Text = sSeconds = sZeit[2];
                    txtAmPm.Text = s12Hours = sZeit[3];
                    // Both labels take the culture's separator, replacing the ":" set by the
                    // designer.
                    lblseparator2.Text = lblseparator1.Text = ci.DateTimeFormat.TimeSeparator;

                    // The hour box first gets the 24-hour value; when the culture has both
                    // designators, it is overwritten below with the 12-hour form.
                    rvrtxthours.Text = sHours = sZeit[0];

                    // A culture with both designators non-empty is treated as a 12-hour culture,
                    // both here and in the keyboard handlers.
                    if (ci.DateTimeFormat.AMDesignator != "" && ci.DateTimeFormat.PMDesignator != "")
                    {
                        // Maps 00 to 12 and 13..23 to 01..11, so "14" becomes "02". Hours 01..12
                        // match no case and stay as they are.
                        switch (sHours)
                        {
                                // Im 12 Stunden Format wird 0 als 12 dargestellt.
                            case "00":
                                sHours = "12";
                                break;
                            case "13":
                                sHours = "01";
                                break;
                            case "14":
                                sHours = "02";
                                break;
                            case "15":
                                sHours = "03";
                                break;
                            case "16":
                                sHours = "04";
                                break;
                            case "17":
                                sHours = "05";
                                break;
                            case "18":
                                sHours = "06";
                                break;
                            case "19":
                                sHours = "07";
                                break;
                            case "20":
                                sHours = "08";
                                break;
                            case "21":
                                sHours = "09";
                                break;
                            case "22":
                                sHours = "10";
                                break;
                            case "23":
                                sHours = "11";
                                break;
                        }
                        // Hour-Variable anpassen falls das 12 Stundenformat aktiv ist.
                        rvrtxthours.Text = sHours;
                    }
                }
                // The returned string is always the 24-hour form, taken from a fresh reading of
                // the clock, with the separator turned into spaces: "14:05:09" becomes "14 05 09".
                // Only the separator's first character is replaced.
                timestring = string.Format(ci, "{0:HH:mm:ss}", System.DateTime.Now);
                if (timestring.Length != 0)
                {
                    return timestring.Replace(ci.DateTimeFormat.TimeSeparator.ToCharArray()[0], ' ');
                }
                return string.Join(" ", sZeit);
            }
            else
            {
                // In manual mode the hour box is first normalized to 12-hour form; then the AM/PM
                // box decides the 24-hour hour placed in sZeit[0].
                if (ci.DateTimeFormat.AMDesignator != "" && ci.DateTimeFormat.PMDesignator != "")
                {
                    //Wenn 12 Stundenformat aktiv ist:

                    sHours = rvrtxthours.Text;

                    // Hour-Variable an das 12 Stundenformat anpassen falls das 12 Stundenformat aktiv ist.
                    switch (sHours)
                    {
                            // Im 12 Stunden Format wird 0 als 12 dargestellt.
                        case "00":
                            // A 24-hour entry is rewritten in the box (for example "15" becomes
                            // "03"), so afterwards the AM/PM box alone decides the half of the
                            // day: "15" with AM yields hour 03.
                            rvrtxthours.Text = "12";
                            break;
                        case "13":
                            rvrtxthours.Text = "01";
                            break;
                        case "14":
                            rvrtxthours.Text = "02";
                            break;
                        case "15":
                            rvrtxthours.Text = "03";
                            break;
                        case "16":
                            rvrtxthours.Text = "04";
                            break;
                        case "17":
                            rvrtxthours.Text = "05";
                            break;
                        case "18":
                            rvrtxthours.Text = "06";
                            break;
                        case "19":
                            rvrtxthours.Text = "07";
                            break;
                        case "20":
                            rvrtxthours.Text = "08";
                            break;
                        case "21":
                            rvrtxthours.Text = "09";
                            break;
                        case "22":
                            rvrtxthours.Text = "10";
                            break;
                        case "23":
                            rvrtxthours.Text = "11";
                            break;
                    }


                    // PM maps 12 to 12 and 01..11 to 13..23. An hour that matches no case, such as
                    // an unpadded "3" seen by a tick before Leave pads it, leaves sZeit[0] at
                    // "00"; so does a designator box matching neither designator.
                    if (txtAmPm.Text == ci.DateTimeFormat.PMDesignator)
                    {
                        sHours = rvrtxthours.Text;

                        switch (sHours)
                        {
                            case "12":
                                sZeit[0] = "12";
                                break;
                            case "01":
                                sZeit[0] = "13";
                                break;
                            case "02":
                                sZeit[0] = "14";
                                break;
                            case "03":
                                sZeit[0] = "15";
                                break;
                            case "04":
                                sZeit[0] = "16";
                                break;
                            case "05":
                                sZeit[0] = "17";
                                break;
                            case "06":
                                sZeit[0] = "18";
                                break;
                            case "07":
                                sZeit[0] = "19";
                                break;
                            case "08":
                                sZeit[0] = "20";
                                break;
                            case "09":
                                sZeit[0] = "21";
                                break;
                            case "10":
                                sZeit[0] = "22";
                                break;
                            case "11":
                                sZeit[0] = "23";
                                break;
                        }
                    }
                    // Im 12 Stunden Format wird bei 00 - 12 Uhr der AM-Designator angezeigt
                    if (txtAmPm.Text == ci.DateTimeFormat.AMDesignator)
                    {
                        // AM maps 12 to 00 and copies every other hour unchanged, so "07" stays
                        // "07".
                        sHours = rvrtxthours.Text;

                        switch (sHours)
                        {
                            case "12":
                                sZeit[0] = "00";
                                break;
                            default:
                                sZeit[0] = sHours;
                                break;
                        }
                    }
                }
                else
                {
                    // Without designators, the hour box is taken as a 24-hour value exactly as
                    // typed.
                    sZeit[0] = rvrtxthours.Text;
                }
                sZeit[1] = rvrtxtminutes.Text;
                sZeit[2] = rvrtxtseconds.Text;

                // Joining only the first three slots yields "HH mm ss" without the designator.
                timestring = string.Join(" ", sZeit, 0, 3);
                return timestring;
            }
        }

        /// <summary>
        /// Event wird beim Eintrag in ein Textfeld ausgeführt um die Zeiterkennung für das aktuelle System zu unterbrechen
        /// </summary>
        public event EditTimeEventHandler EditTime;

        /// <summary>
        /// The EditTime event handler.
        /// </summary>
        public delegate void EditTimeEventHandler();

        /// <summary>
        /// System.IDispose Dispose
        /// </summary>
        /// <param name="disposing">Managed/ Unmanaged Code wird freigegeben</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtrahmen = new System.Windows.Forms.TextBox();
            this.lblseparator2 = new System.Windows.Forms.Label();
            this.lblseparator1 = new System.Windows.Forms.Label();
            this.timZeitgeber = new System.Windows.Forms.Timer(this.components);
            this.txtAmPm = new System.Windows.Forms.TextBox();
            this.rvrtxtseconds = new RangeValueRestrictedTextBox();
            this.rvrtxtminutes = new RangeValueRestrictedTextBox();
            this.rvrtxthours = new RangeValueRestrictedTextBox();
            this.SuspendLayout();
            // 
            // txtrahmen
            // 
            this.txtrahmen.Location = new System.Drawing.Point(0, 0);
            this.txtrahmen.Margin = new System.Windows.Forms.Padding(5, 3, 5, 4);
            this.txtrahmen.Name = "txtrahmen";
            this.txtrahmen.Size = new System.Drawing.Size(93, 20);
            this.txtrahmen.TabIndex = 10;
            this.txtrahmen.Enter += new System.EventHandler(this.txtrahmen_Enter);
            // 
            // lblseparator2
            // 
            this.lblseparator2.AutoSize = true;
            this.lblseparator2.BackColor = System.Drawing.SystemColors.Window;
            this.lblseparator2.Location = new System.Drawing.Point(41, 3);
            this.lblseparator2.Margin = new System.Windows.Forms.Padding(0);
            this.lblseparator2.Name = "lblseparator2";
            this.lblseparator2.Size = new System.Drawing.Size(10, 13);
            this.lblseparator2.TabIndex = 17;
            this.lblseparator2.Text = ":";
            // 
            // lblseparator1
            // 
            this.lblseparator1.AutoSize = true;
            this.lblseparator1.BackColor = System.Drawing.SystemColors.Window;
            this.lblseparator1.Location = new System.Drawing.Point(18, 3);
            this.lblseparator1.Margin = new System.Windows.Forms.Padding(0);
            this.lblseparator1.Name = "lblseparator1";
            this.lblseparator1.Size = new System.Drawing.Size(10, 13);
            this.lblseparator1.TabIndex = 18;
            this.lblseparator1.Text = ":";
            // 
            // timZeitgeber
            // 
            this.timZeitgeber.Tick += new System.EventHandler(this.timZeitgeber_Tick);
            // 
            // txtAmPm
            // 
            this.txtAmPm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmPm.Location = new System.Drawing.Point(64, 3);
            this.txtAmPm.Margin = new System.Windows.Forms.Padding(0);
            this.txtAmPm.MaxLength = 2;
            this.txtAmPm.Name = "txtAmPm";
            this.txtAmPm.Size = new System.Drawing.Size(27, 13);
            this.txtAmPm.TabIndex = 14;
            this.txtAmPm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAmPm.Leave += new System.EventHandler(this.txtAmPm_Leave);
            this.txtAmPm.Enter += new System.EventHandler(this.txtAmPm_Enter_1);
            // 
            // rvrtxtseconds
            // 
            this.rvrtxtseconds.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rvrtxtseconds.Location = new System.Drawing.Point(51, 3);
            this.rvrtxtseconds.Margin = new System.Windows.Forms.Padding(0);
            this.rvrtxtseconds.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.rvrtxtseconds.MaxLength = 2;
            this.rvrtxtseconds.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.rvrtxtseconds.Name = "rvrtxtseconds";
            this.rvrtxtseconds.Size = new System.Drawing.Size(13, 13);
            this.rvrtxtseconds.TabIndex = 13;
            this.rvrtxtseconds.Text = "00";
            this.rvrtxtseconds.Leave += new System.EventHandler(this.rvrtxtseconds_Leave);
            this.rvrtxtseconds.Enter += new System.EventHandler(this.rvrtxtseconds_Enter);
            // 
            // rvrtxtminutes
            // 
            this.rvrtxtminutes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rvrtxtminutes.Location = new System.Drawing.Point(28, 3);
            this.rvrtxtminutes.Margin = new System.Windows.Forms.Padding(0);
            this.rvrtxtminutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.rvrtxtminutes.MaxLength = 2;
            this.rvrtxtminutes.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.rvrtxtminutes.Name = "rvrtxtminutes";
            this.rvrtxtminutes.Size = new System.Drawing.Size(13, 13);
            this.rvrtxtminutes.TabIndex = 12;
            this.rvrtxtminutes.Text = "00";
            this.rvrtxtminutes.Leave += new System.EventHandler(this.rvrtxtminutes_Leave);
            this.rvrtxtminutes.Enter += new System.EventHandler(this.rvrtxtminutes_Enter);
            // 
            // rvrtxthours
            // 
            this.rvrtxthours.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rvrtxthours.Location = new System.Drawing.Point(5, 3);
            this.rvrtxthours.Margin = new System.Windows.Forms.Padding(0);
            this.rvrtxthours.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.rvrtxthours.MaxLength = 2;
            this.rvrtxthours.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.rvrtxthours.Name = "rvrtxthours";
            this.rvrtxthours.Size = new System.Drawing.Size(13, 13);
            this.rvrtxthours.TabIndex = 11;
            this.rvrtxthours.Text = "00";
            this.rvrtxthours.Leave += new System.EventHandler(this.rvrtxthours_Leave);
            this.rvrtxthours.Enter += new System.EventHandler(this.rvrtxthours_Enter);
            // 
            // TimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtAmPm);
            this.Controls.Add(this.rvrtxtseconds);
            this.Controls.Add(this.rvrtxtminutes);
            this.Controls.Add(this.rvrtxthours);
            this.Controls.Add(this.lblseparator2);
            this.Controls.Add(this.lblseparator1);
            this.Controls.Add(this.txtrahmen);
            this.Name = "TimeControl";
            this.Size = new System.Drawing.Size(93, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Zeitgeber - je Sekunde wird der String in Text aktualisiert
        /// </summary>
        /// <param name="sender">Uhr-Geber</param>
        /// <param name="e">Zeitgeber abgelaufen</param>
        private void timZeitgeber_Tick(object sender, EventArgs e)
        {
            // Runs in both modes. Even after editing starts, each tick re-reads the boxes, may
            // rewrite the hour box into 12-hour form, and replaces Text.
            strtime = GetTime();
        }

        /// <summary>
        /// Mit Einritt in das Control wird das Stundenfels selektiert
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Ereignis Parameter</param>
        private void txtrahmen_Enter(object sender, EventArgs e)
        {
            // The frame has the lowest tab index, so tabbing into the control lands here and moves
            // on to the hours box, whose Enter handler then stops sync.
            rvrtxthours.Focus();
        }

        private void txtAmPm_Enter_1(object sender, EventArgs e)
        {
            // Selecting as many characters as the AM designator has lets the next keystroke
            // replace them.
            txtAmPm.SelectionStart = 0;
            txtAmPm.SelectionLength = ci.DateTimeFormat.AMDesignator.Length;
            // EditTime-Event feuern
            if (EditTime != null) EditTime();
            // Systemzeit-Abgleich unterbinden, da TextBox erweitert
            bolSyncSystemTime = false;
        }

        private void rvrtxthours_Enter(object sender, EventArgs e)
        {
            // EditTime is raised before the flag is cleared, so a subscriber reading
            // SyncSystemTime still sees true.
            rvrtxthours.SelectionStart = 0;
            // Selecting both digits lets the next keystroke overwrite the whole value.
            rvrtxthours.SelectionLength = 2;
            // EditTime-Event feuern
            if (EditTime != null) EditTime();
            // Systemzeit-Abgleich unterbinden, da TextBox erweitert
            bolSyncSystemTime = false;
        }

        private void rvrtxtminutes_Enter(object sender, EventArgs e)
        {
            rvrtxtminutes.SelectionStart = 0;
            rvrtxtminutes.SelectionLength = 2;
            // EditTime-Event feuern
            if (EditTime != null) EditTime();
            // Systemzeit-Abgleich unterbinden, da TextBox erweitert
            bolSyncSystemTime = false;
        }

        /// <summary>
        /// As with the other Enter handlers, focusing this box by click or by tab ends clock sync
        /// until SyncSystemTime is set again.
        /// </summary>
        private void rvrtxtseconds_Enter(object sender, EventArgs e)
        {
            rvrtxtseconds.SelectionStart = 0;
            rvrtxtseconds.SelectionLength = 2;
            // EditTime-Event feuern
            if (EditTime != null) EditTime();
            // Systemzeit-Abgleich unterbinden, da TextBox erweitert
            bolSyncSystemTime = false;
        }

        private void rvrtxthours_Leave(object sender, EventArgs e)
        {
            // A single digit is padded, so "7" becomes "07"; two characters stay as typed.
            if (rvrtxthours.Text.Length == 1)
            {
                strtemp = rvrtxthours.Text;
                rvrtxthours.Text = strtemp.PadLeft(2, '0');
            }
            // An empty box falls back to "00", so the parsing in GetSystemTime gets a number.
            if (rvrtxthours.Text == "") rvrtxthours.Text = "00";
        }

        private void rvrtxtminutes_Leave(object sender, EventArgs e)
        {
            if (rvrtxtminutes.Text.Length == 1)
            {
                strtemp = rvrtxtminutes.Text;
                rvrtxtminutes.Text = strtemp.PadLeft(2, '0');
            }
            if (rvrtxtminutes.Text == "") rvrtxtminutes.Text = "00";
        }

        private void rvrtxtseconds_Leave(object sender, EventArgs e)
        {
            if (rvrtxtseconds.Text.Length == 1)
            {
                strtemp = rvrtxtseconds.Text;
                rvrtxtseconds.Text = strtemp.PadLeft(2, '0');
            }
            if (rvrtxtseconds.Text == "") rvrtxtseconds.Text = "00";
        }


        private void txtAmPm_Leave(object sender, EventArgs e)
        {
            // Anything other than an exact designator, including an empty box, is reset to the AM
            // designator. In a culture whose AM designator is empty, this clears the box.
            if (txtAmPm.Text != ci.DateTimeFormat.AMDesignator && txtAmPm.Text != ci.DateTimeFormat.PMDesignator)
                txtAmPm.Text = ci.DateTimeFormat.AMDesignator;
        }


        #region Tastaturvalidierung

        // Tastatur
        protected void rvrtxthoursInternal_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires after the text has changed, so the length already counts the key just
            // typed.
            var textbox = sender as RangeValueRestrictedTextBox;

            if (textbox != null)
            {
                // aktuelle Textlänge
                var textlength = textbox.Text.Length;

                // Tab and Shift are excluded because the KeyUp of a Tab or Shift+Tab arrives in
                // the box that just got focus. If that box is already full, focus would otherwise
                // jump straight on.
                if (textlength == 2
                    && !e.KeyCode.Equals(Keys.Tab)
                    && !e.KeyCode.Equals(Keys.ShiftKey)) rvrtxtminutes.Focus();
            }
        }

        // Tastatur
        protected void rvrtxtminutesInternal_KeyUp(object sender, KeyEventArgs e)
        {
            var textbox = sender as RangeValueRestrictedTextBox;

            if (textbox != null)
            {
                // aktuelle Textlänge
                var textlength = textbox.Text.Length;

                if (textlength == 2 && !e.KeyCode.Equals(Keys.Tab)
                    && !e.KeyCode.Equals(Keys.ShiftKey)) rvrtxtseconds.Focus();
            }
        }


        // Tastatur
        protected void rvrtxtsecondsInternal_KeyUp(object sender, KeyEventArgs e)
        {
            var textbox = sender as RangeValueRestrictedTextBox;

            if (textbox != null)
            {
                // aktuelle Textlänge
                var textlength = textbox.Text.Length;

                // Focus moves on to the AM/PM box only in a 12-hour culture; otherwise the seconds
                // box is the last stop.
                if (ci.DateTimeFormat.AMDesignator != "" && ci.DateTimeFormat.PMDesignator != "")
                {
                    if (textlength == 2 && !e.KeyCode.Equals(Keys.Tab)
                        && !e.KeyCode.Equals(Keys.ShiftKey)) txtAmPm.Focus();
                }
            }
        }


        // Tastatur
        protected void txtAmPmInternal_KeyUp(object sender, KeyEventArgs e)
        {
            var blnDesignatorConflict = false;
            var textbox = sender as TextBox;
            var strInput = string.Empty;


            if (textbox != null)
            {
                // aktuelle Textlänge
                var textlength = textbox.Text.Length;

                var intAMLength = ci.DateTimeFormat.AMDesignator.Length;

                if (ci.DateTimeFormat.AMDesignator != "" && ci.DateTimeFormat.PMDesignator != "")
                {
                    // A single typed character is matched case-insensitively against the first
                    // letter of each designator and completed to the full designator, so "p"
                    // becomes "PM" in a culture using AM/PM.
                    if (textlength == 1 && !e.KeyCode.Equals(Keys.Tab) && !e.KeyCode.Equals(Keys.ShiftKey))
                    {
                        strInput = txtAmPm.Text.ToUpper();

                        if (ci.DateTimeFormat.AMDesignator.Length > 0)
                        {
                            // Substring(0, 1) is in range because the outer test requires
                            // non-empty designators.
                            if (strInput == ci.DateTimeFormat.AMDesignator.Substring(0, 1).ToUpper())
                            {
                                txtAmPm.Text = ci.DateTimeFormat.AMDesignator;
                                return;
                            }
                            blnDesignatorConflict = true;
                        }
                        if (ci.DateTimeFormat.PMDesignator.Length > 0)
                        {
                            if (strInput == ci.DateTimeFormat.PMDesignator.Substring(0, 1).ToUpper())
                            {
                                txtAmPm.Text = ci.DateTimeFormat.PMDesignator;
                                return;
                            }
                            // With no match for either letter, the box falls back to AM below, and
                            // the key check after that still runs.
                            blnDesignatorConflict = true;
                        }

                        // in allen anderen Fällen im 12-hour Format ist der erste Buchstabe bei eigaben im Textfeld AM
                        if (blnDesignatorConflict)
                            txtAmPm.Text = ci.DateTimeFormat.AMDesignator;
                    }

                    // Navigation and editing keys are left alone, so Backspace, Delete, the
                    // arrows, Escape, Alt, Tab and Shift do not rewrite the box.
                    if (! (e.KeyCode.Equals(Keys.Tab)||
                        e.KeyCode.Equals(Keys.ShiftKey)||
                        e.KeyCode.Equals(Keys.Back)||
                        e.KeyCode.Equals(Keys.Menu)||
                        e.KeyCode.Equals(Keys.Escape)||
                        e.KeyCode.Equals(Keys.Left)||
                        e.KeyCode.Equals(Keys.Right)||
                        e.KeyCode.Equals(Keys.Down)||
                        e.KeyCode.Equals(Keys.Up)||
                        e.KeyCode.Equals(Keys.Delete)))
                    {
                        // The key's enum name is compared. For letter keys this is the bare letter
                        // ("P" for Keys.P), but a digit gives a name such as "D1", so digits end
                        // in the AM branch.
                        strInput = e.KeyCode.ToString();

                        // erstes Zeichen von AMDesignator wird im Textfeld ersetzt
                        if (strInput == ci.DateTimeFormat.AMDesignator.Substring(0, 1).ToUpper())
                        {
                            txtAmPm.Text = ci.DateTimeFormat.AMDesignator;
                            return;
                        }
                        // erstes Zeichen von PMDesignator wird im Textfeld ersetzt
                        else if (strInput == ci.DateTimeFormat.PMDesignator.Substring(0, 1).ToUpper())
                        {
                            txtAmPm.Text = ci.DateTimeFormat.PMDesignator;
                            return;
                        }
                        //bei einem anderen Zeichen wird '(A)M' gesetzt
                        else
                        {
                            // Any other key sets the AM designator, so after a key reaches this
                            // block the box holds one of the two designators.
                            txtAmPm.Text = ci.DateTimeFormat.AMDesignator;
                            return;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
