/*
 * Computes a trial period from a build date string and a number of trial days. The end date is the
 * build date plus the trial days, the remaining days are counted from now to that date, and the
 * count becomes a localized logon message through the resource provider. The date string is read
 * by position (day at 0–1, month at 3–4, year at 6–9), so it needs at least ten characters with
 * numeric fields there.
 */
using System;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.Utilities.Trial
{
    public class CBCUTrial
    {
        IBCFAppContext _appContext;
        IBCRResourcesProvider _rp;

        private string _SoftwareDate     = ""; // Für Trial-Test: Datum der Programmerstellung
        private int    _TrialDays        =  0; // Anzahl der Trial-Tage

        public CBCUTrial(string SoftwareDate, int TrialDays)
        {
            _SoftwareDate = SoftwareDate;
            _TrialDays = TrialDays;

            // The app context must already be set; the resource provider is resolved once here and
            // used only for the message texts.
            _appContext = GlobalFactory.CurrentAppContext;
            _rp = _appContext.GetService<IBCRResourcesProvider>();
        }

        /// <summary>
        /// Rest der Trial_tage anzeigen
        /// </summary>
        public int VerbleibendeTageTrialVersion()
        {
            //Zieldatum rechnen
            DateTime TargetDateTime = new DateTime();
            DateTime CurrentDateTime = new DateTime();

            CurrentDateTime = DateTime.Now;

            TargetDateTime = CurrentDateTime;
            // Resetting to 1 January of year 1 while keeping the time of day gives the target the
            // same clock time as now, so GetVerbleibendeTage can step by whole days and meet it
            // exactly.
            TargetDateTime = TargetDateTime.AddYears(-TargetDateTime.Year + 1);
            TargetDateTime = TargetDateTime.AddMonths(-TargetDateTime.Month + 1);
            TargetDateTime = TargetDateTime.AddDays(-TargetDateTime.Day + 1);

            // Months are added while the day is still 1, so no month-end clamping happens before
            // the day is applied.
            TargetDateTime = TargetDateTime.AddYears(Convert.ToInt16(_SoftwareDate.Substring(6, 4)) - 1);
            TargetDateTime = TargetDateTime.AddMonths(Convert.ToInt16(_SoftwareDate.Substring(3, 2)) - 1);
            TargetDateTime = TargetDateTime.AddDays(Convert.ToInt16(_SoftwareDate.Substring(0, 2)) - 1);

            TargetDateTime = TargetDateTime.AddDays(_TrialDays); //+ X Tage

            return GetVerbleibendeTage(CurrentDateTime, TargetDateTime);
        }

        /// <summary>
        /// Verbleibende Tage rechnen
        /// </summary>
        public static int GetVerbleibendeTage(System.DateTime CurrentDate, System.DateTime TargetDate)
        {
            bool bolLoop = false;
            int LoopValue = 0;
            int Counter = 0;

            // Walks CurrentDate forward one day at a time. A target 3 days ahead returns 3. A
            // target 1.5 days ahead takes 2 steps, overshoots and returns 1. A target already
            // passed returns -1.
            while (!bolLoop)
            {
                LoopValue = System.DateTime.Compare(TargetDate, CurrentDate); // -1: Target<Current; 0: Target=Current; 1: Target>Current

                if (LoopValue < 0)
                {
                    Counter--;
                    bolLoop = true;
                }
                else if (LoopValue == 0)
                {
                    bolLoop = true;
                }
                else if (LoopValue > 0)
                {
                    Counter++;
                    CurrentDate = CurrentDate.AddDays(1);
                }
            }

            return Counter;
        }

        /// <summary>
        /// Trial-Schlussdatum
        /// </summary>
        public string GetTrialEndDate()
        {
            //Zieldatum rechnen
            DateTime TargetDateTime = new DateTime();
            // Starts from DateTime's default of midnight on 1 January of year 1, so the end date
            // carries no time of day; it is shown in the current culture's short format.
            TargetDateTime = TargetDateTime.AddYears(Convert.ToInt16(_SoftwareDate.Substring(6, 4)) - 1);
            TargetDateTime = TargetDateTime.AddMonths(Convert.ToInt16(_SoftwareDate.Substring(3, 2)) - 1);
            TargetDateTime = TargetDateTime.AddDays(Convert.ToInt16(_SoftwareDate.Substring(0, 2)) - 1);

            TargetDateTime = TargetDateTime.AddDays(_TrialDays); //+ X Tage
            return TargetDateTime.ToShortDateString();
        }

        public string TextVerbleibendeTageTrialVersion(bool bolKurzerText)
        {
            int iTage = VerbleibendeTageTrialVersion();

            // Zero days left still counts as running; only a negative count, meaning the end date
            // has passed, selects the expired texts.
            if (iTage >= 0)
            {
             if (bolKurzerText==true)
                 return string.Format(_rp.GetStringResource("Logon_LeftDaysShortText"), iTage);
             else
             return string.Format(_rp.GetStringResource("Logon_LeftDaysLongText"), iTage);
            }
            else
            {
                if (bolKurzerText==true)
                  return string.Format(_rp.GetStringResource("Logon_TrialPhaseExpiredShortText"));
                else
                return string.Format(_rp.GetStringResource("Logon_TrialPhaseExpiredLongText"), GetTrialEndDate());
            }
        }
    }
}
