/*
 * Parses a program selection string into per-program flags and publishes the outcome through
 * static fields: IsValid, ErrorText with localized messages, ActivePrograms as a comma-separated
 * list, and AllPrograms. ValidateProgramSelection resets these fields and the flag list, then
 * splits the string at commas. It handles plain numbers itself and passes segments with '-' or '*'
 * to ExtractStartEndValues, and its finally block summarizes whatever was marked. IsProgramActive
 * reruns the whole validation on every call. All state is static, so each call overwrites the
 * previous result and concurrent callers share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory;
using MeldaTra.Resources.Contracts;
using System.Windows.Forms;

namespace MeldaTra.Utilities.Validating
{
    public static class BCUProgramSelectionValidation
    {
        /// <summary>
        /// Results of the last ValidateProgramSelection call; read them only after a call.
        /// </summary>
        public static bool IsValid=false;
        /// <summary>
        /// One flag per program, indexed by program number.
        /// </summary>
        static List<bool> selectedPrograms =new List<bool>();
        public static string ErrorText;
        public static string ActivePrograms = "";
        public static bool AllPrograms=false;
        static int _maxProgram;

        static IBCFAppContext _appContext;
        static IBCRResourcesProvider rp;

        /// <summary>
        /// Returns false whenever validation fails, even if the program itself was marked. The
        /// program must be a valid index into the flag list, since this lookup lies outside any
        /// catch.
        /// </summary>
        public static bool IsProgramActive(string settings, int minProgram, int maxProgram, int program)
        {
            //includes Validation
            if (ValidateProgramSelection(settings, minProgram, maxProgram))
                if (selectedPrograms[program])
                    return true;
            return false;
        }

        public static bool ValidateProgramSelection(string settings, int minProgram, int maxProgram) 
        {
            try
            {
                // Context and resource provider are resolved lazily once and kept for later calls.
                if (_appContext == null)
                    _appContext = GlobalFactory.CurrentAppContext;

                if (rp == null)
                    rp = _appContext.GetService<IBCRResourcesProvider>();
                // 0   1   2  3  4  5   6   7
                // *   -   *  *  *  *   *   *   each
                //     2   5  6  7              1..3
                //    1-3  46-7  5-7 -3  7-   
                // 5,6 7                       5..7
                // -   -   -  -  -  -   -   -   none
                //--------------------------------------
                bool ok;
                int pgmnr=-1;

                // Outputs are cleared first so the finally block builds them from this call only.
                ActivePrograms = "";
                AllPrograms = false;

                #region ProgramSelectionIntro
                _maxProgram = maxProgram;
                IsValid = true;
                ErrorText = "";
                
                IsValid = true;
                // Anzahl Programme
                int maxPrg = (maxProgram-minProgram+1);
                // Programme auf false initialisieren
                selectedPrograms=new List<bool>(maxPrg);
                // The list gets maxProgram - minProgram + 1 entries, all false; for example, 0..7
                // gives eight flags.
                for (int i=0; i<maxPrg; i++) 
                    selectedPrograms.Add(false);
                #endregion

                #region ProgramSelectionAnalysis_1
                // A lone '*' marks every program, so the summary then reports AllPrograms.
                if (settings=="*")
                {   
                    for (int p=0; p<maxPrg; p++)
                        selectedPrograms[p]=true;
                }
                else if (settings.Contains(",")) // 3,5..7,...
                {
                    // Segmente ermitteln, die durch ',' getrennt sind
                    string[] segments=settings.Split(new char[] { ','});
                    if (segments != null && segments.Length > 0)
                    {
                        for (int i = 0; i < segments.Length; i++) // Segmente in Sequenz anal.
                        {
                            // Empty segments from leading, trailing or doubled commas are skipped.
                            if (!string.IsNullOrEmpty(segments[i])) // Sonderfall ",6" oder "-,6"
                            {
                                if (segments[i].Contains("-") || segments[i].Contains("*")) // "..." im Segment
                                {
                                    ok = ExtractStartEndValues(segments[i]);
                                }
                                else  // kein "..." im Segment
                                {
                                    // A non-number marks the selection invalid.
                                    ok = int.TryParse(segments[i], out pgmnr);
                                    if (!ok)
                                        IsValid = false;
                                    else if (pgmnr <= _maxProgram)
                                    {
                                        selectedPrograms[pgmnr] = true;
                                    }
                                    else
                                    {
                                        // A number above the maximum is reported in ErrorText but,
                                        // unlike a non-number, does not clear IsValid.
                                        ErrorText += string.Format(rp.GetHelpStringResource("IndividualProgramValidationErrorTextSegmentGreatherThanMaxProgram") + "\n", segments[i], pgmnr, _maxProgram);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (settings.Length>0)
                {
                    if (settings.Contains("*") || settings.Contains("-"))
                        ok = ExtractStartEndValues(settings);
                    else
                    {
                        ok = int.TryParse(settings, out pgmnr);
                        // Here a number above the maximum is skipped silently, with no error text.
                        if (pgmnr<=_maxProgram)
                            selectedPrograms[pgmnr]=true;
                    }
                }
                #endregion     
            }
            catch
            {
            }
            finally
            {
                #region ProgramSelectionAnalysis_2

                // Any exception during parsing is swallowed by the empty catch, and this summary
                // still runs on the flags set so far. Example: maximum 7 and settings "1-3,5" give
                // ActivePrograms "1, 2, 3, 5" and AllPrograms false.
                int selectedCount=0;
                for (int p=0; p<=_maxProgram; p++)
                {
                    if (selectedPrograms[p])
                    {
                        selectedCount++;
                        ActivePrograms+=ActivePrograms.Length>0? ", "+p.ToString():p.ToString();
                        
                    }
                    // AllPrograms needs every index from 0 to the maximum to be marked.
                    if (selectedCount==_maxProgram+1)
                    AllPrograms=true;
                }
                // Empty or null settings, or a selection whose segments all failed, end here with
                // the no-programs message and IsValid false.
                if (selectedCount==0)
                {
                    // "Keine Programme l?uft im alle Programme nicht aktiv.... \n" 
                    ErrorText = ErrorText + rp.GetHelpStringResource("IndividualProgramValidationErrorTextNoActivePrograms") + "\n";
                    IsValid=false;
                }
                #endregion
            }
            return IsValid;
        }

        /// <summary>
        /// Marks the programs named by one segment containing '*' or '-'. A syntax or start-value
        /// error appends to ErrorText, clears IsValid and returns false; otherwise the method
        /// returns true.
        /// </summary>
        static private bool ExtractStartEndValues(string segment)
        {
            bool ok = false;
            int start = -1;
            int end = -1;

            #region Syntax Check

            // Two or more stars in one segment are rejected before anything is marked.
            if (segment.Count(f => f == '*') > 1)
            {
                ErrorText += string.Format(rp.GetHelpStringResource("IndividualProgramValidationErrorTextSegmentMultipleStar") + "\n", segment);
                IsValid = false;
                return false;
            }
            #endregion
            int pgmnrStart = -1;
            int pgmnrEnd  =-1;

            if (segment.Contains('*'))  // "*" im Segment "*6" "1*" "*"
            {
                if (segment == "*")
                {
                    for (int i = 0; i < _maxProgram; i++)
                        selectedPrograms[i] = true;
                }
                else if (segment.StartsWith("*")) // z.B.: *1 or *8
                {
                    // *N selects numbers ending in N. *0 gives 10, 20, 30 and so on, and *3 with
                    // maximum 57 gives 13, 23, 33, 43, 53. From 10 upward the step is 100, so *25
                    // with maximum 500 gives 125, 225, 325, 425. N itself is never selected.
                    int stepWidth = -1;
                    string endValue = segment.Remove(0, 1);
                    ok = int.TryParse(endValue, out pgmnrStart);
                    if (pgmnrStart == 0)
                    {
                        start = 10;
                        stepWidth = 10;
                    }
                    else if (pgmnrStart <= 9)
                    {
                        start = 10 + pgmnrStart;
                        stepWidth = 10;
                    }
                    else if (pgmnrStart >= 10)
                    {
                        start = 100 + pgmnrStart;
                        stepWidth = 100;
                    }
                    for (int i = start; i <= _maxProgram; i += stepWidth)
                    {
                        selectedPrograms[i] = true;
                    }
                }
                else if (segment.EndsWith("*")) // z.B.: 1* or 80*
                {
                    string startValue = segment.Remove(segment.Length - 1, 1);
                    ok = int.TryParse(startValue, out start); // 1
                    // Example: "1*" selects 10..19 and, if max allows, 100..199.
                    pgmnrStart = start * 10;           // 10
                    // A prefix whose tenfold value exceeds the maximum is an error; for example,
                    // "8*" with maximum 50 gives 80.
                    if (pgmnrStart > _maxProgram)
                    {
                        ErrorText += String.Format(rp.GetHelpStringResource("IndividualProgramValidationErrorTextSegmentStartvalueGreather") + "\n", segment, pgmnrStart, _maxProgram);
                        IsValid = false;
                        return false;
                    }
                    else
                    {
                        end = pgmnrStart + 9;
                        if (end > _maxProgram)
                            end = _maxProgram;
                        for (int i = pgmnrStart; i <= end; i++)
                            selectedPrograms[i] = true;

                        // The second block runs from a tenfold start over the next hundred numbers,
                        // covering longer numbers with the same prefix.
                        if (start > 0 && (pgmnrStart * 10) < _maxProgram)
                        {
                            // Example: "2*" with maximum 250 marks 20..29 and then 200..250, the
                            // second block clamped from 299. "0*" marks only 0..9, because the
                            // second block needs a prefix above zero.
                            pgmnrStart *= 10;
                            end = pgmnrStart + 99;
                            if (end > _maxProgram)
                                end = _maxProgram;
                            for (int i = pgmnrStart; i <= end; i++)
                                selectedPrograms[i] = true;
                        }
                    }
                }
            }
            else if (segment.Contains("-"))                          // "..." im Segment
            {
                string[] program = segment.Split(new char[] { '-' });// 7--7
                // Two or more minus signs, as in "7--7", split into three or more parts and are
                // rejected.
                if (program.Length > 2)
                {
                    ErrorText += String.Format(rp.GetHelpStringResource("IndividualProgramValidationErrorTextSegmentWrongMinusParameter") + "\n", segment);
                    IsValid = false;
                    return false;
                }
                else if (program.Length == 2 && program[0].Length == 0 && segment.StartsWith("-")) // -7
                {
                    // -N marks 0 through N; an N above the maximum is reported and clamped but
                    // keeps IsValid.
                    ok = int.TryParse(program[1], out pgmnrEnd);
                    if (pgmnrEnd > _maxProgram)
                    {
                        ErrorText += String.Format(rp.GetHelpStringResource("IndividualProgramValidationErrorTextSegmentGreatherThanMaxProgram") + "\n", segment, pgmnrEnd, _maxProgram);
                        pgmnrEnd = _maxProgram;
                    }
                    for (int i = 0; ok && i <= pgmnrEnd; i++)
                        selectedPrograms[i] = true;
                }
                else if (program.Length == 2 && program[1].Length == 0 && segment.EndsWith("-")) // 7-
                {
                    // N- marks N through the maximum; a start above the maximum clears IsValid.
                    ok = int.TryParse(program[0], out pgmnrStart);
                    if (pgmnrStart > _maxProgram)
                    {
                        ErrorText += String.Format(rp.GetHelpStringResource("IndividualProgramValidationErrorTextSegmentStartvalueGreather") + "\n", segment, pgmnrStart, _maxProgram);
                        IsValid = false;
                        return false;
                    }
                    else
                    {
                        for (int i = pgmnrStart; i <= _maxProgram; i++)
                            selectedPrograms[i] = true;
                    }
                }
                else
                {
                    // A-B marks A through B inclusive, and a reversed range such as 5-3 marks
                    // nothing. As in the other forms, only an oversized start invalidates; an
                    // oversized end is clamped.
                    ok = int.TryParse(program[0], out pgmnrStart);
                    ok = int.TryParse(program[1], out pgmnrEnd);
                    if (pgmnrStart > _maxProgram)
                    {
                        ErrorText += string.Format(rp.GetHelpStringResource("IndividualProgramValidationErrorTextSegmentStartvalueGreather") + "\n", segment, pgmnrStart, _maxProgram);
                        IsValid = false;
                        return false;
                    }
                    if (pgmnrEnd > _maxProgram)
                    {
                        ErrorText += string.Format(rp.GetHelpStringResource("IndividualProgramValidationErrorTextSegmentGreatherThanMaxProgram") + "\n", segment, pgmnrEnd, _maxProgram);
                        pgmnrEnd = _maxProgram;
                    }

                    for (int i = pgmnrStart; i <= pgmnrEnd; i++)
                        selectedPrograms[i] = true;
                }
            }
            // Reached whenever no early error return was taken, so true does not mean that
            // anything was marked.
            return true;
        }
    }
}
