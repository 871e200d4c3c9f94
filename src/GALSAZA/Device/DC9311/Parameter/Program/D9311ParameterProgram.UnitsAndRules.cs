using System;
using System.Linq;
using MeldaTra.Factory;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.Graph.EvalObjects.Envelope;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Data;
using MeldaTra.Utilities.Format;
using MeldaTra.Utilities.Validating;

namespace GALSAZA.Device.DC9311.Parameter.Program
{
	public partial class D9311ParameterProgram : CBCPDataObject, IDC9311UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
	{
		/// <summary>
		/// Gets/ sets the index of the parameter
		/// </summary>
		/// <value>The index of the parameter.</value>
		[ABCRPropertyAttributeSerialize("", "ProgNo", "0", Order = -1)]
		public int ProgNo { get; set; }

		/// <summary>
		/// Gets/ sets if the parameter program is active.
		/// </summary>
		/// <value>The is active.</value>
		public bool IsActive { get; set; } = false;

		/// <summary>
		/// Gets if parameter program is available
		/// </summary>
		/// <value>The is available.</value>
		public bool IsAvailable
		{
			// Always true inside an instance, and the setter discards its value, so the program
			// always reports itself as available.
			get { return this != null; }
			set { }
		}

		/// <summary>
		/// Gets/ sets the device
		/// </summary>
		/// <value>The device.</value>
		public Device.CBD9311Device Device { get; set; } = null;

		/// <summary>
		/// Version of device in form of integer
		/// </summary>
		public int VersionAsInt
		{
			get
			{
				// Without an attached device the version falls back to a fixed numeric default, so
				// version-dependent rules still get a value.
				if (Device == null)
					return (int)CBCUFormat.GetNumeric("V202101");

				return Device.VersionAsInt;
			}
		}

		/// <summary>
		/// Gets return point
		/// </summary>
		public EBCGEnvelopeReturnPoint ReturnPoint => (EBCGEnvelopeReturnPoint)this.UPKT;

		/// <summary>
		/// Updates the return point.
		/// </summary>
		public void UpdateReturnPoint()
		{
			// ReturnPoint is computed from UPKT and has no own setter, so a change to UPKT only
			// reaches bound views after this call.
			NotifyPropertyChanged("ReturnPoint");
		}


		/// <summary>
		/// Factory method to build this class
		/// </summary>
		public static IBCPDeviceParameterPrograms Factory()
		{
			// Each call returns a new, unconfigured program. Device is null until it is assigned.
			return new D9311ParameterProgram();
		}

		CBCGGraphEnvelopeEditChanel _hk1EditChanel = new CBCGGraphEnvelopeEditChanel();

		public virtual bool TAWE_X_Visible => true;

		public virtual bool TAWE_Y_Visible => true;

		/// <summary>
		/// Gets/ Stets the device units
		/// </summary>
		/// <value>The device units.</value>
		public string[] DeviceUnits { get; set; } = new string[] { "aaa", "bbb", "ccc", "mm", "N", "kN", "Nm", "Ncm", "grd", "bar", "V", "s" , "ms" };

		/// <summary>
		/// Gets/ sets einheit x
		/// </summary>
		/// <value>The einheit x.</value>
		public string EinheitX
		{
			get;set;
		}

		/// <summary>
		/// Gets/ sets einheit y
		/// </summary>
		/// <value>The einheit y.</value>
		public string EinheitY { get; set; }

		/// <summary>
		/// Gets / sets the unit of kalibrieweg x
		/// </summary>
		public string KalUnitX { get; set; }

		/// <summary>
		/// Gets / sets the unit of kalibrieweg y
		/// </summary>
		public string KalUnitY { get; set; }

		/// <summary>
		/// Gets / sets the unit of Schalter 1 Unit
		/// </summary>
		public string SCHA_1Unit { get; set; }

		/// <summary>
		/// Gets / sets the unit of Schalter 2 Unit
		/// </summary>
		public string SCHA_2Unit { get; set; }

