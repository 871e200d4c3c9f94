/*
 * Loads one 9306 measurement file through the plug-in that the device manager returns for "9306",
 * with no device link, and checks each job the plug-in offers on it: parsed values, protocol file
 * content, graph, exploration control, report and CSV export. Every test writes the same small
 * file with MeasFile into its own temporary folder and reads it with Load, so every expected
 * number in the assertions comes from that file's lines. The constructor builds the app context
 * and looks up the plug-in before a test runs, and Dispose removes the folder with everything the
 * test wrote.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALSAZA.Device.DC9306.Meas;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Graph;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Measurement.Contracts;
using Xunit;

namespace DigiControl.Tests
{
    /// <summary>
    /// DIGIFORCE 9306 plug-in (025), the viewer of 9306 measurement files (no device link): the jobs
    /// through the plug-in that the device manager gives for "9306", on a small file made from the
    /// sections DC9306MeasParameter reads (BASIC, CHART, WINDOW, RESULT, CURVE).
    /// </summary>
    [Collection("DC2511 and DC9306")]   // one app context: the two classes do not run side by side
    public class DC9306Tests : IDisposable
    {
        /// <summary>
        /// A new folder name per test instance, so files written by one test never meet those of
        /// another; the "N" format gives the guid without separators.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dc9306" + Guid.NewGuid().ToString("N"));
        private readonly IBCDDevicePlugIn _plugIn;

        public DC9306Tests()
        {
            Directory.CreateDirectory(_dir);
            // DC2511Tests.Start gives the app context on this folder, and the plug-in comes from
            // its device manager by the type string "9306".
            _plugIn = DC2511Tests.Start(_dir).GetService<IBCDDeviceManager>().GetDevice("9306");
        }

        public void Dispose()
        {
            // Recursive, so subfolders created by the exports, such as Export, are removed as
            // well.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// One press-fit: time in seconds since 1980, window 1 (type 1, X 2..4 mm, Y 100..500 N) entered
        /// and left, 6 points of X/Y1.
        /// </summary>
        private string MeasFile(string name, string time = "1300000000")
        {
            // The caller's Time text is written unchanged, so a test can pass a value that is no
            // number of seconds; the name fixes the file and its extension, which decides whether
            // the file counts as a native 9306 file.
            string file = Path.Combine(_dir, name);
            File.WriteAllLines(file, new[]
            {
                "[INFO]", "IDENT=9306",
                "[BASIC]", "Time=" + time, "Program=3", "Index=17", "Component=Lagerbuchse", "Batch=Charge 7", "Remark=Einpressen",
                "Result=0", "Device=930612", "Caption=Presse 2", "UnitX=mm", "UnitY=N", "User=Tester", "Version=V2.10",
                "[CHART]", "UnitX=mm", "UnitY=N", "Param=0 0 0.001 0.1 0 0 6", "Zoom=0 10 0 2000",
                "[WINDOW]", "Window1=1 2 4 100 500 0 0 0",
                "[RESULT]", "Curve=10 1900 10 1900 0 0 10 1900", "Window1=1 0 2 150 4 420 2 150 4 420 270",
                "[CURVE]", "COUNT=1",
                "[CURVE_0]", "NR=1", "PROG=3", "RESULT=True", "RESULTY1=True", "X=0|2|4|6|8|10", "Y1=0|150|420|800|1300|1900"
            });
            return file;
        }

        private DC9306MeasParameter Load(string file)
        {
            // IsType fails the test unless the loaded object is exactly a DC9306MeasParameter, and
            // hands it back typed for the assertions.
            return Assert.IsType<DC9306MeasParameter>(_plugIn.LoadMeasFile(file));
        }

        [Fact]
        public void MeasurementFileLoadsWithItsValuesWindowAndCurve()
        {
            var meas = Load(MeasFile("Presse.txt"));
            Assert.Equal("9306", meas.Info_Ident);
            // Boxed values are compared with Equals, so each expected value must also have the
            // property's type: 3 and 17 as int, serial and station as the strings from Device= and
            // Caption=.
            Assert.Equal(new object[] { 3, 17, "930612", "Presse 2", 6 }, new object[] { meas.ProgramNo, meas.Index, meas.DeviceSerialNo, meas.DeviceStationName, meas.MeasValues });
            Assert.Equal(0, meas.Result);
            Assert.True(meas.WindowSetting01_Enabled);
            Assert.Equal(new[] { 2f, 4f, 100f, 500f }, new[] { meas.WindowSetting01_P3, meas.WindowSetting01_P4, meas.WindowSetting01_P5, meas.WindowSetting01_P6 });
            // 420 is a Y value of the RESULT line Window1, and 1900 is the largest Y of the curve.
            Assert.Equal(420f, meas.WindowResult01_AusY);
            Assert.Equal(1900f, meas.CurveResultYMaxY);
            // The CURVE_0 line is split at its pipe characters into six floats, kept in file
            // order.
            Assert.Equal(new[] { 0f, 150f, 420f, 800f, 1300f, 1900f }, meas.Curves.Single().Y1);

            // a file of the same content with another extension is no native 9306 file
            string copy = Path.Combine(_dir, "Presse.meas");
            File.Copy(Path.Combine(_dir, "Presse.txt"), copy);
            // Loading still succeeds and gives the same type; only Info_Ident is left empty for
            // the copy.
            Assert.Equal("", Load(copy).Info_Ident);
        }

        [Fact]
        public void ProtocolFileContentGivesDateProgramAndResultAndReportsABrokenOrIncompleteFile()
        {
            // The protocol content is read straight from the path, without LoadMeasFile first.
            var content = _plugIn.ReadProtocolFileContentData(MeasFile("Presse.txt"));
            Assert.True(content.IsValid);
            Assert.Equal("9306", content.DeviceTyp);
            // MeasDate is the Time value taken as seconds added to the fixed start used in this
            // line, so the expected value is built the same way rather than written out.
            Assert.Equal(new DateTime(1980, 1, 1).AddSeconds(1300000000), content.MeasDate);
            // The program number comes back as the text "3", and batch, remark and station are the
            // BASIC strings unchanged.
            Assert.Equal(new object[] { "3", true, 6, "Charge 7", "Einpressen", "Presse 2" },
                new object[] { content.MeasProgramNo, content.MeasIO, content.MeasValues, content.Batch, content.Comment, content.DeviceStationName });

            // A Time text that is not a number makes the read throw FormatException instead of
            // returning content marked invalid.
            Assert.Throws<FormatException>(() => _plugIn.ReadProtocolFileContentData(MeasFile("Zeit.txt", "14.12.2026")));

            string incomplete = Path.Combine(_dir, "Teil.txt");
            // StartsWith is case-sensitive here, so only the BASIC line Result=0 is dropped, while
            // RESULT=True and RESULTY1=True in CURVE_0 stay.
            File.WriteAllLines(incomplete, File.ReadAllLines(MeasFile("Ganz.txt")).Where(l => !l.StartsWith("Result=")));
            // Without that key the content comes back with IsValid false and an empty DeviceTyp
            // rather than as an exception.
            content = _plugIn.ReadProtocolFileContentData(incomplete);
            Assert.False(content.IsValid);
            Assert.Equal("", content.DeviceTyp);
        }

        [Fact]
        public void GraphShowsTheCurveWithItsEvaluationWindow()
        {
            var meas = Load(MeasFile("Presse.txt"));
            using (var graph = new Graph { Size = new Size(600, 400) })
            {
                // as the archive viewer takes it: the user's graph settings, then the measurement
                var context = _plugIn.AppContext;
                // Null is passed for the device, since the file is shown without any device.
                var controller = _plugIn.GetGraphController(null);
                controller.GraphModeBase = context.UserSettings.MeasurementGraphMode;
                controller.GraphZoomMainBase = context.UserSettings.MeasurementGraphZoomMain;
                controller.GraphZoomSecundaryBase = context.UserSettings.MeasurementGraphZoomSecundary;
                // Mode and both zooms are taken from the user settings and set before
                // InitControler, which then draws meas in the measured-curve context.
                controller.UseContext = EBCGGraphUseContext.measuredCurve;
                Assert.True(controller.InitControler(graph, meas));
                // One graph point per X value of the file's curve, six here.
                Assert.Equal(meas.Curves[0].X.Count, graph.GraphExt.GraphPane.CurveList[0].Points.Count);
                // The window from the file's Window1 line appears under the key "Window01"; Single
                // fails if it is missing or found twice.
                var window = graph.GraphExt.EvaluationObjectList.OfType<CBCGEvalWindow>().Single(w => w.Key == "Window01");
                Assert.True(window.Enabled);
                // The graph window keeps the WINDOW section limits, X 2 to 4 and Y 100 to 500, the
                // same values the parameter object holds.
                Assert.Equal(new[] { 2f, 4f, 100f, 500f }, new[] { window.XMin, window.XMax, window.YMin, window.YMax });
            }
        }

        [Fact]
        public void ExploreControlShowsTheGeneralAndTheWindowTab()
        {
            var meas = Load(MeasFile("Presse.txt"));
            using (var form = new Form())
            {
                // The control is placed on a shown form, as the application hosts it, before
                // UpdateModel fills its tabs.
                var explore = (UserControl)_plugIn.GetMeasDataExplorationControl(null);
                form.Controls.Add(explore);
                form.Show();
                Assert.True(((IBCMMeasurementExploreDataControl)explore).UpdateModel(meas));
                // Find searches all nested controls by name, and exactly one TabControl may carry
                // that name.
                var tabs = explore.Controls.Find("tabEvaluationObjects", true).OfType<TabControl>().Single();
                // One general tab plus one tab for the single window the file defines.
                Assert.Equal(2, tabs.TabPages.Count);
                Assert.Equal(0, tabs.TabPages[1].ImageIndex);   // the window passed
                // UpdateModel takes only a measurement of this device; any other object throws
                // NotSupportedException.
                Assert.Throws<NotSupportedException>(() => ((IBCMMeasurementExploreDataControl)explore).UpdateModel(new object()));
            }
        }

        [Fact]
        public void ReportListsTheDocumentationTheCurveKeyPointsAndTheWindow()
        {
            var meas = Load(MeasFile("Presse.txt"));
            var report = _plugIn.GetReportObjectForPrint(meas);
            // The report is flattened from main categories to subcategories to content rows to
            // single cells, and each cell's text is made a string for the searches below.
            var texts = report.MainCategories.SelectMany(m => m.SubCategories).SelectMany(s => s.Content).SelectMany(l => l)
                .Select(t => Convert.ToString(t.Text)).Where(t => t != null).ToList();
            Assert.Contains(texts, t => t.Contains("Lagerbuchse"));
            // The curve maximum 1900 must appear in one text together with the unit N from UnitY.
            Assert.Contains(texts, t => t.Contains("1900") && t.Contains("N"));
            Assert.Contains(report.MainCategories.Cast<MeldaTra.Reporting.Objects.CBCRReportMainCategory>(), m => m.Name == "main Fbew");
        }

        [Fact]
        public void MeasurementAndStatisticAreExportedAsCsv()
        {
            var meas = Load(MeasFile("Presse.txt"));
            // The Export folder is not created by the test, so the export has to create it; the
            // target name carries no extension.
            string target = Path.Combine(_dir, "Export", "Presse");
            // With 2 as fourth argument the export writes the target name plus ".csv", and the
            // text "Serie 4711" passed last ends up in that file.
            Assert.True(_plugIn.ExportMeasdata(meas, target, false, 2, false, "Pruefer", "Serie 4711"));
            string csv = File.ReadAllText(target + ".csv");
            Assert.Contains("Serie 4711", csv);
            Assert.Contains("1900", csv);

            // The statistic export writes a second CSV beside the first and carries the serial
            // 930612 from Device=.
            Assert.True(_plugIn.ExportStatisticMeasdata(meas, target + "_Statistik", false, 2));
            Assert.Contains("930612", File.ReadAllText(target + "_Statistik.csv"));
        }
    }
}
