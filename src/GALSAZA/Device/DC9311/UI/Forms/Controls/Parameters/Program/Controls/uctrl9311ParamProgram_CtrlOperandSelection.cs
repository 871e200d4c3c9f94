/*
 * A one-button operand picker: the button's Text shows the chosen operand's display text and its
 * Tag holds the operand code as a string. Each click builds a new context menu of codes in groups:
 * general data 100–113, three windows in the 200, 300 and 400 blocks, trapezoids 500/600,
 * thresholds 700/800 and envelope 900–905. The menu opens below the button. Picking an item copies
 * its text and code into the button and raises ValueChanged. Texts come from
 * DC9311ParameterUIPrintDataListFactory.GetOperandText, fed with the matching type property, so
 * set those properties before setting Value or opening the menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Properties;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
	public partial class uctrl9311ParamProgram_CtrlOperandSelection : UserControl
	{
		/// <summary>
		/// Type selectors passed only as the second argument of GetOperandText, for trapezoid,
		/// threshold and envelope codes. They are read again each time Value is set or the menu is
		/// built.
		/// </summary>
		private int _TrapezTyp1;
		private int _TrapezTyp2;
		private int _SchwelleTyp1;
		private int _SchwelleTyp2;
		private int _Huellkurve1Eintrittsseite;


		public uctrl9311ParamProgram_CtrlOperandSelection()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Setting a type does not redraw the button text; only a later Value assignment or menu
		/// pick uses the new type.
		/// </summary>
		public int TrapezTyp1
		{
			get { return _TrapezTyp1; }
			set { _TrapezTyp1 = value; }
		}

		public int TrapezTyp2
		{
			get { return _TrapezTyp2; }
			set { _TrapezTyp2 = value; }
		}

		public int SchwelleTyp1
		{
			get { return _SchwelleTyp1; }
			set { _SchwelleTyp1 = value; }
		}

		public int SchwelleTyp2
		{
			get { return _SchwelleTyp2; }
			set { _SchwelleTyp2 = value; }
		}

		public int Huellkurve1Eintrittsseite
		{
			get { return _Huellkurve1Eintrittsseite; }
			set { _Huellkurve1Eintrittsseite = value; }
		}

		/// <summary>
		/// The getter reads the code back from the button Tag, and the setter writes both the Tag
		/// and the shown text.
		/// </summary>
		public int Value
		{
			get
			{
				try 
				{ 
					// Tag holds a string, either from the setter or from MenuItemClick. A null Tag
					// converts to 0. A non-numeric string or one outside the Int16 range throws,
					// and the catch turns that into 0 as well.
					return Convert.ToInt16(cmdShowMenueButton.Tag); 
				}
				catch { return 0; }
			}
			set
			{
				try
				{
					// The hundreds block of the code picks which type goes to GetOperandText; the
					// ranges do not overlap, so at most one branch applies. Example: 603 falls in
					// 600–699 and uses TrapezTyp2, while 205 matches no range and keeps 0.
					int param = 0;
					// Trapez 1
					if (value >= 500 && value < 600) param = TrapezTyp1;
					// Trapez 2
					if (value >= 600 && value < 700) param = TrapezTyp2;
					// Schwelle 1
					if (value >= 700 && value < 800) param = SchwelleTyp1;
					// Schwelle 2
					if (value >= 800 && value < 900) param = SchwelleTyp2;
					// Hüllkurve 1
					if (value >= 900 && value < 1000) param = Huellkurve1Eintrittsseite;

					// Text is assigned before Tag, so if GetOperandText throws, the catch leaves
					// both unchanged. This setter does not raise ValueChanged; only a menu pick
					// does.
					cmdShowMenueButton.Text = DC9311ParameterUIPrintDataListFactory.GetOperandText(value, param);
					cmdShowMenueButton.Tag = value.ToString();
				}
				catch { }
			}
		}


		// Kontextmenü anzeigen
		void CmdShowMenueButtonClick(object sender, EventArgs e)
		{
			// The menu is built anew on every click, so it always reflects the type properties as
			// they are at that moment.
			CreateAndShowContextMenu();
		}

		// Kontextmenü erzeugen
		private void CreateAndShowContextMenu()
		{

			// Stays 0 and is the type used for the off item, general data, windows and envelope
			// codes 900–903.
			int param = 0;

			// Each submenu is first filled in its own ContextMenu. Its items are then copied into
			// an array and attached as children of a labelled entry in ctm.
			ContextMenu ctm = new ContextMenu();
			ContextMenu cmTrapez1;
			ContextMenu cmSchwelle1;
			ContextMenu cmEnvelope2;
			ContextMenu cmAllgemeinedaten;
			ContextMenu cmFenster1;


			// Menue schließt sich, Handler entfernen
			ctm.Collapse += ContextMenueCollapse;

			//
			// Item "Aus"
			//
			ctm.MenuItems.AddRange(new[] { CreateItem(
				DC9311ParameterUIPrintDataListFactory.GetOperandText(0, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(0, param),
				0,
				null)
			});

			//
			// Allgemeine Daten
			//

			cmAllgemeinedaten = new ContextMenu();
			// Fourteen general-data entries with codes 100 to 113 in ascending order. Each is
			// shown and tagged with the same factory text.
			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(
				DC9311ParameterUIPrintDataListFactory.GetOperandText(100, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(100, param),
				100,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(
				DC9311ParameterUIPrintDataListFactory.GetOperandText(101, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(101, param),
				101,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(102, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(102, param),
				102,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(103, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(103, param),
				103,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(104, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(104, param),
				104,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(105, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(105, param),
				105,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(106, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(106, param),
				106,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(107, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(107, param),
				107,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(108, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(108, param),
				108,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(109, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(109, param),
				109,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(110, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(110, param),
				110,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(111, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(111, param),
				111,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(112, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(112, param),
				112,
				null) 
			});

			cmAllgemeinedaten.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(113, param),
			DC9311ParameterUIPrintDataListFactory.GetOperandText(113, param),
				113,
				null) 
			});

			// A parent entry gets an empty long text and id -1, so its Tag is "|-1". The leaf
			// items collected above become its submenu.
			ctm.MenuItems.AddRange(new[] { CreateItem(Resources.UI_UctrlOperationButtonGeneralCurveData, "", -1, cmAllgemeinedaten.MenuItems.Cast<MenuItem>().ToArray()) });

			//
			// Fenster
			//
			for (byte i = 1; i <= 3; i++)
			{
				//
				// Fenster
				//

				cmFenster1 = new ContextMenu();
				// Window i uses codes 200+(i-1)*100 up to 211+(i-1)*100. That gives 200–211 for
				// i=1, 300–311 for i=2 and 400–411 for i=3, twelve entries each.
				cmFenster1.MenuItems.AddRange(new[] { CreateItem(
					DC9311ParameterUIPrintDataListFactory.GetOperandText(200 + (i - 1) * 100, param),
					DC9311ParameterUIPrintDataListFactory.GetOperandText(200 + (i - 1) * 100, param),
					200 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(
					DC9311ParameterUIPrintDataListFactory.GetOperandText(201 + (i - 1) * 100, param),
					DC9311ParameterUIPrintDataListFactory.GetOperandText(201 + (i - 1) * 100, param),
					201 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(
					DC9311ParameterUIPrintDataListFactory.GetOperandText(202 + (i - 1) * 100, param),
					DC9311ParameterUIPrintDataListFactory.GetOperandText(202 + (i - 1) * 100, param),
					202 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(203 + (i - 1) * 100, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(203 + (i - 1) * 100, param),
					203 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(204 + (i - 1) * 100, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(204 + (i - 1) * 100, param),
					204 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(205 + (i - 1) * 100, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(205 + (i - 1) * 100, param),
					205 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(206 + (i - 1) * 100, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(206 + (i - 1) * 100, param),
					206 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(207 + (i - 1) * 100, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(207 + (i - 1) * 100, param),
					207 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(208 + (i - 1) * 100, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(208 + (i - 1) * 100, param),
					208 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(209 + (i - 1) * 100, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(209 + (i - 1) * 100, param),
					209 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(210 + (i - 1) * 100, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(210 + (i - 1) * 100, param),
					210 + (i - 1) * 100,
					null)
				});

				cmFenster1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(211 + (i - 1) * 100, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(211 + (i - 1) * 100, param),
					211 + (i - 1) * 100,
					null)
				});
				// The window number i is put into the resource format string to label each of the
				// three submenus.
				ctm.MenuItems.AddRange(new[] { CreateItem(String.Format(Resources.UI_UctrlOperationButtonWindowA, i) , "", -1, cmFenster1.MenuItems.Cast<MenuItem>().ToArray()) });

			}

			//
			// Trapez 1/2
			//

			for (byte i = 1; i <= 2; i++)
			{
				cmTrapez1 = new ContextMenu();
				// Trapezoid i uses codes 500–509 with TrapezTyp1 for i=1, and 600–609 with
				// TrapezTyp2 for i=2. These blocks match the 500–599 and 600–699 ranges the Value
				// setter maps to the same types.
				cmTrapez1.MenuItems.AddRange(new[] { CreateItem(
					DC9311ParameterUIPrintDataListFactory.GetOperandText(500 + (i - 1) * 100, (i==1)?TrapezTyp1:TrapezTyp2),
					DC9311ParameterUIPrintDataListFactory.GetOperandText(500 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					500 + (i - 1) * 100,
					null)
				});

				cmTrapez1.MenuItems.AddRange(new[] { CreateItem(
					DC9311ParameterUIPrintDataListFactory.GetOperandText(501 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					DC9311ParameterUIPrintDataListFactory.GetOperandText(501 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					501 + (i - 1) * 100,
					null) 
				});

				cmTrapez1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(502 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(502 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					502 + (i - 1) * 100,
					null) 
				});

				cmTrapez1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(503 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(503 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					503 + (i - 1) * 100,
					null) 
				});

				cmTrapez1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(504 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(504 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					504 + (i - 1) * 100,
					null) 
				});

				cmTrapez1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(505 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(505 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					505 + (i - 1) * 100,
					null) 
				});

				cmTrapez1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(506 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(506 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					506 + (i - 1) * 100,
					null) 
				});

				cmTrapez1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(507 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(507 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					507 + (i - 1) * 100,
					null) 
				});

				cmTrapez1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(508 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(508 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					508 + (i - 1) * 100,
					null) 
				});

				cmTrapez1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(509 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(509 + (i - 1) * 100, (i == 1) ? TrapezTyp1 : TrapezTyp2),
					509 + (i - 1) * 100,
					null) 
				});
				// Adds the trapezoid submenu, labelled with i through the resource format string.
				ctm.MenuItems.AddRange(new[] { CreateItem(String.Format(Resources.UI_UctrlOperationButtonTrapezA, i) , "", -1, cmTrapez1.MenuItems.Cast<MenuItem>().ToArray()) });
			}
			

			//
			// Schwelle 1/2
			//

			for (byte i = 1; i <= 2; i++)
			{
				cmSchwelle1 = new ContextMenu();
				// Threshold i uses five codes: 700–704 with SchwelleTyp1 for i=1, and 800–804 with
				// SchwelleTyp2 for i=2.
				cmSchwelle1.MenuItems.AddRange(new[] { CreateItem(
					DC9311ParameterUIPrintDataListFactory.GetOperandText(700 + (i - 1) * 100, (i == 1) ? SchwelleTyp1 : SchwelleTyp2),
					DC9311ParameterUIPrintDataListFactory.GetOperandText(700 + (i - 1) * 100, (i == 1) ? SchwelleTyp1 : SchwelleTyp2),
					700 + (i - 1) * 100,
					null)
				});

				cmSchwelle1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(701 + (i - 1) * 100, (i == 1) ? SchwelleTyp1 : SchwelleTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(701 + (i - 1) * 100, (i == 1) ? SchwelleTyp1 : SchwelleTyp2),
					701 + (i - 1) * 100,
					null) 
				});

				cmSchwelle1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(702 + (i - 1) * 100, (i == 1) ? SchwelleTyp1 : SchwelleTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(702 + (i - 1) * 100, (i == 1) ? SchwelleTyp1 : SchwelleTyp2),
					702 + (i - 1) * 100,
					null) 
				});

				cmSchwelle1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(703 + (i - 1) * 100, (i == 1) ? SchwelleTyp1 : SchwelleTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(703 + (i - 1) * 100, (i == 1) ? SchwelleTyp1 : SchwelleTyp2),
					703 + (i - 1) * 100,
					null) 
				});

				cmSchwelle1.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(704 + (i - 1) * 100, (i == 1) ? SchwelleTyp1 : SchwelleTyp2),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(704 + (i - 1) * 100, (i == 1) ? SchwelleTyp1 : SchwelleTyp2),
					704 + (i - 1) * 100,
					null) 
				});
				// Adds the threshold submenu, labelled with i.
				ctm.MenuItems.AddRange(new[] { CreateItem(String.Format(Resources.UI_UctrlOperationButtonTresholdA, i), "", -1, cmSchwelle1.MenuItems.Cast<MenuItem>().ToArray()) });

			}

			//
			// Envelope (Hüllkurve)
			//
			cmEnvelope2 = new ContextMenu();
			// Envelope codes 900 to 903 are built with type 0.
			cmEnvelope2.MenuItems.AddRange(new[] { CreateItem(
				DC9311ParameterUIPrintDataListFactory.GetOperandText(900, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(900, param),
				900,
				null)
				});

			cmEnvelope2.MenuItems.AddRange(new[] { CreateItem(
				DC9311ParameterUIPrintDataListFactory.GetOperandText(901, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(901, param),
				901,
				null) 
			});

			cmEnvelope2.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(902, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(902, param),
				902,
				null) 
			});

			cmEnvelope2.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(903, param),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(903, param),
				903,
				null) 
			});

			// Only codes 904 and 905 receive Huellkurve1Eintrittsseite here, whereas the Value
			// setter passes it for every code from 900 to 999.
			cmEnvelope2.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(904, Huellkurve1Eintrittsseite),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(904, Huellkurve1Eintrittsseite),
				904,
				null) 
			});

			cmEnvelope2.MenuItems.AddRange(new[] { CreateItem(DC9311ParameterUIPrintDataListFactory.GetOperandText(905, Huellkurve1Eintrittsseite),
				DC9311ParameterUIPrintDataListFactory.GetOperandText(905, Huellkurve1Eintrittsseite),
				905,
				null) 
			});

			// The envelope label is formatted with an empty string, because there is only one
			// envelope group.
			ctm.MenuItems.AddRange(new[] { CreateItem(String.Format(Resources.UI_UctrlOperationButtonEnvelopeA, ""), "", -1, cmEnvelope2.MenuItems.Cast<MenuItem>().ToArray()) });

			// Menü dort öffnen, wo der Menü-Button angeklickt wurde
			Point ploc = cmdShowMenueButton.Location;
			// Location is in this control's coordinates, and Show(this, ...) uses the same
			// coordinates. With the designer layout, the button at (0,0) and 30 high places the
			// menu at (0,30), just under the button.
			ploc.Y = ploc.Y + cmdShowMenueButton.Height;
			ctm.Show(this, ploc);
		}

		// Handler für diese Zeile
		private void MenuItemClick(object sender, EventArgs e)
		{
			// Tag has the form "text|code" set by CreateItem. Example: "X|503" splits into "X" and
			// "503". The button then shows "X", and Value returns 503. The text must contain no
			// '|', otherwise the code would not be the second element.
			string[] items = ((Menu)sender).Tag.ToString().Split('|');

			// The code stays a string, as in the Value setter, so the Value getter converts both
			// sources the same way.
			cmdShowMenueButton.Tag = items[1];
			cmdShowMenueButton.Text = items[0];
			// Lets a binding on Value write the choice back at once.
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raised only after a pick from the menu, never by the Value setter.
		/// </summary>
		public event EventHandler ValueChanged;

		// Menü wurde geschlossen
		private void ContextMenueCollapse(object sender, EventArgs e)
		{
			// The sender is the top-level menu built in CreateAndShowContextMenu; any other sender
			// is ignored.
			ContextMenu cm = (sender as ContextMenu);
			if (cm == null) return;

			// BeginInvoke posts the removal to run later on the UI thread, after Collapse has
			// returned, instead of detaching handlers while the menu is still closing. The
			// captured cm keeps the item tree reachable until that call runs.
			BeginInvoke(new MethodInvoker(delegate { RemoveMenueHandlerRecursiv(cm.MenuItems); }));
		}

		// Hilfsfunktion: Hauptmenü und Unterkategorien rekursiv durchsuchen, Handler entfernen
		private void RemoveMenueHandlerRecursiv(Menu.MenuItemCollection menue)
		{
			// Walks every item at this level and recurses into submenus. This matters because
			// CreateItem attached MenuItemClick to parent entries as well as leaves, two levels
			// deep here.
			foreach (MenuItem mi in menue)
			{
				mi.Click -= MenuItemClick;
				if (mi.MenuItems.Count > 0)
				{
					RemoveMenueHandlerRecursiv(mi.MenuItems);
				}
			}
		}



		// MenuItem erstellen
		private MenuItem CreateItem(string shortText, string longText, int id, MenuItem[] mia)
		{
			// shortText becomes the visible caption. longText and id are packed into Tag for
			// MenuItemClick. When mia is given, the new item becomes a submenu holding those
			// items.
			MenuItem mi;
			if (mia != null)
				mi = new MenuItem(shortText, mia);
			else
				mi = new MenuItem(shortText);

			// Leaf items use the same factory text for caption and long text, so a pick shows
			// exactly the caption. Parent items end up with the Tag "|-1".
			mi.Tag = longText + "|" + id;
			// Every created item, parent or leaf, gets this handler. ContextMenueCollapse later
			// removes it again through RemoveMenueHandlerRecursiv.
			mi.Click += MenuItemClick;
			return mi;
		}

	}


}