		/// <summary>
		/// Gets / sets the unit of Schalter 3 Unit
		/// </summary>
		public string SCHA_3Unit { get; set; }

		/// <summary>
		/// Gets / sets the unit of Schalter 4 Unit
		/// </summary>
		public string SCHA_4Unit { get; set; }

		/// <summary>
		/// Gets / sets the unit of Schalter 5 Unit
		/// </summary>
		public string SCHA_5Unit { get; set; }

		/// <summary>
		/// Gets / sets the unit of Schalter 6 Unit
		/// </summary>
		public string SCHA_6Unit { get; set; }

		/// <summary>
		/// Gets / sets if is Schalter 1 referenced
		/// </summary>		
		public bool SCHA_1_ReferenceEnabled { get; set; }

		/// <summary>
		/// Gets / sets if is Schalter 2 referenced
		/// </summary>		
		public bool SCHA_2_ReferenceEnabled { get; set; }

		/// <summary>
		/// Gets / sets if is Schalter 3 referenced
		/// </summary>		
		public bool SCHA_3_ReferenceEnabled { get; set; }

		/// <summary>
		/// Gets / sets if is Schalter 4 referenced
		/// </summary>		
		public bool SCHA_4_ReferenceEnabled { get; set; }

		/// <summary>
		/// Gets / sets if is Schalter 5 referenced
		/// </summary>		
		public bool SCHA_5_ReferenceEnabled { get; set; }

		/// <summary>
		/// Gets / sets if is Schalter 6 referenced
		/// </summary>		
		public bool SCHA_6_ReferenceEnabled { get; set; }

		/// <summary>
		/// Gets/ sets the alternative unit of the delta value, only for the special unit 'Winkel' (OHYN&OFYN&STYN, STYN X, STYN Y)
		/// </summary>
		/// <value>The unit of the delta value of envelope 1.</value>
		public string Envelope1_HKDEUnit
		{
			get; set;
		}

		/// <summary>
		/// Gets/ sets the alternative unit of the reference value, only for the special unit 'Winkel' (OHYN&OFYN&STYN, STYN X, STYN Y)
		/// </summary>
		/// <value>The unit of the reference value of envelope 1.</value>
		public string Envelope1_HKGRUnit { get; set; }

		/// <summary>
		/// Gets/ sets the unit of the first point of the trapez window 1
		/// </summary>
		/// <value>The unit of the trapez window 1 a.</value>
		public string TrapezWindow1_AUnit
		{
			get; set;
		}

		/// <summary>
		/// Gets/ sets the unit of the second point of the trapez window 1
		/// </summary>
		/// <value>The unit of the trapez window 1 b.</value>
		public string TrapezWindow1_BUnit { get; set; }

		/// <summary>
		/// Gets/ sets the unit of the first point of the trapez window 2
		/// </summary>
		/// <value>The unit of the trapez window 2.</value>
		public string TrapezWindow2_AUnit { get; set; }

		/// <summary>
		/// Gets/ sets the unit of the second point of the trapez window 2
		/// </summary>
		/// <value>The unit of the trapez window 2.</value>
		public string TrapezWindow2_BUnit { get; set; }

		/// <summary>
		/// Gets/ sets the unit of the threshold 1.
		/// </summary>
		/// <value>The threshold1 unit.</value>
		public string Threshold1_UnitA
		{
			get; set;
		}

		/// <summary>
		/// Gets/ sets the b unit of the threshold 1.
		/// </summary>
		/// <value>The threshold1 b unit.</value>
		public string Threshold1_UnitB
		{
			get; set;
		}

		/// <summary>
		/// Gets/ sets the unit of the threshold 2.
		/// </summary>
		/// <value>The threshold2 unit.</value>
		public string Threshold2_UnitA
		{
			get; set;
		}

		/// <summary>
		/// Gets/ sets the b unit of the threshold  2.
		/// </summary>
		/// <value>The threshold2 b unit.</value>
		public string Threshold2_UnitB
		{
			get; set;
		}

