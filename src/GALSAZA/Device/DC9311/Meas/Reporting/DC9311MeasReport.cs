/*
 * Turns DC9311 measurement protocols into report objects for the reporting system and prints them.
 * Print loads each file through LoadMeasData and GetReportdata, passes the resulting list to the
 * IBCRReportMeasProtocol service, prints once, then disposes the service and the objects.
 * GetReportdata builds one report object from one protocol: a curve picture saved as a temporary
 * GIF, a device header, an optional order sheet, curve data, free values, and sections for up to
 * three windows, two trapezoid windows, two thresholds and one envelope. Each section is a set of
 * rows whose LineMode codes select the layout. GetReportdataCurveList instead collects the curves
 * of several protocols into one shared graph, with one summary row per protocol.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Graph;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Resources;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Utilities.File;
using GALSAZA.Device.DC9311.Converter;
using GALSAZA.Device.DC9311.Graphen;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Parameter.DataTyps;

using ZedGraph;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace GALSAZA.Device.DC9311.Meas.Reporting
{
	// Diese Klasse stellt die Ausgabe der MP in einem Formular bereit
	public class DC9311MeasReport : CBCFServiceBase
	{
		/// <summary>
		/// Application context taken from GlobalFactory once, in the constructor. Every service,
		/// user setting and application setting in this class is read through it, so an instance
		/// keeps using whichever context was current when it was built.
		/// </summary>
		private IBCFAppContext _appContext;

		/// <summary>
		/// Named LineMode codes for report rows. GetReportdata uses some of these through casts and
		/// the same numbers as literals elsewhere: 50 is SpacerRow, 52 DetailRow, 61
		/// WindowFirstRow, 94 ContinuationRow and 97 TitleRow. Changing a value here does not
		/// change the literal uses. The codes 10, 11, 99 and 9999 used in this class have no member
		/// here.
		/// </summary>
		private enum eLineMode
		{
			SpareRow44 = 44,
			SpareRow46 = 46,
			SpareRow47 = 47,

			SpacerRow = 50,
			DetailRow = 52,
			SpareRow55 = 55,

			SpareRow57 = 57,
			SpareRow58 = 58,

			/// <summary>
			/// Window sections add their rows in the order 61, 62, 65, 68, 67, 64, so the First to
			/// Seventh names do not follow the order of the rows in the output.
			/// </summary>
			WindowFirstRow = 61,
			WindowSecondRow = 62,

			WindowThirdRow = 63,

			WindowFourthRow = 64,
			WindowFifthRow = 65,
			WindowSixthRow = 67,
			WindowSeventhRow = 68,

			/// <summary>
			/// The trapezoid section uses these two members. The trapezoid and envelope Y result
			/// rows also use 72, written as a literal.
			/// </summary>
			TrapezWindowFirstRow = 71,
			TrapezWindowSecondRow = 72,

			/// <summary>
			/// Curve data table: 98 is the column header row, 81 holds icon and X-value pairs, 82
			/// the matching Y values, and 80 closes the table.
			/// </summary>
			CurveEndRow = 80,
			CurveImageRow = 81,
			CurveValueRow = 82,

			ContinuationRow = 94,
			TitleRow = 97,
			CurveHeaderRow = 98,
		}

		/// <summary>
		/// Only stores the current application context. Services are resolved on each call, not
		/// here.
		/// </summary>
		public DC9311MeasReport()
		 : base()
		{
			// Lokale Kopie des Applicationcontexts
			_appContext = GlobalFactory.CurrentAppContext;

		}

		// Laden der Parameter
		public DC9311MeasParameter LoadMeasData(string filePath)
		{
			// Resolves the persistence provider on every call and loads the file typed as
			// DC9311MeasParameter. UdapteAllUnits runs before the return, so callers receive a
			// protocol whose units are already refreshed.
			IBCPPersistenceProvider ffp = _appContext.GetService<IBCPPersistenceProvider>();
			
			// Parameter laden
			DC9311MeasParameter mp = ffp.Load<DC9311MeasParameter>(filePath);
			
			// Daten aktualisieren...
			mp.UdapteAllUnits();
			
			return mp;
		}


		// Daten drucken
		public bool Print(Control caller, bool designer, string pathfilename)
		{
			// Single-file overload. It wraps the path in a one-element array so both overloads
			// share the same load, print and dispose sequence.
			return Print(caller, designer, new string[] { pathfilename });
		}

		/// <summary>
		/// Builds one report object per path, in array order, through GetReportdata(string). It
		/// then initializes the report service with the whole list and prints once, so several
		/// files go into a single print job. designer becomes IsDesign in the options. An empty
		/// array still initializes and prints with an empty list. The method returns true whenever
		/// no exception escapes.
		/// </summary>
		public bool Print(Control caller, bool designer, string[] pathfilename)
		{
			// ReportingController laden
			IBCRReportMeasProtocol BCirep = _appContext.GetService<IBCRReportMeasProtocol>();
			
			// Eigenschaften festlegen
			CBCPReportOptions BCirepo = new CBCPReportOptions
			{
				IsDesign = designer
			};
			
			// Daten laden
			List<CBCRReportObject> repobjlist = new List<CBCRReportObject>();
			// Files are loaded and converted one after another. An exception from any file leaves
			// the loop before the service is initialized, so nothing is printed.
			foreach (string p in pathfilename)
			{
				// Daten laden und neu erstellen...
				CBCRReportObject repobj = GetReportdata(p);
				
				// Daten an die Liste anhängen
				repobjlist.Add(repobj);
				
				// Each report object is added to the list and disposed only after the report has
				// been printed.
			}
			
			// Report aktualisieren
			BCirep.InitializeReport(caller, repobjlist, BCirepo);
			
			// Report drucken
			BCirep.Print();
			
			// Report bereinigen
			BCirep.Dispose();
			
			// The service is disposed before the objects it was given. Both steps run only after
			// Print has returned.
			foreach (CBCRReportObject ro in repobjlist)
				ro.Dispose();
			
			BCirepo = null;
			
			repobjlist.Clear();
			repobjlist = null;
			
			return true;
		}

		// Diese Funktion nimmt vorhandene MessKurven oder Grenzkurven auf und gibt diese aufbereitet an das Raportierungsystem weiter
		public CBCRReportObject GetReportdataCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
		{
			// Graph erstellen
			ZedGraphExt zdgr = new ZedGraphExt();

			// Daten in Report wandeln...
			CBCRReportObject repobj = reportObject;
			// Calls can be chained. Passing null builds a new object with a graph and a column
			// header row. Passing the returned object together with another protocol adds one more
			// data row and that protocol's curves to the same graph. createHeader is set only in
			// the null case and decides whether the header row is written.
			bool createHeader = false;
		
			// Titel
			if (repobj == null)
				repobj = new CBCRReportObject();
			// Daten holen
			DC9311MeasParameter mp = sourceProtocol as DC9311MeasParameter;
			
			// Daten holen
			if (mp == null) return null;
		
			// Daten
			repobj.HeaderTypString = Properties.Resources.REP_MeasurementProtocol;
			// The header strings are overwritten on every call, including chained calls. A
			// protocol that is not a DC9311MeasParameter returns null before anything is touched,
			// even when a report object was passed in.
			repobj.HeaderUserString = _appContext.ApplicationSettings.CurrentUsername;
			repobj.HeaderCompanyString = _appContext.ApplicationSettings.Company;
			
			// Daten aktualisieren...
			mp.UdapteAllUnits();
		
			// Graph laden
			if (mp.Curves != null)
			{
				// Hinzufügen
				CBCRReportMainCategory mca;
				CBCRReportSubCategory sca;
				CBCRReportLine lna;

				// A new graph is built only for a fresh report object. It starts from the user's
				// measurement graph mode and zoom settings and the export use context, and
				// InitControler fills it from this first protocol.
				if (reportObject == null)
				{	
					createHeader = true;

					Graph graph = new Graph();
					
					// The controller is initialised with the graph and the protocol before the
					// settings updates below. graph.GraphExt is read only after those updates.
					DC9311GraphController gc = _appContext.GetService<DC9311GraphController>();
					
					// Voreinstellungen des Applicationsetting in die Basiseinstellung laden...
					gc.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
					gc.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
					gc.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;

					gc.UseContext = EBCGGraphUseContext.Exportsystem;

					// Daten laden und Kurven setzen...
					gc.InitControler(graph, mp);

					// Standarteinstellung laden...
					graph.UpdateSettings();
					graph.UpdateVisualStylesSettings();

					// The ZedGraphExt created at the top of the method is replaced here by the one
					// belonging to the new Graph.
					zdgr = graph.GraphExt;
					zdgr.UpdateVisualStyles();
				}
				else if (reportObject.Graph != null && reportObject.Graph[0] != null)
				{
					// For chained calls, the first graph of the passed object is reused, so the
					// curves of all protocols accumulate in it. If the passed object has no graph,
					// or its first entry is null, the fresh ZedGraphExt created at the method
					// start is used instead.
					zdgr = reportObject.Graph[0];
				}
				
				// Reinigen und neue Reinsetzen...
				foreach (CBCPCurveDataXY1Y2 bpmc in mp.Curves)
					bpmc.Activ = true;
				
				// All curves are flagged active before they are added, whatever state they had
				// when stored.
				zdgr?.AddCurves(mp.Curves);
				zdgr?.UpdateVisualStyles();
				
				// Header row with LineMode 11 and four columns: date, color (a blank when the
				// multicolor print option is off), result and file name. An empty line follows it.
				if (createHeader)
				{
					// Kopf String
					mca = repobj.MainCategories.Add("Kopf");
					sca = mca.SubCategories.Add("Kopf");
					lna = sca.Content.Add();
					lna.LineMode = 11;
					lna.Add(Properties.Resources.Date);
					lna.Add(_appContext.UserSettings.ExportPrintCurveCharOptionMulticolor ? Properties.Resources.Color : " ");
					lna.Add(Properties.Resources.Result);
					lna.Add(Properties.Resources.Filename);
					lna = sca.Content.Add();
				}

				// Each call adds its own data category with one LineMode 10 row matching the four
				// header columns. The color column is always a blank here. The file name is
				// shortened by GetLimitedPath with limit 120. A protocol without curves adds no
				// row at all.
				mca = repobj.MainCategories.Add("Daten");
				
				// Info's
				sca = mca.SubCategories.Add("Daten");
				
				// Datenportion
				lna = sca.Content.Add();
				lna.LineMode = 10;
				lna.Add(mp.Info_Date.ToString());
				lna.Add(" ");
				lna.Add(mp.MeasResult);
				lna.Add(CBCUFilePaths.GetLimitedPath(mp.Filename, 120));
				
				lna = sca.Content.Add();
			}
			
			// The graph is refreshed after the curves are added. The object's Graph is then
			// replaced by a one-element array holding only this graph.
			zdgr.Update();
			
			// Graph setzen
			repobj.Graph = new ZedGraphExt[] { zdgr };
			
			return repobj;
		}
		
		/// <summary>
		/// Loads the file through LoadMeasData and converts it. Because LoadMeasData has already
		/// refreshed the units, UdapteAllUnits runs a second time inside the conversion.
		/// </summary>
		public CBCRReportObject GetReportdata(string pathfilename)
		{
			// Daten laden
			DC9311MeasParameter mp = LoadMeasData(pathfilename);
			
			// Daten in das Report wandeln...
			return GetReportdata(mp);
		}

		/// <summary>
		/// Builds the full single-protocol report. Categories are appended in a fixed order: an
		/// empty first category, header, order sheet, curve data, free values, windows, trapezoid
		/// windows, thresholds, envelope, end. When MeasloggerData is true, several sections are
		/// skipped, and results come from the logger records (DRFE, DSCH, DHUE) instead of the
		/// measured parameters. Non-DC9311 input returns null.
		/// </summary>
		public CBCRReportObject GetReportdata(IBCPMeasParameters sourceProtocol)
		{
			// Daten holen
			DC9311MeasParameter mp = sourceProtocol as DC9311MeasParameter;

			// Daten holen
			if (mp == null) return null;
			
			// Daten
			string txt2;
			// Scratch variables reused by every section: txt2 builds edge and result texts, AKNU
			// holds list indices and result codes, and gemessen holds each float to format or each
			// computed percentage.
			int AKNU;
			float gemessen;

			// Report-Pfad erstellen...
			string sBitmapPath = _appContext.ApplicationSettings.DirectoryReports + "\\Bmp\\";
			
			// CBCRReportObject erstellen...
			CBCRReportObject repobj = new CBCRReportObject()
			{
				HeaderTypString = Properties.Resources.REP_MeasurementProtocol
			};

			// Only the exact empty string counts as an online print. Otherwise the source line
			// shows the file name limited to 40 by GetLimitedPath. All section icons are read
			// later from a Bmp subfolder of the reports directory, for example DirectoryReports
			// followed by \Bmp\XMin.bmp.
			if (sourceProtocol.Filename == "")
				repobj.HeaderSourceString = Properties.Resources.OnlinePrint;
			else
				repobj.HeaderSourceString = string.Format("{0}: {1}", Properties.Resources.File,
					CBCUFilePaths.GetLimitedPath(sourceProtocol.Filename, 40));
			
			repobj.HeaderUserString = _appContext.ApplicationSettings.CurrentUsername;
			repobj.HeaderCompanyString = _appContext.ApplicationSettings.Company;
			
			// Daten aktualisieren...
			mp.UdapteAllUnits();
			
			// Hinzufügen
			CBCRReportMainCategory mca = repobj.MainCategories.Add("main 50");
			
			// Info's
			CBCRReportSubCategory sca = mca.SubCategories.Add("sub 50");
			
			// Aktuelle Zeile
			CBCRReportLine lna = new CBCRReportLine();

			// Graph laden
			if (mp.Curves != null)
			{
				// Graph erstellen
				Graph graph = new Graph();

				// Graphkontroler laden
				DC9311GraphController gc = _appContext.GetService<DC9311GraphController>();

				// Voreinstellungen des Applicationsetting in die Basiseinstellung laden...
				gc.GraphModeBase = _appContext.UserSettings.MeasurementGraphMode;
				gc.GraphZoomMainBase = _appContext.UserSettings.MeasurementGraphZoomMain;
				gc.GraphZoomSecundaryBase = _appContext.UserSettings.MeasurementGraphZoomSecundary;

				gc.UseContext = EBCGGraphUseContext.Exportsystem;

				// Daten laden und Kurven setzen...
				gc.InitControler(graph, mp);

				// Kurven aktivieren und übernehmen
				foreach (CBCPCurveDataXY1Y2 bpmc in mp.Curves)
					bpmc.Activ = true;

				// Unlike GetReportdataCurveList, this graph is turned into a picture instead of
				// being handed over as a ZedGraphExt. Font size 18 is set before UpdateSettings
				// applies the remaining settings.
				graph.GraphExt.AddCurves(mp.Curves);
				graph.GraphExt.SetFontsize(18f);
				graph.UpdateSettings();

				// Graph als Bild zeichnen
				Bitmap curveBMP = new Bitmap(600, 600);
				// The master pane is resized to the 600 by 600 bitmap and drawn into it with
				// high-quality smoothing. GetImage then renders a separate 600 by 600 image at 600
				// dpi, and that second image is the one that is saved.
				using (Graphics gr = Graphics.FromImage(curveBMP))
				{
					gr.SmoothingMode = SmoothingMode.HighQuality;
					graph.GraphExt.MasterPane.ReSize(gr, new RectangleF(0f, 0f, curveBMP.Width, curveBMP.Height));
					graph.GraphExt.MasterPane.Draw(gr);

					// Bitmap in Datei schreiben
					Bitmap image = graph.GraphExt.MasterPane.GetImage(curveBMP.Width, curveBMP.Height, 600f);
					// GetTempFileName creates an empty, uniquely named file, and Save overwrites
					// it with GIF data. The report object stores only the path to that file.
					string pathfree = Path.GetTempFileName();
					image.Save(pathfree, ImageFormat.Gif);
					repobj.GraphPicturePath = pathfree;
					image.Dispose();
				}

				// Controller, graph and drawing bitmap are disposed here. A full garbage
				// collection, waiting for pending finalizers, follows before the text sections are
				// built.
				gc.Dispose();
				graph.Dispose();
				curveBMP.Dispose();
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}

			// Hinzufügen Kopf
			// **************************************************************************
			// **************************************************************************
			mca = repobj.MainCategories.Add("Header");
			// **************************************************************************
			// **************************************************************************
			
			sca = mca.SubCategories.Add("Device");
			
			// Leerzeile
			lna = sca.Content.Add();
			// First header row, LineMode 99. Its cells depend on the source: for logger data it
			// gets the total result, for measured data the result text added after the logger
			// block.
			lna.LineMode = 99;

			// Daten aus dem Datalogger
			if (mp.MeasloggerData == true)
			{
				// ergebnis
				lna.Add(Properties.Resources.REP_TotalResult, mp.MeasResult);
				lna.Add("");

				// Datenquelle
				lna = sca.Content.Add();
				lna.Add(Properties.Resources.DataSource + ":", Properties.Resources.DigiforceLogBuffer);

				//datesetNo
				lna = sca.Content.Add();
				// DADA_Channel is shown as the dataset number.
				lna.Add(Properties.Resources.DatasetNo + ":",mp.DADA_Channel.ToString());

				// Programmänderungsstand
				lna = sca.Content.Add();
				// compare programmchange
				
				bool compareProgramchange = mp.EIGE == mp.DADA.ChangeCount;
				
				// Program consistency is Yes only when EIGE equals DADA.ChangeCount.
				lna.Add(Properties.Resources.ProgramConsistent + ":", 
				        compareProgramchange ? Properties.Resources.REP_Yes : Properties.Resources.REP_No);

			} // ende anzeige logger speicher

			// Ergebnis io / nio
			lna.Add(Properties.Resources.Result,
			        ((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetIoNioDataList())[mp.KRVA_Result ? 1 : 0].Text);

			// The result text taken from GetIoNioDataList (index 1 when KRVA_Result is true, else
			// 0) goes onto whichever line is current. That is the LineMode 99 row for measured
			// data and the program consistency row for logger data. This blank pads the row.
			lna.Add("");
			
			// Anzahl Messwerte
			if (mp.MeasloggerData != true) // nur wenn bei der Messung erfasst wurden
			{
				lna = sca.Content.Add();
				// The count is the last index plus one. For example, KRVA_LastPointIndex 249 gives
				// 250.
				lna.Add(string.Format("{0}:", Properties.Resources.REP_MeasCount), mp.KRVA_LastPointIndex + 1);
				
				// Übersteuerung
				if (mp.KRVA_Overload == true)
				{
					lna = sca.Content.Add();
					lna.Add(Properties.Resources.MeasurementChannelOverdriven + ":",
					        Properties.Resources.REP_Yes);
				}
				
				// Messpunktzahl überschritten
				if ((mp.KRVA_LastPointIndex + 1) >= 5000)
				{
					// The overflow row appears once the count reaches 5000. A last index of 4999
					// gives 5000 and shows it; 4998 gives 4999 and does not.
					lna = sca.Content.Add();

					lna.Add(Properties.Resources.OverflowCountOfMeasurements + ":",
					        Properties.Resources.REP_Yes);
				}
				
				// Toleranzband X
				if (mp.TOBA_X != 0.0)
				{
					// A tolerance row is skipped only when the band is exactly 0.0. Any other
					// value, negatives included, is printed with its axis unit.
					lna = sca.Content.Add();
					lna.Add(Properties.Resources.REP_TolerancebandX + ":",
					        (DC9311FloatFormatter.FormatValue(mp.TOBA_X) + " " + mp.EinheitX));
				}

				// Toleranzband Y
				if (mp.TOBA_Y != 0.0)
				{
					
					lna = sca.Content.Add();
						lna.Add(Properties.Resources.REP_TolerancebandY1 + ":",
						        (DC9311FloatFormatter.FormatValue(mp.TOBA_Y) + " " + mp.EinheitY));
				}
				
			} // ende wenn nicht aus Logger
			else // wenn Daten aus Logger
			{
				lna = sca.Content.Add();
				// Logger data takes the count from DADA.IndexLast instead, again plus one.
				lna.Add(string.Format("{0}:", Properties.Resources.REP_MeasCount), mp.DADA.IndexLast + 1);
			}

			// Datum
			lna = sca.Content.Add();
			lna.Add(Properties.Resources.REP_CreationDate + ":", mp.Info_Date.ToString());
			
			// Creator
			if (mp.Info_Creator.Length > 0)
			{
				lna = sca.Content.Add();
				lna.Add(Properties.Resources.REP_Creator + ":", mp.Info_Creator);
			}
			
			// Filename.
			if ((sourceProtocol.Filename.Length > 2))
			{
				// The CRC row appears only for file names longer than two characters. An Info_CRC
				// whose text is Valid shows the Ok resource; any other state shows its own text.
				lna = sca.Content.Add();
				lna.Add(Properties.Resources.REP_FileCrc+ ":", 
				        (mp.Info_CRC.ToString() == "Valid") 
				        ? Properties.Resources.Ok 
				        : mp.Info_CRC.ToString());
			}
			
			// Station konkret aus Buid auslesen
			lna = sca.Content.Add();
			// The station comes from BUID: a BUID of length 21 uses index 13, any other length
			// uses index 14. The serial number row below reads BUID[1].
			lna.Add(Properties.Resources.DigiforceStation + ":", 
			        string.Format("{0} {1}", Properties.Resources.Station, (mp.BUID.Length == 21 ? mp.BUID[13] : mp.BUID[14])));
			// Seriennummer
			lna = sca.Content.Add();
			lna.Add(Properties.Resources.DigiforceSn + ":", mp.BUID[1]);
			
			// Programmnummer
			lna = sca.Content.Add();
			lna.Add(Properties.Resources.REP_ProgramNo + ":",
			        mp.PRNR);
			
			// Programmname
			lna = sca.Content.Add();
			lna.Add(Properties.Resources.REP_Programname + ":", mp.PNAM);

			// Teilezähler
			if (mp.MeasloggerData != true)
			{
				// The piece counter and NOK quota use KRVA counters gathered during measurement,
				// so logger data skips both rows.
				lna = sca.Content.Add();

				lna.Add(Properties.Resources.PieceCounter + ":",
				        mp.KRVA_Count);
				
				// NIO Quote
				lna = sca.Content.Add();
				// Shows the NOK count and its percentage with one decimal. For example, KRVA_Nio 3
				// with KRVA_Count 40 gives 3 / 7.5 %. A zero count prints 0 % instead of dividing.
				// The decimal separator follows the current culture.
				lna.Add(string.Format("{0} / {1}:", Properties.Resources.UI_NIO,Properties.Resources.REP_NokQuota), string.Format("{0} / {1}", mp.KRVA_Nio, mp.KRVA_Count != 0U ? string.Format("{0} %", (mp.KRVA_Nio / (float)mp.KRVA_Count * 100f).ToString("0.0")) : "0 %"));
			} // ende Teilezähler

			// Component
			if (string.IsNullOrEmpty(mp.DocuComponent) != true)
			{
				// Each documentation field (component, part number, batch, remark) gets a row only
				// when it is neither null nor empty.
				lna = sca.Content.Add();
				lna.Add(string.Format("{0}:", Properties.Resources.Component), mp.DocuComponent);
			} // ende: component


			// Teilenummer
			if (string.IsNullOrEmpty(mp.DocuIndex) != true)
			{
				lna = sca.Content.Add();
				lna.Add(string.Format("{0}:", Properties.Resources.PartNo), mp.DocuIndex);
			} // ende:Teilenummer
			
			// Batch
			if (string.IsNullOrEmpty(mp.DocuBatch) != true)
			{
				lna = sca.Content.Add();
				lna.Add(string.Format("{0}:", Properties.Resources.Batch), mp.DocuBatch);
			} // ende:Batch
			
			// Remark
			if (string.IsNullOrEmpty(mp.DocuRemark) != true)
			{
				lna = sca.Content.Add();
				lna.Add(string.Format("{0}:", Properties.Resources.Remark), mp.DocuRemark);
				
			} // ende:Remark

			// Bearbeiter
			if (!string.IsNullOrEmpty(_appContext.UserSettings.ExportEditor))
			{
				// An export editor set in the user settings wins over the protocol's Info_Editor.
				// With neither set, no editor row is written.
				lna = sca.Content.Add();
				lna.Add(Properties.Resources.REP_Editor + ":", _appContext.UserSettings.ExportEditor);
			}
			else if (!string.IsNullOrEmpty(mp.Info_Editor))
			{
				lna = sca.Content.Add();
				lna.Add(Properties.Resources.REP_Editor + ":", mp.Info_Editor);
			}
			//weitere zeile beschreibung
			if (_appContext.UserSettings.ExportDescriptionActive &&
			    (!string.IsNullOrEmpty(_appContext.UserSettings.ExportDescription)))
			{
				// The user's export description replaces the protocol description only when the
				// export description is switched on and its text is not empty. Otherwise
				// Info_Description is used, if present.
				lna = sca.Content.Add();
				
				lna.Add(Properties.Resources.REP_Description + ":", _appContext.UserSettings.ExportDescription);
			}
			else if (!string.IsNullOrEmpty(mp.Info_Description))
			{
				lna = sca.Content.Add();
				

				lna.Add(Properties.Resources.REP_Description + ":", mp.Info_Description);
			} // ende:weitere zeile beschreibung

			// Leerzeile
			lna = sca.Content.Add();
			// Two blank cells close the header block.
			lna.Add(" ", " ");

			// Hinzufügen Aufbau
			mca = repobj.MainCategories.Add("main Aufb");
			// **************************************************************************
			// **************************************************************************

			// Header Parameter
			sca = mca.SubCategories.Add("sub Aufb");

			// This line is created even when the order sheet is skipped, and then stays empty.
			lna = sca.Content.Add();

			//Orderparameterausgabe
			if (!mp.MeasloggerData && _appContext.ApplicationSettings.PrintExportShowOrdersheet)
			{
				// 97 is TitleRow and 52 is DetailRow. Each detail row holds three label and value
				// pairs, with every label prefixed by the OS_ resource.
				lna.LineMode = 97;
				lna.Add(Properties.Resources.UI_UctrlParamOrderSheet);

				lna = sca.Content.Add();
				lna.LineMode = 52;
				lna.Add(Properties.Resources.OS_ + Properties.Resources.UI_UctrlSchichtAuwe + ":");
				lna.Add(mp.AUWE);
				lna.Add(Properties.Resources.OS_ + Properties.Resources.UI_UctrlSchichtAunr + ":");
				lna.Add(mp.AUNR);
				lna.Add(Properties.Resources.OS_ + Properties.Resources.Batch + ":");
				lna.Add(mp.AUCH);
				lna = sca.Content.Add();
				lna.LineMode = 52;
				lna.Add(Properties.Resources.OS_ + Properties.Resources.Component + ":");
				lna.Add(mp.AUBA);
				lna.Add(Properties.Resources.OS_ + Properties.Resources.UI_UctrlSchichtAus1 + ":");
				lna.Add(mp.AUS1);
				lna.Add(Properties.Resources.OS_ + Properties.Resources.UI_UctrlSchichtAus2 + ":");
				lna.Add(mp.AUS2);

				// Tabellenseparator
				mca = repobj.MainCategories.Add("main 50");
				sca = mca.SubCategories.Add("sub 50");

				lna = sca.Content.Add();
				// Spacer category: a LineMode 50 row with one blank cell, followed by a row of two
				// blanks. Later sections reuse this pattern as their separator.
				lna.LineMode = 50;
				lna.Add(" ");

				// Nächster Schritt
				lna = sca.Content.Add();
				lna.Add(" ", " ");
			} // Ende Orderparameterausgabe

			mca = null;
			sca = null;
			lna = null;
			
			
			//XWert Grafik und Ymin. etc
			if (!mp.MeasloggerData)
			{
				// Hinzufügen
				CBCRReportMainCategory mcaAkrvY1 = repobj.MainCategories.Add("Main AkrvY1");
				
				// Info's
				CBCRReportSubCategory scaAkrvY1 = mcaAkrvY1.SubCategories.Add("Sub AkrvY1");
				
				// Curve data table with seven columns (Xmin, Xmax, Ymin, Ymax, Start, End,
				// Return), built only for measured data.
				lna = scaAkrvY1.Content.Add();
				lna.LineMode = 97;
				lna.Add(Properties.Resources.REP_GeneralCurveData);

				// Überschrift Min/Max X
				lna = scaAkrvY1.Content.Add();
				lna.LineMode = 98;
				lna.Add(Properties.Resources.REP_Xmin);
				lna.Add(Properties.Resources.REP_Xmax);
				lna.Add(Properties.Resources.REP_Ymin);
				lna.Add(Properties.Resources.REP_Ymax);
				lna.Add(Properties.Resources.REP_Start);
				lna.Add(Properties.Resources.REP_End);
				lna.Add(Properties.Resources.REP_Return);
				
				// Absolut X
				lna = scaAkrvY1.Content.Add();
				// The image row alternates an icon with the X coordinate of each point, so it has
				// fourteen cells. The Y row after it has seven cells, one per point, in the same
				// order, each with EinheitY.
				lna.LineMode = (int)eLineMode.CurveImageRow;
				// GetBitmap loads each icon by its full path under sBitmapPath.
				lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "XMin.bmp"));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Xmin_X), mp.EinheitX));
				lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "XMax.bmp"));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Xmax_X), mp.EinheitX));
				lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "YMin.bmp"));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Ymin_X), mp.EinheitX));
				lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "YMax.bmp"));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Ymax_X), mp.EinheitX));
				lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "Start.bmp"));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Start_X), mp.EinheitX));
				lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "End.bmp"));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_End_X), mp.EinheitX));
				lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "Return.bmp"));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Return_X), mp.EinheitX));

				// Absolut Y
				lna = scaAkrvY1.Content.Add();
				lna.LineMode = (int)eLineMode.CurveValueRow;
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Xmin_Y), mp.EinheitY));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Xmax_Y), mp.EinheitY));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Ymin_Y), mp.EinheitY));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Ymax_Y), mp.EinheitY));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Start_Y), mp.EinheitY));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_End_Y), mp.EinheitY));
				lna.Add(String.Format("{0} {1}", DC9311FloatFormatter.FormatValue(mp.ALKU_Return_Y), mp.EinheitY));

				// Tabellenseparator
				lna = scaAkrvY1.Content.Add();
				// CurveEndRow closes the table with one blank cell.
				lna.LineMode = (int)eLineMode.CurveEndRow;
				lna.Add(" ");

				//Zeilenabstand einfügen
				mca = repobj.MainCategories.Add("main 50");
				// **************************************************************************
				// **************************************************************************

				// Header Parameter
				sca = mca.SubCategories.Add("sub 50");

				lna = sca.Content.Add();
				lna.LineMode = 50;
				lna.Add(" ");
				
				// Nächster Schritt
				lna = sca.Content.Add();
				lna.Add(" ", " ");
			
			} // ende if mp.MeasloggerData != true



			// Freie Werte
			if (!mp.MeasloggerData)
			{
				// printComN records whether any free value was found. The section title and the
				// spacer after the loop are written only in that case.
				bool printComN = false;

				// Hinzufügen
				CBCRReportMainCategory mcaFrer = repobj.MainCategories.Add("main Frer");
				
				// Info's
				CBCRReportSubCategory scaFrer = mcaFrer.SubCategories.Add("sub Frer");

				// Ausgabe aller belegter Freie Werte
				lna = scaFrer.Content.Add();
				// cnt counts the pairs in the current LineMode 52 row. A fourth value opens a new
				// row and restarts the count at 1, so each row carries at most three label and
				// value pairs.
				int cnt = 0;
				// Reads FRER_01 to FRER_20. A value is listed only when its Caption is above zero.
				// Its label shows the two-digit index and the operand text that GetOperandText
				// returns for that caption.
				for (int i = 1; i <= 20; i++)
				{
					var vFrer = new DC9311FrerValues();
					vFrer = mp.GetValue<DC9311FrerValues>(string.Format("FRER_{0}", (i.ToString("00"))));

					if (vFrer.Caption > 0)
					{
						if (!printComN)
						{
							printComN = true;
							// The first value found turns the row created before the loop into the
							// title row and opens the first detail row. With no values, that
							// pre-created row stays empty.
							lna.LineMode = 97;
							lna.Add(Properties.Resources.REP_UserDefinableValues);
							lna = scaFrer.Content.Add();
							lna.LineMode = 52;
						}

						cnt ++;
						if (cnt > 3)
						{
							lna = scaFrer.Content.Add();
							lna.LineMode = 52;
							cnt = 1;
						}

						lna.Add(string.Format("{0}) {1}:", (i.ToString("00")),
						        DC9311ParameterUIPrintDataListFactory.GetOperandText(vFrer.Caption, mp)));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vFrer.Value),
						                      vFrer.Unit));
					}
				}

				// Pads the last row to three pairs. Four values leave cnt at 1 after the second
				// row has opened, so two blank pairs are added. A cnt of 0 (no values) or 3 adds
				// nothing.
				while (cnt > 0 & cnt < 3)
				{
					cnt ++;
					lna.Add(" ");
					lna.Add(" ");
				}

				if (printComN)
				{
					// Tabellenseparator
					mca = repobj.MainCategories.Add("main 50");
					// Header Parameter
					sca = mca.SubCategories.Add("sub 50");

					lna = sca.Content.Add();
					lna.LineMode = 50;
					lna.Add(" ");

					// Nächster Schritt
					lna = sca.Content.Add();
					lna.Add(" ", " ");
				}
			}

		
			// The first enabled window writes the section title. Later ones get a ContinuationRow
			// instead, so the title appears once however many windows are on.
			bool printEvalDataHT = false;
		
			// Up to three windows, keyed with two-digit indices, for example FEST_02 and
			// FGRZ_02_Xmin for the second. A disabled window adds nothing.
			for (int i = 1; i <= 3; i++)
			{
				bool fenster = mp.GetValue<bool>(string.Format("FEST_{0}", (i.ToString("00"))));
				
				if (fenster == true)
				{
					// Hinzufügen
					CBCRReportMainCategory mcaFbew = repobj.MainCategories.Add("main Fbew");
					
					// Info's
					CBCRReportSubCategory scaFbew = mcaFbew.SubCategories.Add("sub Fbew");

					// Data
					bool exitNonBldgVal = false;
					
					// Überschrift Fenster
					lna = scaFbew.Content.Add();

					if (!printEvalDataHT)
					{
						printEvalDataHT = true;
						lna.LineMode = 97;
						lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_Windows));
					}
					else
					{
						lna.LineMode = (int)eLineMode.ContinuationRow;
						lna.Add(" ");
					}

					lna = scaFbew.Content.Add();
				
					// WindowFirstRow holds the number, the X icon with Xmin, the Y icon with Ymin,
					// and then the entry and exit edge texts.
					lna.LineMode = (int)eLineMode.WindowFirstRow;
					lna.Add(string.Format("{0} {1}", Properties.Resources._No, i));
					
					// Auswertefenster
					lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowX.bmp"));
					lna.Add(string.Format("{0}:", Properties.Resources.REP_Xmin));

					gemessen = mp.GetValue<float>(string.Format("FGRZ_{0}_Xmin", (i.ToString("00"))));

					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), mp.EinheitX));

					lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowY.bmp"));
					lna.Add(string.Format("{0}:", Properties.Resources.REP_Ymin));
					
					gemessen = mp.GetValue<float>(string.Format("FGRZ_{0}_Ymin", (i.ToString("00"))));

					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), mp.EinheitY));
					
					// Eingangsflanken
					txt2 = mp.GetValue<bool>(string.Format("FEAU_{0}_EL", (i.ToString("00")))) ? Properties.Resources.REP_Left : "";
					
					// Entry edges are collected in the order left, right, lower, upper and joined
					// with a comma. For example, left and upper set give the Left and Upper texts
					// separated by a comma. With none set, the REP_None text is used.
					if (mp.GetValue<bool>(string.Format("FEAU_{0}_ER", (i.ToString("00")))))
					{
						txt2 += (txt2.Length > 0 ? ", " : "");
						txt2 += Properties.Resources.REP_Right;
					}
					
					if (mp.GetValue<bool>(string.Format("FEAU_{0}_EU", (i.ToString("00")))))
					{
						txt2 += (txt2.Length > 0 ? ", " : "");
						txt2 += Properties.Resources.REP_Lower;
					}
					
					if (mp.GetValue<bool>(string.Format("FEAU_{0}_EO", (i.ToString("00")))))
					{
						txt2 += (txt2.Length > 0 ? ", " : "");
						txt2 += Properties.Resources.REP_Upper;
					}

					if (txt2.Length == 0)
					{
						txt2 = Properties.Resources.REP_None;
					}

					lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_Entry, txt2 + " "));
					
					// Austrittsflanken
					txt2 = mp.GetValue<bool>(string.Format("FEAU_{0}_AL", (i.ToString("00")))) ? Properties.Resources.REP_Left : "";
					
					if (mp.GetValue<bool>(string.Format("FEAU_{0}_AR", (i.ToString("00")))))
					{
						txt2 += (txt2.Length > 0 ? ", " : "");
						txt2 += Properties.Resources.REP_Right;
					}
					
					if (mp.GetValue<bool>(string.Format("FEAU_{0}_AU", (i.ToString("00")))))
					{
						txt2 += (txt2.Length > 0 ? ", " : "");
						txt2 += Properties.Resources.REP_Lower;
					}
					
					if (mp.GetValue<bool>(string.Format("FEAU_{0}_AO", (i.ToString("00")))))
					{
						txt2 += (txt2.Length > 0 ? ", " : "");
						txt2 += Properties.Resources.REP_Upper;
					}

					// Having no exit edge sets exitNonBldgVal. That relabels the exit X and Y
					// results below with REP_BlockValue instead of REP_Exit. The flag is declared
					// inside the block, so each window starts with it false.
					if (txt2.Length == 0)
					{
						
						txt2 = Properties.Resources.REP_None;
						exitNonBldgVal = true;
					}
					
					lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_Exit, txt2 + " "));
					
					lna = scaFbew.Content.Add();
					lna.LineMode = (int)eLineMode.WindowSecondRow;
					lna.Add(" ");

					lna.Add(string.Format("{0}:", Properties.Resources.REP_Xmax));
					gemessen = mp.GetValue<float>(string.Format("FGRZ_{0}_Xmax", (i.ToString("00"))));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), mp.EinheitX));
																					 
					lna.Add(string.Format("{0}:", Properties.Resources.REP_Ymax));
					gemessen = mp.GetValue<float>(string.Format("FGRZ_{0}_Ymax", (i.ToString("00"))));

					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), mp.EinheitY));
					
					// Kurvenabschnitt
					AKNU = mp.GetValue<int>(string.Format("FKAB_{0}", (i.ToString("00"))));

					// The value of FKAB_nn is used as an index into GetFkabDataList, so it has to
					// be a valid position in that list.
					lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_CurveSegment, ((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory
						.GetFkabDataList())[AKNU].Text));
					lna.Add(" ");

					// Abstandszeile
					lna = scaFbew.Content.Add();
					// WindowFifthRow with two blanks is a spacer inside the window block.
					lna.LineMode = (int)eLineMode.WindowFifthRow;
					lna.Add(" ");
					lna.Add(" ");
					
					// ================================= //
					// Messendergebnis Entsprechungstabelle
					// ================================= //
					DC9311LOGDataDRFE drfe_data = mp.GetValue<DC9311LOGDataDRFE>(string.Format("DRFE_{0}", (i.ToString("00"))));

					// The result code comes from the DRFE logger record for logger data and from
					// FBEF_nn otherwise. Either one is used as an index into GetIoNioDataList.
					lna = scaFbew.Content.Add();
					lna.LineMode = (int)eLineMode.WindowSeventhRow;

					if (mp.MeasloggerData == true)
					{
						AKNU = drfe_data.Result;
					}
					else
					{
						AKNU = mp.GetValue<int>(string.Format("FBEF_{0}", (i.ToString("00"))));
					}

					txt2 = ((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetIoNioDataList())[AKNU].Text;
					lna.Add(txt2);

					lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowEntry.bmp"));
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Entry, "X"));

					// Logger data takes the entry and exit X from DRFE X1 and X2. Measured data
					// uses the XValue of FEIN_nn and FAUS_nn.
					if (mp.MeasloggerData) {
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(drfe_data.X1),mp.EinheitX));

						lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowExit.bmp"));
						lna.Add(string.Format("{0} {1}:", exitNonBldgVal ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit,"X"));

						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(drfe_data.X2),mp.EinheitX));
					}
					else
					{

						DC9311IndexXYValues vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("FEIN_{0}", (i.ToString("00"))));
						
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(vdata.XValue),mp.EinheitX));

						lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowExit.bmp"));
						lna.Add(string.Format("{0} {1}:", exitNonBldgVal ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit,"X"));

						vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("FAUS_{0}", (i.ToString("00"))));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vdata.XValue), mp.EinheitX));
					}

					// KRVA
					DC9311KRVA kryvaData = mp.GetValue<DC9311KRVA>("KRVA");
					// The window quota is the window's FNIO count as a share of all NOK parts, not
					// of all parts. For example, FNIO 2 with KRVA_Nio 8 gives 25.0 %. A KRVA_Nio
					// of zero yields 0. The value is computed for logger data too, but printed
					// only for measured data.
					UInt32 krvaNio = kryvaData.KRVA_Nio;
					float windowNio = mp.GetValue<UInt32>(string.Format("FNIO_{0}", (i.ToString("00"))));

					if (krvaNio != 0)
						gemessen = windowNio * 100f / krvaNio;
					else
						gemessen = 0f;

					if (mp.MeasloggerData != true)
					{
						lna.Add(string.Format("{0}:", Properties.Resources.REP_NokQuota));
						lna.Add(string.Format("{0} %", gemessen.ToString("0.0")));
					}
					else
					{
						// sonst Leer lassen
						lna.Add(" ");
						lna.Add(" ");
					}

					lna.Add(" ");
					lna.Add(" ");

					// Ergebnis Y
					lna = scaFbew.Content.Add();
					// WindowSixthRow holds entry and exit Y the same way, from DRFE Y1 and Y2 or
					// from the YValue of FEIN_nn and FAUS_nn.
					lna.LineMode = (int)eLineMode.WindowSixthRow;

					lna.Add(" ");
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Entry, "Y"));

					if (mp.MeasloggerData == true)
					{
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(drfe_data.Y1),mp.EinheitY));
						lna.Add(string.Format("{0} {1}:", exitNonBldgVal ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit,"Y"));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(drfe_data.Y2),mp.EinheitY));
					}
					else
					{
						DC9311IndexXYValues vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("FEIN_{0}", (i.ToString("00"))));

						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(vdata.YValue),mp.EinheitY));
						lna.Add(string.Format("{0} {1}:", exitNonBldgVal ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit,"Y"));
						vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("FAUS_{0}", (i.ToString("00"))));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vdata.YValue), mp.EinheitY));
					}

					lna.Add(" ");
					lna.Add(" ");
					lna.Add(" ");
					lna.Add(" ");
					
					// ================================= //
					// Ergebnis Max-Min
					// ================================= //
					
					lna = scaFbew.Content.Add();
					// WindowFourthRow shows the absolute maximum and minimum from the float arrays
					// FMAA_nn and FMIA_nn. Element 0 is X and element 1 is Y, so each array needs
					// at least two elements.
					lna.LineMode = (int)eLineMode.WindowFourthRow;

					lna.Add("");
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_AbsMax, "X"));
					
					float[] arr_f4 = mp.GetValue<float[]>(string.Format("FMAA_{0}", (i.ToString("00"))));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(arr_f4[0]), mp.EinheitX));
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_AbsMax, "Y"));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(arr_f4[1]), mp.EinheitY));

					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_AbsMin, "X"));
					arr_f4 = mp.GetValue<float[]>(string.Format("FMIA_{0}", (i.ToString("00"))));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(arr_f4[0]), mp.EinheitX));
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_AbsMin, "Y"));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(arr_f4[1]), mp.EinheitY));
					
					// Tabellenseparator
					mca = repobj.MainCategories.Add("main 50");
					// Every window block ends with its own LineMode 50 spacer category.
					sca = mca.SubCategories.Add("sub 50");
					// Header Parameter

					lna = sca.Content.Add();
					lna.LineMode = 50;
					lna.Add(" ");
				}
			}

			// Same write-the-title-once pattern as the windows, for two trapezoid windows keyed
			// with one-digit indices, for example TRST_1 and TRGR_1_XYmin.
			bool printEvalDataHTT = false;
			
			for (int i = 1; i <= 2; i++)
			{
				// TTYP_n sets the orientation. 0 selects the X labels and icons, any other value
				// the Y variants. It also indexes GetTtypDataList further down.
				bool fensterxy = mp.GetValue<bool>(string.Format("TRST_{0}", (i.ToString("0"))));
				
				// x=0/y=1
				int frob = mp.GetValue<int>(string.Format("TTYP_{0}", (i.ToString("0"))));
				
				// Declared for each pass of the loop, so each trapezoid window starts with the
				// block-value flag false.
				bool exitNonBldgVal = false;
				
				if (fensterxy.Equals(true))
				{
					// Hinzufügen
					CBCRReportMainCategory mcaTybe = repobj.MainCategories.Add("main Tybe");
					
					// Info's
					CBCRReportSubCategory scaTybe = mcaTybe.SubCategories.Add("sub Tybe");
					
					
					
					// Überschrift Trapezfenster
					lna = scaTybe.Content.Add();
					if (!printEvalDataHTT)
					{
						printEvalDataHTT = true;
						lna.LineMode = (int)eLineMode.TitleRow;
						lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_TrapezWindow));
					}
					else
					{
						lna.LineMode = 94;
						lna.Add(" ");
					}

					lna = scaTybe.Content.Add();
					
					// Limits use the unit from TrapezWindow{n}_AUnit for the XYmin and XYmax
					// values and TrapezWindow{n}_BUnit for the four corner values, not EinheitX or
					// EinheitY.
					lna.LineMode = (int)eLineMode.TrapezWindowFirstRow;
					lna.Add(string.Format("{0} {1}", Properties.Resources._No, i));
					
					// Auswertefenster	
					lna.Add(frob == 0
					        ? CBCRImageStore.GetBitmap(sBitmapPath + "WindowX.bmp")
					        : CBCRImageStore.GetBitmap(sBitmapPath + "WindowY.bmp"));
					lna.Add(string.Format("{0}:", frob == 0 ? Properties.Resources.REP_Xmin : Properties.Resources.REP_Ymin));
					gemessen = mp.GetValue<float>(string.Format("TRGR_{0}_XYmin", (i.ToString("0"))));
					
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), mp.GetValue<string>(string.Format("TrapezWindow{0}_AUnit", (i.ToString("0"))))));

					lna.Add(frob == 0
					        ? CBCRImageStore.GetBitmap(sBitmapPath + "TxWindowR.bmp")
					        : CBCRImageStore.GetBitmap(sBitmapPath + "TyWindowO.bmp"));
					lna.Add(string.Format("{0}:", frob == 0 ? Properties.Resources.REP_YminRi : Properties.Resources.REP_XminUp));
					gemessen = mp.GetValue<float>(string.Format("TRGR_{0}_XolYur", (i.ToString("0"))));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), mp.GetValue<string>(string.Format("TrapezWindow{0}_BUnit", (i.ToString("0"))))));
					
					lna.Add(frob == 0
					        ? CBCRImageStore.GetBitmap(sBitmapPath + "TxWindowL.bmp")
					        : CBCRImageStore.GetBitmap(sBitmapPath + "TyWindowU.bmp"));
					lna.Add(string.Format("{0}:", frob == 0 ? Properties.Resources.REP_YmaxLe : Properties.Resources.REP_XmaxLo));
					gemessen = mp.GetValue<float>(string.Format("TRGR_{0}_XurYol", (i.ToString("0"))));

					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), mp.GetValue<string>(string.Format("TrapezWindow{0}_BUnit", (i.ToString("0"))))));

					// Eingangsflanken
					txt2 = mp.GetValue<bool>(string.Format("TREA_{0}_Elu", (i.ToString("0"))))
					       ? frob == 0
					         ? Properties.Resources.REP_Left
					         : Properties.Resources.REP_Lower
					       : "";
					
					// Only two edges exist per direction here. For frob 0 they read left and
					// right, otherwise lower and upper.
					if (mp.GetValue<bool>(string.Format("TREA_{0}_Ero", (i.ToString("0")))))
					{
						txt2 += (txt2.Length > 0 ? ", " : "");
						txt2 += frob == 0 ? Properties.Resources.REP_Right : Properties.Resources.REP_Upper;
					}

					if (txt2.Length == 0)
					{
						txt2 = Properties.Resources.REP_None;
					}
					
					lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_Entry, txt2 + " "));

					lna = scaTybe.Content.Add();
					lna.LineMode = (int)eLineMode.TrapezWindowSecondRow;
					lna.Add(" ");

					lna.Add(frob == 0
					        ? string.Format("{0}:", Properties.Resources.REP_Xmax)
					        : string.Format("{0}:", Properties.Resources.REP_Ymax));
					gemessen = mp.GetValue<float>(string.Format("TRGR_{0}_XYmax", (i.ToString("0"))));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), mp.GetValue<string>(string.Format("TrapezWindow{0}_AUnit", (i.ToString("0"))))));

					lna.Add(frob == 0
					        ? string.Format("{0}:", Properties.Resources.REP_YmaxRi)
					        : string.Format("{0}:", Properties.Resources.REP_XmaxUp));
					gemessen = mp.GetValue<float>(string.Format("TRGR_{0}_XorYor", (i.ToString("0"))));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), mp.GetValue<string>(string.Format("TrapezWindow{0}_BUnit", (i.ToString("0"))))));
					
					lna.Add(frob == 0
					        ? string.Format("{0}:", Properties.Resources.REP_YminLe)
					        : string.Format("{0}:", Properties.Resources.REP_XminLo));
					gemessen = mp.GetValue<float>(string.Format("TRGR_{0}_XulYul", (i.ToString("0"))));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), mp.GetValue<string>(string.Format("TrapezWindow{0}_BUnit", (i.ToString("0"))))));

					// Ausgangsflanken
					txt2 = mp.GetValue<bool>(string.Format("TREA_{0}_Alu", (i.ToString("0"))))
					       ? frob == 0
					         ? Properties.Resources.REP_Left
					         : Properties.Resources.REP_Lower
					       : "";
					
					if (mp.GetValue<bool>(string.Format("TREA_{0}_Aro", (i.ToString("0")))))
					{
						txt2 += (txt2.Length > 0 ? ", " : "");
						txt2 += frob == 0 ? Properties.Resources.REP_Right : Properties.Resources.REP_Upper;
					}

					if (txt2.Length == 0)
					{
						// Having no exit edge switches the exit labels to REP_BlockValue, as in
						// the window section.
						txt2 = Properties.Resources.REP_None;
						exitNonBldgVal = true;
					}

					lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_Exit, txt2 + " "));

					lna = scaTybe.Content.Add();
					// This row reuses WindowFourthRow for the curve segment (TRKA_n as an index
					// into GetTrkaDataList) and the window type (frob as an index into
					// GetTtypDataList).
					lna.LineMode = (int)eLineMode.WindowFourthRow;
					lna.Add("");
					
					// Kurvenabschnitt
					AKNU = mp.GetValue<int>(string.Format("TRKA_{0}", (i.ToString("0"))));
					lna.Add(string.Format("{0}:", Properties.Resources.REP_CurveSegment));
					lna.Add(((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetTrkaDataList())[AKNU].Text);

					lna.Add(string.Format("{0}:", Properties.Resources.REP_WindowsType));
					lna.Add(((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetTtypDataList())[frob].Text);

					lna.Add(" ");
					lna.Add(" ");
					lna.Add(" ");
					lna.Add(" ");

					// Messendergebnis Entsprechungstabelle
					lna = scaTybe.Content.Add();
					lna.LineMode = (int)eLineMode.WindowThirdRow;
					
					// DTRF is keyed with the plain index. For 1 and 2 this gives the same text as
					// the single-digit format used for the other keys.
					DC9311LOGDataDRFE trie_data = mp.GetValue<DC9311LOGDataDRFE>(string.Format("DTRF_{0}", i));

					if (mp.MeasloggerData == true)
					{
						AKNU = trie_data.Result;
					}
					else
					{
						AKNU = mp.GetValue<int>(string.Format("TRBF_{0}", (i.ToString("0"))));
					}

					txt2 = ((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetIoNioDataList())[AKNU].Text;
					lna.Add(txt2);
					
					lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowEntry.bmp"));
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Entry, "X"));

					if (mp.MeasloggerData == true)
					{
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(trie_data.X1), mp.EinheitX));

						lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowExit.bmp"));
						lna.Add(string.Format("{0} {1}:", exitNonBldgVal ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit, "X"));
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(trie_data.X2), mp.EinheitX));
					}
					else
					{
						DC9311IndexXYValues vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("TREI_{0}", (i.ToString("0"))));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vdata.XValue), mp.EinheitX));

						lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowExit.bmp"));
						lna.Add(string.Format("{0} {1}:", exitNonBldgVal ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit, "X"));
						vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("TRAU_{0}", (i.ToString("0"))));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vdata.XValue), mp.EinheitX));
					}

					// KRVA
					DC9311KRVA vKRVA = mp.GetValue<DC9311KRVA>("KRVA");
					UInt32 krvaNio = vKRVA.KRVA_Nio;
					// Same quota formula as the windows, based on TRNI_n. Here label and value
					// share one cell, unlike in the window rows.
					float windowNio = mp.GetValue<UInt32>(string.Format("TRNI_{0}", (i.ToString("0"))));

					if (krvaNio != 0)
						gemessen = windowNio * 100f / krvaNio;
					else
						gemessen = 0f;

					if (mp.MeasloggerData != true)
						lna.Add(string.Format("{0}: {1} %", Properties.Resources.REP_NokQuota, gemessen.ToString("0.0")));
					else // sonst Leer lassen
						lna.Add(" ");

					lna.Add(" ");
					
					// Ergebnis Y
					
					lna = scaTybe.Content.Add();
					// 72 is TrapezWindowSecondRow, used here for the Y result row.
					lna.LineMode = 72;
					lna.Add(" ");
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Entry, "Y"));
					if (mp.MeasloggerData == true)
					{
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(trie_data.Y1), mp.EinheitY));
						lna.Add(string.Format("{0} {1}:", exitNonBldgVal ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit, "Y"));
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(trie_data.Y2), mp.EinheitY));
					}
					else
					{
						DC9311IndexXYValues vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("TREI_{0}", (i.ToString("0"))));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vdata.YValue), mp.EinheitY));
						lna.Add(string.Format("{0} {1}:", exitNonBldgVal ? Properties.Resources.REP_BlockValue : Properties.Resources.REP_Exit, "Y"));
						vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("TRAU_{0}", (i.ToString("0"))));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vdata.YValue), mp.EinheitY));
					}

					lna.Add(" ");
					lna.Add(" ");

					// Tabellenseparator
					mca = repobj.MainCategories.Add("main 50");
					sca = mca.SubCategories.Add("sub 50");
					
					// Header Parameter

					lna = sca.Content.Add();
					lna.LineMode = 50;
					lna.Add(" ");

				}
			}

			// ================================== //
			// Schwellwerte
			// ================================== //

			bool printEvalDataHTE = false;
			
			for (int i = 1; i <= 2; i++)
			{

				// Up to two thresholds. STYP_n 0 marks an X threshold whose limits are labelled
				// Ymin and Ymax; any other value a Y threshold with Xmin and Xmax. UnitA is used
				// for the threshold value and UnitB for the limits.
				bool fensterxy = mp.GetValue<bool>(string.Format("SWST_{0}", (i.ToString("0"))));
				int frob = mp.GetValue<int>(string.Format("STYP_{0}", (i.ToString("0"))));
				String unit1 = mp.GetValue<String>(string.Format("Threshold{0}_UnitA", (i.ToString("0"))));
				String unit2 = mp.GetValue<String>(string.Format("Threshold{0}_UnitB", (i.ToString("0"))));

				if (fensterxy == true)
				{
					// Hinzufügen
					CBCRReportMainCategory mcaSbew = repobj.MainCategories.Add("main Sbew");
					
					// Info's
					CBCRReportSubCategory scaSbew = mcaSbew.SubCategories.Add("sub Sbew");

					// Überschrift Schwellwert
					lna = scaSbew.Content.Add();
					if (!printEvalDataHTE)
					{
						printEvalDataHTE = true;
						lna.LineMode = 97;
						lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_Threshold));
					}
					else
					{
						lna.LineMode = 94;
						lna.Add(" ");
					}

					lna = scaSbew.Content.Add();
					
					// The literals 61 and 62 are WindowFirstRow and WindowSecondRow, so threshold
					// rows share the window layout.
					lna.LineMode = 61;
					lna.Add(string.Format("{0} {1}", Properties.Resources._No, i));
					
					// Auswertefenster	
					lna.Add(frob == 0
					        ? CBCRImageStore.GetBitmap(sBitmapPath + "ThresholdX.bmp")
					        : CBCRImageStore.GetBitmap(sBitmapPath + "ThresholdY.bmp"));
					lna.Add(string.Format("{0}:", frob == 0 ? Properties.Resources.REP_Ymin : Properties.Resources.REP_Xmin));
					gemessen = mp.GetValue<float>(string.Format("SGRZ_{0}_Min", (i.ToString("0"))));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), unit2));

					lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "Empty.bmp"));
					gemessen = mp.GetValue<float>(string.Format("SGRZ_{0}_Value", (i.ToString("0"))));
					lna.Add(string.Format("{0}-{1}:", frob == 0 ? "X" : "Y", Properties.Resources.REP_Value));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), unit1));
					lna.Add(string.Format("{0}: {1} {2}", Properties.Resources.REP_ThresholdType, frob == 0 ? "X" : "Y",
					                      Properties.Resources.REP_Threshold));
					lna.Add(" ");
					lna.Add(" ");
					lna.Add(" ");

					lna = scaSbew.Content.Add();
					lna.LineMode = 62;
					lna.Add(" ");
					lna.Add(frob == 0
					        ? string.Format("{0}:", Properties.Resources.REP_Ymax)
					        : string.Format("{0}:", Properties.Resources.REP_Xmax));
					gemessen = mp.GetValue<float>(string.Format("SGRZ_{0}_Max", (i.ToString("0"))));
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen), unit2));

					lna.Add(" ");
					lna.Add(" ");

					// Durchgangs-Richtungen
					txt2 = mp.GetValue<bool>(string.Format("SDUR_{0}_LrUo", (i.ToString("0"))))
						? frob == 0 ? Properties.Resources.REP_LeftToRight : Properties.Resources.REP_LowerToUpper
						: "";

					// Passage directions: left-to-right or lower-to-upper first, then the reverse
					// direction, joined with a comma. None set gives REP_None. No block-value flag
					// is set in this section.
					if (mp.GetValue<bool>(string.Format("SDUR_{0}_RlOu", (i.ToString("0")))))
					{
						txt2 += (txt2.Length > 0 ? ", " : "");
						txt2 += frob == 0 ? Properties.Resources.REP_RightToLeft : Properties.Resources.REP_UpperToLower;
					}

					if (txt2.Length == 0)
					{
						txt2 = Properties.Resources.REP_None;
					}

					lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_Pass, txt2 + " "));
					lna.Add(" ");

					lna = scaSbew.Content.Add();
					lna.LineMode = 64;
					lna.Add("");
					AKNU = mp.GetValue<int>(string.Format("SKAB_{0}", (i.ToString("0"))));
					lna.Add(string.Format("{0}:", Properties.Resources.REP_CurveSegment));
					lna.Add(((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetTrkaDataList())[AKNU].Text);
					lna.Add(" ");
					lna.Add(" ");
					lna.Add(" ");
					lna.Add(" ");
					lna.Add(" ");

					// Messendergebnis Entsprechungstabelle
					lna = scaSbew.Content.Add();
					lna.LineMode = 68;

					// DSCH_n holds the logger result and passage point. Measured data uses SBEF_n
					// for the result and SDKO_n for the passage point. SDKO_n is read in both
					// cases but printed only for measured data.
					DC9311LOGDataDSCH logRr1 = mp.GetValue<DC9311LOGDataDSCH>(string.Format("DSCH_{0}", i));

					if (mp.MeasloggerData == true)
					{
						AKNU = logRr1.Result;
					}
					else
					{
						AKNU = mp.GetValue<int>(string.Format("SBEF_{0}", (i.ToString("0"))));
					}

					txt2 = ((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetIoNioDataList())[AKNU].Text;
					lna.Add(txt2);

					lna.Add(frob == 0
					        ? CBCRImageStore.GetBitmap(sBitmapPath + "ThresholdPassageX.bmp")
					        : CBCRImageStore.GetBitmap(sBitmapPath + "ThresholdPassageY.bmp"));
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Passage, "X"));
					DC9311IndexXYValues log = mp.GetValue<DC9311IndexXYValues>(string.Format("SDKO_{0}", (i.ToString("0"))));

					if (mp.MeasloggerData == true)
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(logRr1.X), mp.EinheitX));
					else
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(log.XValue), mp.EinheitX));

					lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "Empty.bmp"));
					lna.Add(" ");
					lna.Add(" ");

					// KRVA
					DC9311KRVA vKRVA = mp.GetValue<DC9311KRVA>("KRVA");
					UInt32 krvaNio = vKRVA.KRVA_Nio;
					// Threshold quota, computed from SNIO_n with the same formula and zero guard
					// as the windows.
					float thresholdNio = mp.GetValue<UInt32>(string.Format("SNIO_{0}", (i.ToString("0"))));

					if (krvaNio != 0)
						gemessen = thresholdNio * 100f / krvaNio;
					else
						gemessen = 0f;

					if (mp.MeasloggerData != true)
					{
						lna.Add(string.Format("{0}:", Properties.Resources.REP_NokQuota));
						lna.Add(string.Format("{0} %", gemessen.ToString("0.0")));
					}
					else
					{
						// sonst Leer lassen
						lna.Add(" ");
						lna.Add(" ");
					}

					lna.Add(" ");
					lna.Add(" ");
					
					// Ergebnis Y
					lna = scaSbew.Content.Add();
					// 67 is WindowSixthRow. It carries the passage Y value.
					lna.LineMode = 67;
					lna.Add(" ");
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Passage, "Y"));

					if (mp.MeasloggerData == true)
					{
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(logRr1.Y), mp.GetValue<String>(frob == 0 ? "Threshold{0}_UnitB" : "Threshold{0}_UnitA", (i.ToString("0")))))
						;
					}
					else
					{
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(log.YValue), mp.GetValue<String>(frob == 0 ? "Threshold{0}_UnitB" : "Threshold{0}_UnitA", (i.ToString("0")))))
						;
					}

					lna.Add(" ");
					lna.Add(" ");

					lna.Add(" ");
					lna.Add(" ");
					lna.Add(" ");

					// Tabellenseparator
					mca = repobj.MainCategories.Add("main 50");
					sca = mca.SubCategories.Add("sub 50");
					
					// Header Parameter
					lna = sca.Content.Add();
					lna.LineMode = 50;
					lna.Add(" ");
					
				} // ende SBewyn

			} // ende EvalSBew

			// ================================== //
			// Hüllkurve
			// ================================== //

			bool printEvalDataHTHju = false;
			
			// The loop runs once, for envelope 1 only. Keys use the single-digit index, for
			// example HKST_1.
			for (int i = 1; i <= 1; i++)
			{

				bool fensterta = mp.GetValue<bool>(string.Format("HKST_{0}", (i.ToString("0"))));
				bool hinweis = mp.GetValue<bool>(string.Format("HKDA_{0}", (i.ToString("0"))));
				// HKES_n sets the axis names. Values up to 1 label start and end with X and the
				// deltas with Y; larger values reverse this. It also indexes GetHkesDataList for
				// the entry text.
				int seit = mp.GetValue<int>(string.Format("HKES_{0}", (i.ToString("0"))));

				// The section appears only when both HKST_n and HKDA_n are true.
				if (fensterta & hinweis)
				{
					// Hinzufügen
					CBCRReportMainCategory mcaHkbe = repobj.MainCategories.Add("main Hkbe");
					
					// Info's
					CBCRReportSubCategory scaHkbe = mcaHkbe.SubCategories.Add("sub Hkbe");

					// Überschrift Hüllkurve
					lna = scaHkbe.Content.Add();
					if (!printEvalDataHTHju)
					{
						printEvalDataHTHju = true;
						lna.LineMode = 97;
						lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_Envelope));
					}
					else
					{
						lna.LineMode = 94;
						lna.Add(" ");
					}

					lna = scaHkbe.Content.Add();
					
					lna.LineMode = 61;
					lna.Add(string.Format("{0} {1}", Properties.Resources._No, i));
					lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowX.bmp")); 
					lna.Add(string.Format("{0}:", string.Format(Properties.Resources.REP_Zstart, (seit <= 1 ? "X" : "Y"))));
					gemessen = mp.GetValue<float>(string.Format("HKGR_{0}_Xstart", (i.ToString("0"))));
					// Start and end use the unit from Envelope{n}_HKGRUnit; the deltas use
					// Envelope{n}_HKDEUnit.
					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen),mp.GetValue<string>(string.Format("Envelope{0}_HKGRUnit", (i.ToString("0"))))));

					lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "TxWindowL.bmp"));
					lna.Add(string.Format("{0}:", string.Format(Properties.Resources.REP_DeltaZmin, (seit <= 1 ? "Y" : "X"))));
					gemessen = mp.GetValue<float>(string.Format("HKDE_{0}_DeltaYmin", (i.ToString("0"))));
					lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(gemessen),mp.GetValue<string>(string.Format("Envelope{0}_HKDEUnit", (i.ToString("0"))))));

					lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "Empty.bmp"));
					lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_Entry, ((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetHkesDataList())[seit].Text));
					lna.Add(" ");

					lna = scaHkbe.Content.Add();
					lna.LineMode = 62;

					lna.Add(" ");
					lna.Add(string.Format("{0}:", string.Format(Properties.Resources.REP_Zend, (seit <= 1 ? "X" : "Y"))));
					gemessen = mp.GetValue<float>(string.Format("HKGR_{0}_Xend", (i.ToString("0"))));

					lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(gemessen),mp.GetValue<string>(string.Format("Envelope{0}_HKGRUnit", (i.ToString("0"))))));

					lna.Add(string.Format("{0}:", string.Format(Properties.Resources.REP_DeltaZmax, (seit <= 1 ? "Y" : "X"))));
					gemessen = mp.GetValue<float>(string.Format("HKDE_{0}_DeltaYmax", (i.ToString("0"))));
					lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(gemessen),mp.GetValue<string>(string.Format("Envelope{0}_HKDEUnit", (i.ToString("0"))))));
					
					// Kurvenabschnitt
					AKNU = mp.GetValue<int>(string.Format("HKKA_{0}", (i.ToString("0"))));
					// The curve segment here is looked up in GetFkabDataList, the list the window
					// section uses, not in the trapezoid list.
					lna.Add(string.Format("{0}: {1}", Properties.Resources.REP_CurveSegment, ((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetFkabDataList())[AKNU].Text));

					// Messendergebnis Entsprechungstabelle
					lna = scaHkbe.Content.Add();
					lna.LineMode = 63;

					// DHUE_n supplies the logger result and entry and exit points. Measured data
					// uses HKBF_n, HKEI_n and HKAU_n. In this section the exit labels always read
					// REP_Exit.
					DC9311LOGDataDHUE logRr2 = mp.GetValue<DC9311LOGDataDHUE>(string.Format("DHUE_{0}", i));

					if (mp.MeasloggerData == true)
					{
						AKNU = logRr2.Result;
					}
					else
					{
						AKNU = mp.GetValue<int>(string.Format("HKBF_{0}", (i.ToString("0"))));
					}

					txt2 = ((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetIoNioDataList())[AKNU].Text;
					lna.Add(txt2);

					lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowEntry.bmp"));
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Entry, "X"));

					if (mp.MeasloggerData == true)
					{
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(logRr2.X1),mp.EinheitX));

						lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowExit.bmp"));
						lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Exit, "X"));

						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(logRr2.X2),mp.EinheitX));

					}
					else
					{
						DC9311IndexXYValues vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("HKEI_{0}", (i.ToString("0"))));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vdata.XValue), mp.EinheitX));

						lna.Add(CBCRImageStore.GetBitmap(sBitmapPath + "WindowExit.bmp"));
						lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Exit, "X"));

						vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("HKAU_{0}", (i.ToString("0"))));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vdata.XValue), mp.EinheitX));
					}


					// KRVA
					DC9311KRVA vKRVA = mp.GetValue<DC9311KRVA>("KRVA");
					UInt32 krvaNio = vKRVA.KRVA_Nio;
					// Envelope quota, computed from HKNI_n with the same formula and zero guard as
					// the other sections.
					float envelopeNio = mp.GetValue<UInt32>(string.Format("HKNI_{0}", (i.ToString("0"))));

					if (krvaNio != 0)
						gemessen = envelopeNio * 100f / krvaNio;
					else
						gemessen = 0f;
					
					if (mp.MeasloggerData != true)
						lna.Add(string.Format("{0}: {1} %", Properties.Resources.REP_NokQuota, gemessen.ToString("0.0")));
					else // sonst Leer lassen
						lna.Add(" ");

					lna.Add(" ");

					// Ergebnis Y
					lna = scaHkbe.Content.Add();
					// 72 again, this time for the envelope Y row.
					lna.LineMode = 72;
					lna.Add(" ");
					lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Entry, "Y"));
					if (mp.MeasloggerData == true)
					{
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(logRr2.Y1),mp.EinheitY));

						lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Exit, "Y"));
						lna.Add(string.Format("{0} {1}",DC9311FloatFormatter.FormatValue(logRr2.Y2),mp.EinheitY));

					}
					else
					{
						DC9311IndexXYValues vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("HKEI_{0}", (i.ToString("0"))));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vdata.YValue), mp.EinheitY));

						lna.Add(string.Format("{0} {1}:", Properties.Resources.REP_Exit, "Y"));
						
						vdata = mp.GetValue<DC9311IndexXYValues>(string.Format("HKAU_{0}", (i.ToString("0"))));
						lna.Add(string.Format("{0} {1}", DC9311FloatFormatter.FormatValue(vdata.YValue), mp.EinheitY));
					}

					lna.Add(" ");
					lna.Add(" ");
					lna.Add(" ");

					// Tabellenseparator
					mca = repobj.MainCategories.Add("main 50");
					sca = mca.SubCategories.Add("sub 50");
					// Header Parameter
					lna = sca.Content.Add();
					lna.LineMode = 50;
					lna.Add(" ");
				}
				
			} // ende EvalHuea
			
			// Hinzufügen
			mca = repobj.MainCategories.Add("main End");
			
			// Info's
			sca = mca.SubCategories.Add("sub End");
			
			// Pagebreakcommand
			lna = sca.Content.Add();
			
			// Appended as the final category of every report, whether or not any evaluation
			// section was written.
			lna.LineMode = 9999;
			lna.Add(" ");

			mca = null;
			sca = null;
			lna = null;
			
			return repobj;
		}

		// Fügt eine erweiterte Abstandszeile ein
		private void AbstandErweitert(bool init, CBCRReportLine line, CBCRReportSubCategory sub)
		{
			// hier nichts drucken wenn beispielweise kein Fenster vorhanden ist    
			if (init)
				return;

			// With init false, adds a WindowFifthRow line of two blanks to sub. The new line
			// reaches the report only through sub, because assigning to the by-value parameter
			// does not change the caller's variable.
			line = sub.Content.Add();
			line.LineMode = 65;
			line.Add(" ");
			line.Add(" ");
		}
	}
}
