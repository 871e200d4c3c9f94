/*
 * Tests the report exports (CSV, .xls and .xlsx) and the PDF prints. Each test builds report
 * objects, runs them through a service taken from an app context rooted in this instance's temp
 * folder, and reads the written file back. Rows reduces every format to one string per row, with
 * the non-empty cells joined by semicolons, so one expected list fits all three export formats.
 * The constructor creates the folder and Dispose deletes it with everything the exports and prints
 * wrote into it.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using System.Threading;
using DigiControl.Settings;
using DocumentFormat.OpenXml.Packaging;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using Xunit;
using X = DocumentFormat.OpenXml.Spreadsheet;

// The program is single-threaded: its factory and app context are shared and not thread-safe
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DigiControl.Tests
{
    /// <summary>
    /// The program's start as far as the exports and the graph need it: the app context with the
    /// application and user settings (defaults: no settings files in the folder given), in a test
    /// domain that an exe started (the graph controls build themselves only then).
    /// </summary>
    internal static class SettingsStart
    {
        public static DigiControlAppContext Context(string folder)
        {
            // Under a test runner there is no entry assembly, so a tiny exe with an empty Main is
            // emitted into the folder, run in this domain and then deleted; later calls skip this
            // while an entry assembly is present.
            if (Assembly.GetEntryAssembly() == null)
            {
                var name = new AssemblyName("GraphTestStart");
                var builder = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, folder);
                // The module's file name matches the name passed to Save, so the saved exe holds
                // the Start type.
                var type = builder.DefineDynamicModule(name.Name, name.Name + ".exe").DefineType("Start");
                var main = type.DefineMethod("Main", MethodAttributes.Static | MethodAttributes.Public, typeof(void), Type.EmptyTypes);
                // Main only returns, so running the exe has no effect beyond starting from an exe.
                main.GetILGenerator().Emit(OpCodes.Ret);
                type.CreateType();
                // ExecuteAssembly needs an entry point, so it is set before the assembly is saved.
                builder.SetEntryPoint(main);
                builder.Save(name.Name + ".exe");
                AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(folder, name.Name + ".exe"));
                File.Delete(Path.Combine(folder, name.Name + ".exe"));
            }
            // The context is fetched first; the start path and both settings objects are then set
            // on it, all pointing into the folder.
            var context = ProgramStart.Context();
            context.CurrentStartAppPath = folder;
            context.ApplicationSettings = ApplicationSettings.LoadSettings(Path.Combine(folder, "ApplicationSettings.ini"));
            context.UserSettings = UserSettings.LoadSettings(Path.Combine(folder, "UserSettings.ini"));
            return context;
        }
    }

    public class ReportingTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so the GUID gives each test its own empty
        /// folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "rep" + Guid.NewGuid().ToString("N"));

        public ReportingTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // The delete is recursive because exports and prints create subfolders such as "pdf"
            // and "Data".
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// A statistic log as the device parts build it: header block, then the table with two
        /// header rows and one value row.
        /// </summary>
        private static CBCRReportObject Statistic(string serial, string result)
        {
            var report = new CBCRReportObject();
            var main = report.MainCategories.Add("Protocol");
            // The header block carries the serial, which decides in the statistic test whether a
            // log is appended to or a new file is started.
            var header = main.SubCategories.Add("Statistic", true);
            header.Content.Add(new CBCRReportLine(new object[] { "Serial", serial }, true, CBCRReportLine.LineStyle.TableContent));
            var table = main.SubCategories.Add("", true);
            table.Content.Add(new CBCRReportLine(new object[] { "Values", "" }, true, CBCRReportLine.LineStyle.TableCategory));
            table.Content.Add(new CBCRReportLine(new object[] { "Time", "Result" }, true, CBCRReportLine.LineStyle.TableHeader));
            // Only the value row passes false where the other rows pass true; in the statistic
            // test the rows before it appear once per file and each export adds another value row.
            table.Content.Add(new CBCRReportLine(new object[] { "10:00", result }, false, CBCRReportLine.LineStyle.TableValues));
            return report;
        }

        private IBCRExport Exporter(string service, CBCRReportObject report)
        {
            // Every call builds a fresh context and looks the exporter up by service name, and
            // InitializeReport must succeed before Export or ExportStatistic is called.
            var exporter = SettingsStart.Context(_dir).GetService<IBCRExport>(service);
            Assert.True(exporter.InitializeReport(null, report, null));
            return exporter;
        }

        /// <summary>
        /// The non-empty cells of a written file, row by row.
        /// </summary>
        private static List<string> Rows(string file)
        {
            // CSV is read as ISO-8859-1 and only leading and trailing semicolons are trimmed, so
            // empty cells inside a row keep their slot (for example "Force;;kN").
            if (file.EndsWith(".csv"))
                return File.ReadAllLines(file, Encoding.GetEncoding("ISO-8859-1")).Select(l => l.Trim(';')).Where(l => l != "").ToList();
            // Any file that is not CSV, .xls included, is opened as an OpenXML spreadsheet
            // package.
            using (var document = SpreadsheetDocument.Open(file, false))
            {
                // The shared string table may be absent, in which case the list is null; a cell
                // typed SharedString holds an index into that list.
                var shared = document.WorkbookPart.SharedStringTablePart?.SharedStringTable.Elements<X.SharedStringItem>().Select(s => s.InnerText).ToList();
                // Only the first worksheet is read, and empty cells are dropped inside each row as
                // well, unlike CSV where only empty cells at the row ends are trimmed.
                return document.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<X.Row>()
                    .Select(r => string.Join(";", r.Elements<X.Cell>().Select(c => c.DataType?.Value == X.CellValues.SharedString ? shared[int.Parse(c.InnerText)] : c.InnerText).Where(t => t != "")))
                    .Where(l => l != "").ToList();
            }
        }

        /// <summary>
        /// The expected number text differs per format: CSV writes "1,5" even with the invariant
        /// culture set below, while both spreadsheet formats give "1.5".
        /// </summary>
        [Theory]
        [InlineData("ExportCsv", "csv", "1,5")]
        [InlineData("ExportExcel97", "xls", "1.5")]
        [InlineData("ExportExcelOpenXml", "xlsx", "1.5")]
        public void ExportWritesTheReportsCellsAndReplacesAnOldFile(string service, string extension, string value)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The thread culture is forced to invariant for the export and restored in finally, so
            // other tests keep their culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var report = new CBCRReportObject();
                var details = report.MainCategories.Add("Protocol").SubCategories.Add("Details");
                details.Content.Add(new CBCRReportLine("File", "a.meas"));
                details.Content.Add(new CBCRReportLine("Value", 1.5f));
                string file = Path.Combine(_dir, "protocol." + extension);
                // The file already exists, so the assertion below also shows that "old" was
                // replaced, not appended to.
                File.WriteAllText(file, "old");     // the operator agreed to overwrite it

                Assert.True(Exporter(service, report).Export(file));
                // Only the subcategory title "Details" becomes a row; the main category "Protocol"
                // does not, and the title is followed by one row per line.
                Assert.Equal(new[] { "Details", "File;a.meas", "Value;" + value }, Rows(file));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Excel97ExportWritesACounterAboveTheSignedIntegerRange()
        {
            var report = new CBCRReportObject();
            // 3000000000 is larger than int.MaxValue (2147483647), and the cell must still hold
            // the exact value.
            report.MainCategories.Add("Protocol").SubCategories.Add("Details").Content.Add(new CBCRReportLine("Cycles", 3000000000u));
            string file = Path.Combine(_dir, "protocol.xls");

            Assert.True(Exporter("ExportExcel97", report).Export(file));
            Assert.Equal(new[] { "Details", "Cycles;3000000000" }, Rows(file));
        }

        [Fact]
        public void CsvExportKeepsTheCellsAfterAnEmptyCellInTheirColumns()
        {
            var report = new CBCRReportObject();
            // The null middle cell must keep its column, so "kN" stays in the third column.
            report.MainCategories.Add("Protocol").SubCategories.Add("Details").Content.Add(new CBCRReportLine("Force", null, "kN"));
            string file = Path.Combine(_dir, "protocol.csv");

            Assert.True(Exporter("ExportCsv", report).Export(file));
            Assert.Equal(new[] { "Details", "Force;;kN" }, Rows(file));
        }

        /// <summary>
        /// Trace: serial 123 creates the log with "*" removed, the second 123 report adds only its
        /// value row "10:00;NIO", and serial 124 has a different header, so it starts the "#1"
        /// file; "#2" is never created.
        /// </summary>
        [Theory]
        [InlineData("ExportCsv", "csv")]
        [InlineData("ExportExcel97", "xls")]
        [InlineData("ExportExcelOpenXml", "xlsx")]
        public void StatisticAppendsToTheFileWithTheSameHeaderElseStartsTheNextNumberedFile(string service, string extension)
        {
            // as the measurement modes name the log: the "*" stands for the file number
            string log = Path.Combine(_dir, "123 - Prog - 4*." + extension);
            Assert.True(Exporter(service, Statistic("123", "IO")).ExportStatistic(log));
            Assert.True(Exporter(service, Statistic("123", "NIO")).ExportStatistic(log));
            Assert.True(Exporter(service, Statistic("124", "IO")).ExportStatistic(log));

            var header = new[] { "Statistic", "Serial;123", "Values", "Time;Result" };
            Assert.Equal(header.Concat(new[] { "10:00;IO", "10:00;NIO" }), Rows(log.Replace("*", "")));
            Assert.Equal(new[] { "Statistic", "Serial;124", "Values", "Time;Result", "10:00;IO" }, Rows(log.Replace("*", "#1")));
            Assert.False(File.Exists(log.Replace("*", "#2")));
        }

        [Fact]
        public void DeviceParameterReportIsWrittenToThePdfFileWithoutADialog()
        {
            // Without an installed printer the test fails rather than being skipped.
            var printers = PrinterSettings.InstalledPrinters;
            Assert.True(printers.Count > 0, "List & Label prints only where a printer is installed");
            var context = SettingsStart.Context(_dir);
            // The first installed printer is set so the print has a printer to use.
            context.UserSettings.PrinterName = printers[0];
            var report = new CBCRReportObject { HeaderTypString = "DC9307" };
            report.MainCategories.Add("Parameter").SubCategories.Add("Program 1").Content.Add(new CBCRReportLine("Name", "Test"));
            string pdf = Path.Combine(_dir, "pdf", "parameter.pdf");

            // as the measurement modes save a protocol as PDF (the device print tests take the dialog's way):
            // the file named in the options, its folder made, no target dialog
            var print = context.GetService<IBCRReportDeviceParameter>();
            // The target sits in a "pdf" subfolder that does not exist yet, so Print must create
            // it.
            Assert.True(print.InitializeReport(null, report, new CBCPReportOptions { PdfTargetExportFilename = pdf }));
            Assert.True(print.Print());
            // The check searches the raw PDF text for the subcategory name.
            Assert.Contains("Program 1", File.ReadAllText(pdf));
        }

        [Fact]
        public void APrintWithTheOptionsDialogAfterAQuietPdfExportLeavesThatPdfAlone()
        {
            var printers = PrinterSettings.InstalledPrinters;
            Assert.True(printers.Count > 0, "List & Label prints only where a printer is installed");
            var context = SettingsStart.Context(_dir);
            context.UserSettings.PrinterName = printers[0];
            // The destination stored in the user settings is PDF.
            context.UserSettings.ReportDestination = "PDF";     // the target last taken in the options dialog
            Func<string, List<CBCRReportObject>> protocol = part =>
            {
                var report = new CBCRReportObject { HeaderTypString = "DC9307" };
                report.MainCategories.Add("Protocol").SubCategories.Add(part).Content.Add(new CBCRReportLine("Result", "IO"));
                return new List<CBCRReportObject> { report };
            };
            // the measurement mode's protocol PDF of a part, then the laboratory's print
            string pdf = Path.Combine(_dir, "Data", "part1.pdf");
            var export = context.GetService<IBCRReportMeasProtocol>();
            Assert.True(export.InitializeReport(null, protocol("Part 1"), new CBCPReportOptions { PdfTargetExportFilename = pdf }));
            // The first print writes the part 1 protocol to the file named in its options; its
            // content is kept to compare with after the second print.
            Assert.True(export.Print());
            string written = File.ReadAllText(pdf);
            string temp = Environment.GetEnvironmentVariable("Temp");
            // Temp is redirected to the test folder, where the second print's output is looked for
            // at the end, and restored in finally.
            Environment.SetEnvironmentVariable("Temp", _dir);
            try
            {
                var print = context.GetService<IBCRReportMeasProtocol>();
                // Empty options: no PDF target file name is given.
                Assert.True(print.InitializeReport(null, protocol("Part 2"), new CBCPReportOptions()));
                Assert.True(print.Print());
            }
            finally
            {
                Environment.SetEnvironmentVariable("Temp", temp);
            }
            // The earlier PDF must be unchanged, so the second print did not reuse the first
            // print's target file.
            Assert.Equal(written, File.ReadAllText(pdf));
            Assert.Contains("Part 2", File.ReadAllText(Path.Combine(_dir, "LL12MeasProtocol.pdf")));
        }
    }
}