		/// <summary>
		/// Gets/ sets the y unit of the free trigger window
		/// </summary>
		/// <value>The BZUG y unit.</value>
		public string BZUG_YUnit
		{
			get; set;
		}

		/// <summary>
		/// Gets/ sets the unit of the free trigger timer
		/// </summary>
		/// <value>The STAM unit.</value>
		public string STAM_Unit
		{
			get; set;
		}
		/// <summary>
		/// Gets/ sets the unit of the Ausstoertimer
		/// </summary>
		/// <value>The STOM unit.</value>
		public string STOM_Unit
		{
			get; set;
		}


		/// <summary>
		/// Updates the model units.
		/// </summary>
		public void UpdateModelUnits ()
		{
			DC9311UnitsUpdater.UpdateAllUnits(this);
			
			// The Schalter reference flags are set after the units are refreshed.
			SetSchaReference();
		}


		/// <summary>
		/// Gets / sets the x increment value of window 01
		/// </summary>
		public decimal Window01XIncrementValue { get; set; }

		/// <summary>
		/// Gets / sets the y increment value of window 01
		/// </summary>
		public decimal Window01YIncrementValue { get; set; }

		/// <summary>
		/// Gets / sets the x increment value of window 02
		/// </summary>
		public decimal Window02XIncrementValue { get; set; }

		/// <summary>
		/// Gets / sets the y increment value of window 02
		/// </summary>
		public decimal Window02YIncrementValue { get; set; }


		/// <summary>
		/// Gets / sets the x increment value of window 03
		/// </summary>
		public decimal Window03XIncrementValue { get; set; }

		/// <summary>
		/// Gets / sets the y increment value of window 03
		/// </summary>
		public decimal Window03YIncrementValue { get; set; }




		/// <summary>
		/// Berechnet den Scrolleinschritt für die Window X-Achse
		/// </summary>
		/// <returns></returns>
		public decimal WindowXIncrementValue(int window)
		{
			// Scroll step is one twentieth of the window's X span, taken from FGRZ_nn_Xmax and
			// FGRZ_nn_Xmin with the window number padded to two digits (window 3 reads
			// FGRZ_03_...). Example: Xmin 10 and Xmax 50 give 40 / 20 = 2. Math.Abs keeps the step
			// positive even when min and max are swapped.
			return (decimal)Math.Abs(GetValue<float>($"FGRZ_{window.ToString("00")}_Xmax") - GetValue<float>($"FGRZ_{window.ToString("00")}_Xmin")) / (decimal)20;
		}

		/// <summary>
		/// Berechnet den Scrolleinschritt für die Window Y-Achse
		/// </summary>
		/// <returns></returns>
		public decimal WindowYIncrementValue(int window)
		{
			// Same rule for the Y axis: Ymin 0 and Ymax 5 give 5 / 20 = 0.25. The float difference
			// is converted to decimal before dividing, so float rounding is carried into the
			// result.
			return (decimal)Math.Abs(GetValue<float>($"FGRZ_{window.ToString("00")}_Ymax") - GetValue<float>($"FGRZ_{window.ToString("00")}_Ymin")) / (decimal)20;
		}

		#region RuleEngine Gerätespezifische Abbilder

		/// <summary>
		/// Dummy Abbild einer Regelroutine im BCUParameterProgram
		/// </summary>
		/// <returns><c>true</c> if this instance dummy no; otherwise, <c>false</c>.</returns>
		bool DummyNo() { return false; }

		/// <summary>
		/// Prüfung TAWE_X und TAWG_X 
		/// </summary>
		/// <returns><c>true</c> if this instance com rule check tawa tawg x; otherwise, <c>false</c>.</returns>
		bool ComRuleCheckTawaTawgX() { return true; }

		/// <summary>
		/// Prüft ob die Integrationseigierung des TAWG Wertes zur aktuelle Zeitkanalfunktion passend ist und zulässig ist.
		/// </summary>
		/// <returns></returns>
		bool ComRuleCheckTawaTawgY1()
		{
			return true;
		}

