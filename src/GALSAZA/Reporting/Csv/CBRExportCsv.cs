/*
 * Writes the report's categories as delimited text, in ISO-8859-1, using the configured column
 * separator. Export replaces the target file, while ExportStatistic appends to a log. In append
 * mode the header rows of the report are checked against the top of the existing file, and on a
 * mismatch the code retries with the next numbered file name. The header block is written only
 * when the chosen file is new.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Factory;
using MeldaTra.Reporting.Objects;
using System.IO;


namespace GALSAZA.Reporting.Csv
{
    public class CBRExportCsv : CBCRExportBase
    {
        #region Public Methods 
        public override bool Export(string fileName)
        {

            return ExportInternal(fileName, false);
        }
        public override bool ExportStatistic(string fileName)
        {
            return ExportInternal(fileName, true);
        }
        /// <summary>
        /// When appendData is set and the name contains "*", each header cell is checked against
        /// the existing file; any mismatch jumps back to tryAgain with the next file name.
        /// </summary>
        private bool ExportInternal(string fileName, bool appendData)
        {
            // Starts at -1 so the first pass through tryAgain raises it to 0, which maps to the
            // name without a number.
            int nbExport = -1;
            string fileNameExport = fileName.Replace("*", "");
            bool firstExport = false;
            StreamReader file = null;

            // Every retry rebuilds both buffers and the cached file rows, so nothing from the
            // rejected file carries over.
            tryAgain:
            StringBuilder sbHead = new StringBuilder();
            StringBuilder sbPosition = new StringBuilder();

            //Vérification du fichier existant
            List<string[]> aTabFilePosition = new List<string[]>();
            // A file that does not exist yet counts as a first export and so gets the header
            // written.
            firstExport = true;
            if (appendData)
            {
                // For "stats*.csv" the attempts go "stats.csv", "stats#1.csv", "stats#2.csv" and
                // so on until a file matches or does not exist.
                if ((++nbExport) > 0)
                    fileNameExport = fileName.Replace("*", string.Format("#{0}", nbExport));
                else
                    fileNameExport = fileName.Replace("*", "");
                if (File.Exists(fileNameExport))
                {
                    file = new StreamReader(fileNameExport, Encoding.GetEncoding("ISO-8859-1"));

                    int cpt = 0;
                    while (!file.EndOfStream && cpt < 25)
                    {
                        string sline = file.ReadLine();
                        aTabFilePosition.Add(sline.Split((char)AppContext.ApplicationSettings.CSVColumnSeparator));
                        ++cpt;
                    }
                    file.Close();
                    firstExport = false;
                }
            }

            // cLine and cCol index the cached rows; cLine advances once per subcategory name and
            // once per report line.
            int cLine = 0;
            int cCol = 0;

            foreach (CBCRReportMainCategory mainCategory in ReportObject.MainCategories)
            {
                foreach (CBCRReportSubCategory subCategory in mainCategory.SubCategories)
                {
                    // A cell fails if its row or column is absent from the cached file, or if it
                    // holds a different non-empty value; an empty cached cell is accepted.
                    if (appendData && !firstExport && subCategory.CheckIsEqual && fileName.Contains("*"))
                        if (!(cLine + 1 <= aTabFilePosition.Count && cCol + 1 <= aTabFilePosition[cLine].Length)
                            || (!string.IsNullOrEmpty(aTabFilePosition[cLine][cCol]) && !(aTabFilePosition[cLine][cCol].Equals(subCategory.Name))))
                            goto tryAgain;

                    // In append mode, subcategory names join the header block so that the appended
                    // data holds only value rows.
                    if (appendData)
                        sbHead.AppendLine(subCategory.Name);
                    else
                        sbPosition.AppendLine(subCategory.Name);

                    cCol = 0;
                    ++cLine;

                    foreach (CBCRReportLine reportLine in subCategory.Content)
                    {
                        foreach (CBCRReportText reportText in reportLine)
                        {
                            // A null cell is given the string type so that it falls through to the
                            // default case.
                            Type rValueCell;
                            if (reportText.Text != null) rValueCell = reportText.Text.GetType();
                            else rValueCell = "".GetType();

                            // Without "*" in the name there is nothing to retry with, so no check
                            // is made and data is appended to the same file.
                            if (appendData && !firstExport && reportLine.CheckIsEqual && fileName.Contains("*"))
                                if (!(cLine + 1 <= aTabFilePosition.Count && cCol + 1 <= aTabFilePosition[cLine].Length)
                                    || (!string.IsNullOrEmpty(aTabFilePosition[cLine][cCol]) && !(aTabFilePosition[cLine][cCol].Equals(Convert.ToString(reportText.Text)))))
                                    goto tryAgain;

                            // Header lines go only into sbHead, and only for a new file; the
                            // columns are still counted so the positions of later lines stay
                            // aligned.
                            if (reportLine.CheckIsEqual)
                            {
                                if (firstExport)
                                {
                                    sbHead.Append(reportText.Text);
                                    sbHead.Append((char)AppContext.ApplicationSettings.CSVColumnSeparator);
                                }
                            }
                            else
                            {
                                switch (rValueCell.Name)
                                {
                                    case "DateTime":
                                        sbPosition.Append(reportText.Text.ToString());
                                        break;
                                    case "Single":
                                        // Only floats get the configured decimal separator, in
                                        // place of the invariant point. DateTime and UInt32 values
                                        // are written with their default ToString.
                                        sbPosition.Append(((float)reportText.Text).ToString(System.Globalization.CultureInfo.InvariantCulture).Replace('.', (char)AppContext.ApplicationSettings.CSVCommaSeparator));
                                        break;
                                    case "UInt32":
                                        sbPosition.Append(reportText.Text.ToString());
                                        break;
                                    default:
                                        // A null cell is written empty but keeps its separator,
                                        // so the cells after it stay in their columns.
                                        if (reportText.Text != null)
                                            sbPosition.Append(reportText.Text.ToString());
                                        break;
                                }
                                sbPosition.Append((char)AppContext.ApplicationSettings.CSVColumnSeparator);
                            }
                            ++cCol;
                        }
                        // The line break goes into whichever buffer the line belongs to, even when
                        // a header line wrote no cells.
                        cCol = 0;
                        ++cLine;
                        if (reportLine.CheckIsEqual)
                            sbHead.AppendLine();
                        else
                            sbPosition.AppendLine();
                    }
                }
            }

            // Export writes a new file; only the statistic log is appended to.
            if (!appendData)
                File.Delete(fileNameExport);
            // The header block always comes before the data block, so a new file starts with its
            // column titles.
            if (firstExport)
                File.AppendAllText(fileNameExport, sbHead.ToString(), Encoding.GetEncoding("ISO-8859-1"));
            File.AppendAllText(fileNameExport, sbPosition.ToString(), Encoding.GetEncoding("ISO-8859-1"));
            return true;
        }
        #endregion
    }
}
