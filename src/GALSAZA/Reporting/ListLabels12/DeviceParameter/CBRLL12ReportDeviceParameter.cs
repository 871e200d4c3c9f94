/*
 * Flattens one report object into a flat list of string-keyed records and feeds them to List &
 * Label one record at a time. Each subcategory gets one header record, followed by one record per
 * content line. InitializeReport builds the list and sets the layout file name and dialog title
 * before the base initialization runs. While printing, LlDefineFields hands out the record at
 * CurentPrintRow and advances it, and LlDefineVariables supplies header strings from the stored
 * report object. InitializeReport must run before both callbacks, since they read PrintData and
 * ObjectToReport.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using GALSAZA.Reporting.ListLabels12.Base;

namespace GALSAZA.Reporting.ListLabels12.DeviceParameter
{
    /// <summary>
    ///     List &amp; Label device parameter report implementation.
    /// </summary>
    internal class CBRLL12ReportDeviceParameter : CPRLLPrintBase, IBCRReportDeviceParameter
    {
        /// <summary>
        ///     Gets or sets the print data.
        /// </summary>
        /// <value>The print data.</value>
        protected virtual CBRLL12ReportDataList PrintData { get; set; }

        /// <summary>
        ///     Gets or sets the curent print row.
        /// </summary>
        /// <value>The curent print row.</value>
        protected virtual int CurentPrintRow { get; set; }

        /// <summary>
        ///     Gets or sets the maximum print row.
        /// </summary>
        /// <value>The maximum print row.</value>
        protected virtual int MaxPrintRow { get; set; }

        /// <summary>
        ///     Gets or sets the object to report.
        /// </summary>
        /// <value>The object to report.</value>
        protected virtual CBCRReportObject ObjectToReport { get; set; }

        /// <summary>
        /// Walks every main category in order and collects its records; this list order is the
        /// print order, since LlDefineFields hands records out by index. An object with no main
        /// categories yields an empty list.
        /// </summary>
        private CBRLL12ReportDataList CreatePrintDataList(CBCRReportObject objectToReport)
        {
            var prnList = new CBRLL12ReportDataList();
            foreach (var mainCat in objectToReport.MainCategories)
            {
                AddMainCategories(prnList, mainCat);
            }
            return prnList;
        }

        /// <summary>
        /// Each subcategory is delegated with its main category, so every record carries both
        /// names.
        /// </summary>
        private void AddMainCategories(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory)
        {
            foreach (CBCRReportSubCategory subCat in mainCategory.SubCategories)
            {
                AddSubCategories(prnList, mainCategory, subCat);
            }
        }

        /// <summary>
        /// Adds one header record for the subcategory, then one record per content line right after
        /// it, so a subcategory's lines always follow its header.
        /// </summary>
        private void AddSubCategories(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory,
                                      CBCRReportSubCategory subCategory)
        {
            //WrapSub
            var prnDic = new CBRLL12ReportDataDictonary
                             {
                                 {"Page", 0},
                                 {"Layout", "Regular"},
                                 {"MainCategory", mainCategory.Name},
                                 {"SubCategory", subCategory.Name}
                             };
            // Subcategory texts are numbered from 01 with a two-digit suffix, e.g. three texts
            // give SubCatText01, SubCatText02 and SubCatText03; the rising counter keeps Add from
            // meeting a duplicate key.
            var itemNr = 1;
            foreach (CBCRReportText subText in subCategory.SubCategoryTexte)
            {
                prnDic.Add(string.Format("SubCatText{00}", itemNr.ToString("00")), subText.Text);
                itemNr++;
            }
            // Replaces the initial "Regular" layout with a name built from the text count plus
            // one, e.g. three texts give "SubCategory4" and no texts give "SubCategory1".
            prnDic["Layout"] = string.Format("SubCategory{0}", subCategory.SubCategoryTexte.Count + 1);
            prnList.Add(prnDic);

            AddContents(prnList, mainCategory, subCategory);
        }

        private void AddContents(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory,
                                 CBCRReportSubCategory subCategory)
        {
            // Each content line becomes its own record, with the same Page, MainCategory and
            // SubCategory entries as the header record.
            foreach (CBCRReportLine contLine in subCategory.Content)
            {
                //WrapCont
                var prnDic = new CBRLL12ReportDataDictonary
                                 {
                                     {"Page", 0},
                                     {"Layout", "Regular"},
                                     {"MainCategory", mainCategory.Name},
                                     {"SubCategory", subCategory.Name}
                                 };
                var itemNr = 1;
                // Every text of the line is added, null ones included, numbered Text01, Text02 and
                // so on.
                foreach (CBCRReportText contText in contLine)
                {
                    prnDic.Add(string.Format("Text{00}", itemNr.ToString("00")), contText.Text);
                    itemNr++;
                }
                // The layout name is the line's item count, e.g. a line of four texts gives
                // "Text4".
                prnDic["Layout"] = string.Format("Text{0}", contLine.Count);
                prnList.Add(prnDic);
            }
        }

        #region IBCRReportDeviceParameter Members

        /// <summary>
        ///     Initializes the report.
        /// </summary>
        /// <param name="caller">The caller.</param>
        /// <param name="objectToReport">The object to report.</param>
        /// <param name="prnOption">The PRN option.</param>
        /// <returns></returns>
        public bool InitializeReport(Control caller, CBCRReportObject objectToReport, CBCPReportOptions prnOption)
        {
            // Kept for LlDefineVariables, which reads the header strings from it later.
            ObjectToReport = objectToReport;

            RepOptions = prnOption;

            // The whole record list is built once here; LlDefineFields only indexes into it.
            PrintData = CreatePrintDataList(objectToReport);

            Caller = caller;
            RepFileName = @"DeviceParameter.lst";
            RepDialogTitel = ResourcesProvider.GetStringResource("MAIN_FileParameterPrint");
            InitDruckBase(false);
            return true;
        }

        #endregion

        /// <summary>
        /// Method to define the required fields in List &amp; Label
        /// </summary>
        protected override void LlDefineFields(object sender, combit.ListLabel12.DefineElementsEventArgs e)
        {
                // While printing, each call supplies the record at CurentPrintRow and moves on by
                // one; once the row reaches the count, IsLastRecord is set instead of adding
                // fields.
                if (Ll.Core.IsPrinting)
                {
                    // Progress is the share of records already handed out, e.g. row 5 of 20 gives
                    // 25.
                    e.ProgressPercent = (int)((float)this.CurentPrintRow /
                                              (float)this.PrintData.Count * 100);
                    if (this.CurentPrintRow < this.PrintData.Count)
                    {
                        Ll.Fields.AddFromDictionary(this.PrintData[this.CurentPrintRow]);
                        this.CurentPrintRow++;
                    }
                    else
                        e.IsLastRecord = true;
                }
                else
                {
                    // Outside printing, one fixed record of sample values is supplied instead, its
                    // keys matching those the print records use, with four subcategory texts and
                    // four line texts.
                    var prnDic = new CBRLL12ReportDataDictonary
                                     {
                                         {"Page", 0},
                                         {"Layout", "SubCategory1"},
                                         {"MainCategory", "Main"},
                                         {"SubCategory", "Sub"},
                                         {"SubCatText01", "SubTx1"},
                                         {"SubCatText02", "SubTx2"},
                                         {"SubCatText03", "SubTx3"},
                                         {"SubCatText04", "SubTx4"},
                                         {"Text01", "ValTx1"},
                                         {"Text02", "ValTx2"},
                                         {"Text03", "ValTx3"},
                                         {"Text04", "ValTx4"}
                                     };
                    Ll.Fields.AddFromDictionary(prnDic);
                }
        }

        /// <summary>
        /// Method to define the variables in List &amp; Label.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LlDefineVariables(object sender, combit.ListLabel12.DefineElementsEventArgs e)
        {
            // Base variables come first, then four header strings from the report object stored by
            // InitializeReport.
            DefineBaseVariables();
            Ll.Variables.Add("T_HEADER", ObjectToReport.HeaderTypString);
            Ll.Variables.Add("T_FILE_NAME", ObjectToReport.HeaderSourceString);
            Ll.Variables.Add("T_USER_NAME", ObjectToReport.HeaderUserString);
            Ll.Variables.Add("T_COMPANY_NAME", ObjectToReport.HeaderCompanyString);
        }
    }

    //Verweis auf Reporttabelle zum Drucken
    internal class CBRLL12ReportDataList : List<CBRLL12ReportDataDictonary>
    {
    }

    //Ein Datensatz (Datenzeile)
    internal class CBRLL12ReportDataDictonary : Dictionary<string, object>
    {
    }
}