		/// <summary>
		/// Prüft ob für die Berechnung des Kurvenwerts eine unzulässige Berechnungsmethodik gesetzt wurde.
		/// </summary>
		/// <returns></returns>
		bool ComRuleCheckSTAM()
		{
			// STAM 1 and 2 are checked against KANA_X, STAM 3 and 4 against KANA_Y. Any other STAM
			// value is accepted.
			switch (STAM)
			{
				case 1:
				case 2:
					// The channel functions 4 and 5 on the checked axis may not be combined with
					// these calculation modes.
					if (KANA_X == 4 || KANA_X == 5)
					{
						return false;
					}
					break;
				case 3:
				case 4:
					if (KANA_Y == 4 || KANA_Y == 5)
					{
						return false;
					}
					break;
			}

			return true;
		}

		/// <summary>
		/// Prüft ob für die Berechnung des Kurvenwerts eine unzulässige Berechnungsmethodik gesetzt wurde.
		/// </summary>
		/// <returns></returns>
		bool ComRuleCheckSTOM()
		{
			// STOM is stricter only for modes 2 and 4, and there only channel function 5 is
			// refused. Function 4 stays allowed here, unlike in the STAM check.
			switch (STOM)
			{
				case 2:
					if (KANA_X == 5)
					{
						return false;
					}
					break;
				case 4:
					if (KANA_Y == 5)
					{
						return false;
					}
					break;
			}

			return true;
		}

		#endregion

		/// <summary>
		/// Gets / sets the validation problems
		/// </summary>
		[ABCRPropertyAttributeNoCloning]
		[ABCRPropertyAttributeNoUserEditable]
        public BCUValidateProblemList ValidatingProblems { get; set; }

		bool CheckComRuleWrite(string key, int iFwVersion)
		{
			var context = GlobalFactory.CurrentAppContext;
			var refProvider = context.GetService<IBCRReflectionProvider>();
			var bcreRulesEngine = refProvider.AppContext.GetService<IBCRRulesEngine>();

			var list = refProvider.GetCommunicationPropertysForWrite(this, iFwVersion);
			// Only the first property whose serialize key matches is evaluated. Any further
			// matches with the same key are ignored.
			var items = list.Where(p => p.AttributSerialize.Key == key).ToList();
			// A key with no write-communication property for this firmware version has no rule, so
			// writing it is allowed.
			if (items == null || items.Count == 0)
				return true;

			// The write rule is evaluated against this program instance, so it sees the current
			// values of every property.
			return bcreRulesEngine.Evaluate(items[0].AttributCom.RuleWrite, this);
		}

		/// <summary>
		/// Prüft ob die Kanalfunktion ok ist
		/// </summary>
		/// <param name="iKana"></param>
		/// <param name="iOption"></param>
		/// <returns></returns>
		bool CheckOptionKanaOk(int iKana, int iOption)
		{
			// Any positive option unlocks every channel function. Zero or a negative option blocks
			// functions 9 to 14, both ends included.
			if (iOption > 0)
			{
				return true;
			}

			if (iKana >= 9 && iKana <= 14)
			{
				return false;
			}

			return true;
		}

		bool CheckComRuleRead(string key, int iFwVersion)
		{
			var context = GlobalFactory.CurrentAppContext;
			var refProvider = context.GetService<IBCRReflectionProvider>();
			var bcreRulesEngine = refProvider.AppContext.GetService<IBCRRulesEngine>();

			var list = refProvider.GetCommunicationPropertysForRead(this, iFwVersion);
			// Same lookup as for writing, but against the read list for the given firmware
			// version. The first match wins.
			var items = list.Where(p => p.AttributSerialize.Key == key).ToList();
			// Keys without a read property are allowed to be read by default.
			if (items == null || items.Count == 0)
				return true;

			return bcreRulesEngine.Evaluate(items[0].AttributCom.RuleRead, this);
		}
		
	}
}
