using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.Utilities.Validating;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Parameter.Program;
using GALSAZA.Device.DC9310.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALSAZA.Device.DC9310.Parameter
{
  public partial class D9310Parameter : CBCPDeviceParameterBase, IBCPDeviceParameterWithPrograms, IBCRReflectionSupported
  {
    /// <summary>
    /// One entry per program slot. Its length defines MaxPrograms.
    /// </summary>
    public D9310ParameterProgram[] Programs;

    /// <summary>
    /// Einheit für X-Achse vom Gerät (mm;in)
    /// </summary>
    public string[] DeviceUnitsX { get; set; }

    /// <summary>
    /// Einheit für Y-Achse vom Gerät (mm;in)
    /// </summary>
    public string[] DeviceUnitsY { get; set; }

    /// <summary>
    /// Einheit für X-Achse
    /// </summary>
    public string EinheitX { get; set; }

    /// <summary>
    /// Einheit für Y-Achse
    /// </summary>
    public string EinheitY { get; set; }

    /// <summary>
    /// Einheit für X-Achse Messung (mm;in)
    /// </summary>
    public string KalUnitX { get; set; }

    /// <summary>
    /// Einheit für Y-Achse Messung (mm;in)
    /// </summary>
    public string KalUnitY { get; set; }

    /// <summary>
    /// When null, the Digi_* flags parsed from IDEN replace the live device state in the rule
    /// checks.
    /// </summary>
    public CBD9310Device Device;

    /// <summary>
    /// Name der Programme (Index mit 0 beginnend!)
    /// </summary>
    public SortedList<int, string> ProgramNames { get; set; }

    /// <summary>
    /// Anzahl der möglichen Programme im Parameter
    /// </summary>
    /// <remarks>
    /// Wird aus der Anzahl der Programme ermittelt
    /// </remarks>
    public int MaxPrograms { get { return Programs.Length; } set { Programs = new D9310ParameterProgram[value]; } }

    /// <summary>
    /// Programs and IDEN are not created here. Use CreateNewParameterObject or assign them before
    /// calling MaxPrograms or the Digi_* members.
    /// </summary>
    public D9310Parameter()
    {
      DeviceTyp = "9310";
      Info_Ident = "para9310";
      // The creation time is stamped here, and the source and CRC state start as unknown and not
      // matching until the parameter is read or checked.
      Info_Date = DateTime.Now;
      Info_Source = EBCPParameterSource.Unknown;
      Info_Source_Current = EBCPParameterSource.Unknown;
      Info_CRC = EBCPCRCState.NoMatch;

      // The keys are program indexes starting at 0, kept in ascending order by SortedList.
      ProgramNames = new SortedList<int, string>();
    }

    /// <summary>
    /// Überprüfung der Validierungsvariable zur Laufzeit
    /// </summary>
    private bool ComRuleCheckIsEthernet()
    {
      // A connected device decides the Ethernet rule. Without one, as when a parameter file is
      // edited offline, the flag parsed from IDEN is used instead.
      return Device == null ? Digi_IsEthernetDevice : Device.IsEthernet;
    }

    /// <summary>
    /// Überprüfung der Validierungsvariable zur Laufzeit
    /// </summary>
    private bool ComRuleCheckIsProfibus()
    {
      // The Profibus rule is used as RuleRead and RuleWrite on the PROFIBUS properties, so those
      // values are only transferred when this returns true.
      return Device == null ?  Digi_IsProfibusDevice : Device.IsProfibus;
    }

    #region Hardware-Abhängige Properties

    public string Digi_Serial
    {
      get
      {
        if (IDEN == null) return "-";
        // IDEN must carry at least 23 fields, the count its serialize default of 22 separators
        // produces. Any shorter array, including one read from a device that answered with fewer
        // fields, is treated as "no identity", and "-" is returned.
        if (IDEN.Length < 23) return "-";

        // Field 2 holds the serial number, and the device may pad it, so it is trimmed.
        return IDEN[2].Trim();
      }
    }

    public bool Digi_IsEthernetDevice
    {
      get
      {
        if (IDEN == null) return false;
        if (IDEN.Length < 23) return false;

        int iDigiVal = 0;

        // If field 6 is empty or not numeric, TryParse leaves iDigiVal at 0, so every flag derived
        // from this field reads false instead of throwing.
        int.TryParse(IDEN[6], out iDigiVal);

        // Field 6 is a bit set: bit value 2 marks Ethernet, 1 marks Profibus and 4 marks Blackbox.
        // For example "5" (binary 101) gives Profibus and Blackbox true and Ethernet false.
        return (iDigiVal & 2) == 2;
      }
    }

    public bool Digi_IsProfibusDevice
    {
      get
      {
        if (IDEN == null) return false;
        if (IDEN.Length < 23) return false;

        int iDigiVal = 0;

        int.TryParse(IDEN[6], out iDigiVal);

        return (iDigiVal & 1) == 1;
      }
      set
      {
        // A missing or too short IDEN makes the setter a silent no-op. The flag then still reads
        // false afterwards.
        if (IDEN == null) return;
        if (IDEN.Length < 23) return;

        int iDigiVal = 0;

        int.TryParse(IDEN[6], out iDigiVal);

        // Only bit 1 of field 6 is changed, and the Ethernet and Blackbox bits are kept. "6"
        // becomes "7" when set and stays "6" when cleared. A field that does not parse is treated
        // as 0, so it is rewritten as "1" or "0".
        if (value == false)
          IDEN[6] = (iDigiVal &= ~1).ToString();
        else
          IDEN[6] = (iDigiVal |= 1).ToString();
      }
    }

    public bool Digi_IsPiezoDevice
    {
      get
      {
        if (IDEN == null) return false;
        if (IDEN.Length < 23) return false;

        int iDigiVal = 0;

        // The Piezo flag is bit 1 of field 5, not field 6, so it never interferes with the
        // Profibus bit.
        int.TryParse(IDEN[5], out iDigiVal);

        return (iDigiVal & 1) == 1;
      }
      set
      {
        if (IDEN == null) return;
        if (IDEN.Length < 23) return;

        int iDigiVal = 0;

        int.TryParse(IDEN[5], out iDigiVal);

        if (value == false)
          IDEN[5] = (iDigiVal &= ~1).ToString();
        else
          IDEN[5] = (iDigiVal |= 1).ToString();
      }
    }

    public bool Digi_IsBlackboxDevice
    {
      get
      {
        if (IDEN == null) return false;
        if (IDEN.Length < 23) return false;

        int iDigiVal = 0;

        int.TryParse(IDEN[6], out iDigiVal);

        return (iDigiVal & 4) == 4;
      }
      set
      {
        if (IDEN == null) return;
        if (IDEN.Length < 23) return;

        int iDigiVal = 0;

        int.TryParse(IDEN[6], out iDigiVal);

        if (value == false)
          IDEN[6] = (iDigiVal &= ~4).ToString();
        else
          IDEN[6] = (iDigiVal |= 4).ToString();


      }
    }
    #endregion

    /// <summary>
    /// Rule: Immer false
    /// </summary>
    private bool DummyNo()
    {
      // This always returns false and can be referenced as a rule where a property must never
      // pass.
      return false;
    }

    #region Parameterdaten um Validierung zu unterstützen

    /// <summary>
    /// Validierungsfehlerliste
    /// </summary>
    [ABCRPropertyAttributeNoCloning, ABCRPropertyAttributeNoUserEditable]
    public BCUValidateProblemList ValidatingProblems { get; set; }

    /// <summary>
    /// Validierung der Parameter
    /// </summary>
    /// <param name="iFwVersion">Firmware des Gerätes</param>
    public bool ValidateSettings(int iFwVersion)
    {
      // The problem list lives on between calls. Each check either adds its key or removes it
      // again, so repeated validation reflects only the current values.
      if (ValidatingProblems == null)
        ValidatingProblems = new BCUValidateProblemList();

      // MPAS and UPAS must not be null here, because reading Length on null throws. Fewer than 4
      // characters is reported as a problem, since the device rejects passwords of invalid length.
      if (MPAS.Length < 4)
      {
        ValidatingProblems.Add("MPAS", "", Resources.ValidateParameterMasterpassword);
      }
      else
        ValidatingProblems.Remove("MPAS");

      if (UPAS.Length < 4)
      {
        ValidatingProblems.Add("UPAS", "", Resources.ValidateParameterUserpassword);
      }
      else
        ValidatingProblems.Remove("UPAS");


      // Problems added to the list elsewhere also make this false until they are removed.
      return ValidatingProblems.Count == 0;
    }

    /// <summary>
    /// Prüfung Kanaleinstellung
    /// </summary>
    private bool ValidateCheckKanaNok(int iKanaX, int iKanaY1, int min, int max)
    {
      // Both bounds are inclusive. With min 1 and max 8, the pair (3, 8) gives true and (3, 9)
      // gives false. The result is true only when both channels are in range.
      var bKanaXOk = iKanaX >= min && iKanaX <= max;

      var bKanaYOk1 = iKanaY1 >= min && iKanaY1 <= max;

      if (bKanaXOk & bKanaYOk1)
        return true;


      return false;
    }

    /// <summary>
    /// Rule aufrufe zur Prüfung ComRuleWrite
    /// </summary>
    /// <param name="key">Property-Key</param>
    /// <param name="iFwVersion">FW-Version des Gerätes</param>
    private bool CheckComRuleWrite(string key, int iFwVersion)
    {
      var appContext = MeldaTra.Factory.GlobalFactory.CurrentAppContext;
      var rp = appContext.GetService<IBCRReflectionProvider>();
      var rulesEngine = rp.AppContext.GetService<IBCRRulesEngine>();

      // This asks the reflection provider for the properties writable at this firmware version, so
      // a key unknown to that version finds no match.
      var commPropertysW = rp.GetCommunicationPropertysForWrite(this, iFwVersion);

      var properties = commPropertysW.Where(p => p.AttributSerialize.Key == key).ToList();

      // With no writable property for the key, no rule is evaluated and writing is allowed.
      if (properties == null || properties.Count == 0)
        return true;

      // Only the first property matching the key is used. Its RuleWrite is evaluated against this
      // instance, so the "PF:" rule methods above are called on this object.
      return rulesEngine.Evaluate(properties[0].AttributCom.RuleWrite, this);
    }

    /// <summary>
    /// Convert Value to Bool (used by Dynamic Properties only!)
    /// </summary>
    public static bool ConvertBool(string val, ref bool valid)
    {
      valid = true;
      // Matching is case-insensitive through ToLower, so "TRUE" and "False" are accepted. A null
      // val throws before valid is set to false.
      switch (val.ToLower())
      {
        case "0":
        case "false":
          return false;
        case "1":
        case "true":
          return true;
        default:
          // valid is set to false before the throw, so a caller that catches the exception still
          // sees the ref flag marked invalid.
          valid = false;
          throw new NotSupportedException(string.Format("Not supported datatype [ConvertBool] => '{0}'", val));
      }
    }

    #endregion

    public static D9310Parameter CreateNewParameterObject(IBCFAppContext appContext, int programCount)
    {
      var para = new D9310Parameter();
      // Initialize runs before the program array is assigned. The array slots stay null until
      // programs are created through ProgramFactory and stored.
      para.Initialize(appContext);
      para.Programs = new D9310ParameterProgram[programCount];

      return para;
    }

    IBCPDeviceParameterPrograms IBCPDeviceParameterWithPrograms.ProgramFactory()
    {
      // Each call returns a new, detached program. The caller has to place it into Programs
      // itself.
      return new D9310ParameterProgram();
    }

    IBCPDeviceParameterPrograms[] IBCPDeviceParameterWithPrograms.Programs
    {
      get
      {
        // The same array is handed out through array covariance, not a copy. Storing an element of
        // another IBCPDeviceParameterPrograms type through this view throws
        // ArrayTypeMismatchException.
        return Programs;
      }
    }

    /// <summary>
    /// This flag has only a serialize attribute and no communication attribute, so it is stored
    /// with the parameter file but never sent to the device.
    /// </summary>
    [ABCRPropertyAttributeSerialize("COMMON", "IsRelevantC", "False")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("")]
    public virtual bool IsRelevantC { get; set; }

    /// <summary>
    /// Festlegung der MAC-Adresse im Ethernet-Modul
    /// </summary>
    /// <remarks>
    /// 6.1.22.2	MACA   MAC Adresse
    /// </remarks>
    [ABCRPropertyAttributeCommunication("MACA{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "MACA", "")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("6.1.22.2	MACA   MAC Adresse")]
    public virtual string MACA { get; set; }

    /// <summary>
    /// DIGICONTROL-spezifische Geräteeigenschaften
    /// </summary>
    /// <remarks>
    /// 6.1.20.1.1	 DIGI DIGICONTROL-spezifische Geräteeigenschaften
    /// </remarks>
    [ABCRPropertyAttributeCommunication("DIGI{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "DIGI", "0,0")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("6.1.20.1.1	 DIGI DIGICONTROL-spezifische Geräteeigenschaften")]
    public virtual string DIGI { get; set; }

    /// <summary>
    /// Info-Zeile
    /// </summary>
    /// <remarks>
    /// 2.1.2.1.1	 INFO Info-Zeile
    /// </remarks>
    [ABCRPropertyAttributeCommunication("INFO{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "INFO", ",,")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("2.1.2.1.1	 INFO Info-Zeile")]
    public virtual string INFO { get; set; }

    /// <summary>
    /// Eine bis zu 9-stellige Stationsnummer
    /// </summary>
    /// <remarks>
    /// 2.1.2.1.2	 STAN Stationsnummer
    /// </remarks>
    [ABCRPropertyAttributeCommunication("STAN{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "STAN", "---------")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("2.1.2.1.2	 STAN Stationsnummer")]
    public virtual string STAN { get; set; }

    /// <summary>
    /// LCD-Kontrast im Display
    /// </summary>
    /// <remarks>
    /// 2.1.2.1.3	 LCDK LCD-Kontrast
    /// </remarks>
    [ABCRPropertyAttributeCommunication("LCDK{0}")]
    [ABCRPropertyAttributeSerialize("COMMON", "LCDK", "5")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("2.1.2.1.3	 LCDK LCD-Kontrast")]
    public virtual int LCDK { get; set; }

    /// <summary>
    /// Nummer des aktuellen Programms
    /// </summary>
    /// <remarks>
    /// 1.1.1.1.1	 PRNR Programmnummer
    /// </remarks>
    [ABCRPropertyAttributeCommunication("PRNR{0}", Order = 1)]
    [ABCRPropertyAttributeSerialize("COMMON", "PRNR", "0", SaveAnyway = true)]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("1.1.1.1.1	 PRNR Programmnummer")]
    public virtual int PRNR { get; set; }

    /// <summary>
    /// CLIN Clinch Funktion ein- oder ausgeschaltet
    /// </summary>
    /// <remarks>
    /// 6.3	CLIN  Clinch Funktion ein- oder ausgeschaltet
    /// </remarks>
    [ABCRPropertyAttributeCommunication("CLIN{0}", Order = 1, IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "CLIN", "0")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("6.3	CLIN  Clinch Funktion ein- oder ausgeschaltet")]
    public virtual int CLIN { get; set; }

    /// <summary>
    /// RBD/BPD-Funktion
    /// </summary>
    /// <remarks>
    /// 6.2	FRBD	RBD / BPD Funktion freigeben
    /// </remarks>
    [ABCRPropertyAttributeCommunication("FRBD{0}", Order = 1, IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "FRBD", "0")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("6.2	FRBD	RBD / BPD Funktion freigeben")]
    public virtual int FRBD { get; set; }

    /// <summary>
    /// NIO-Anzeige in Prozent / Absolut
    /// </summary>
    /// <remarks>
    /// 1.1.1.1.1	NIOA NIO-Anzeige in Prozent/Absolut
    /// </remarks>
    [ABCRPropertyAttributeCommunication("NIOA{0}")]
    [ABCRPropertyAttributeSerialize("COMMON", "NIOA", "ABS")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("1.1.1.1.1	NIOA NIO-Anzeige in Prozent/Absolut")]
    public virtual string NIOA { get; set; }

    /// <summary>
    /// Verfügbare Bediensprachen
    /// </summary>
    /// <remarks>
    /// 2.1.3.1.2	 VESP Verfügbare Bediensprachen
    /// </remarks>
    [ABCRPropertyAttributeCommunication("VESP{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "VESP", "DEUTSCH,ENGLISCH,FRANZOESISCH,ITALIENISCH,SPANISCH")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("2.1.3.1.2	 VESP Verfügbare Bediensprachen")]
    public virtual string VESP { get; set; }

    /// <summary>
    /// Bediensprache
    /// </summary>
    /// <remarks>
    /// 2.1.3.1.1	 SPRA Bediensprache
    /// </remarks>
    [ABCRPropertyAttributeCommunication("SPRA{0}")]
    [ABCRPropertyAttributeSerialize("COMMON", "SPRA", "DEUTSCH")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("2.1.3.1.1	 SPRA Bediensprache")]
    public virtual string SPRA { get; set; }

    /// <summary>
    /// Gerätetyp incl. Hardware-Version (9310), Seriennummer (ab 9000000000), Alles auf True gesetzt (=FALSE), 
    /// Disable Options (4000), Kalibrierfaktor x (1000), Kalibrierfaktor y (1000), Kalibrierfaktor z (1000), 
    /// Versioninfo (V4.3.2)
    /// </summary>
    /// <remarks>
    /// 2.1.20.1		 IDEN Geräteinfo
    /// </remarks>
    [ABCRPropertyAttributeCommunication("IDEN{0}", IsReadOnly = true, Order = 1)]
    [ABCRPropertyAttributeSerialize("COMMON", "IDEN", "||||||||||||||||||||||")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("Geräteinfo")]
    public virtual string[] IDEN { get; set; }

    /// <summary>
    /// Berechtigung für Peripheriegeräte [USB/RS485]
    /// </summary>
    /// <remarks>
    /// 5.6	COMM  Communication
    /// </remarks>
    [ABCRPropertyAttributeCommunication("COMM{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "COMM", "0")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("5.6	COMM  Communication")]
    public virtual int COMM { get; set; }

    /// <summary>
    /// erlaubte Hostrechner
    /// </summary>
    /// <remarks>
    /// 5.8	HOST	Host IP Adressen mit Zugriffstatus
    /// </remarks>
    [ABCRPropertyAttributeCommunication("HOST{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "HOST", "|||||")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("5.8	HOST   Host IP Adressen mit Zugriffstatus")]
    public virtual string[] HOST { get; set; }

    /// <summary>
    /// Softwareversion des Ethernet-Moduls
    /// </summary>
    /// <remarks>
    /// 1.1	IPVE 	Softwareversion des Ethernetmoduls r
    /// </remarks>
    [ABCRPropertyAttributeCommunication("IPVE{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "IPVE", "V201000")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("1.1	IPVE  Softwareversion des Ethernetmoduls r")]
    public virtual string IPVE { get; set; }

    /// <summary>
    /// IP-Adresse im Geber (Lesen=IPAD, Schreiben=IPSE)
    /// </summary>
    /// <remarks>
    /// 5.3	IPEX 	IP Adresse, Gateway Adresse und Subnetmaske und Port
    /// </remarks>
    [ABCRPropertyAttributeCommunication("IPEX{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "IPEX", "|||||")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("5.3	IPEX  IP Adresse, Gateway Adresse und Subnetmaske und Port")]
    public virtual string[] IPEX { get; set; }

    /// <summary>
    /// Portnummer für die Verbindung
    /// Immer Schreiben gültig für solange, bis das Gerät neu gestartet wird.
    /// Beim Neustart wird der Port wieder auf 8364 zurückgesetzt
    /// </summary>
    /// <remarks>
    /// 5.4	PORT	Portnummer
    /// </remarks>
    [ABCRPropertyAttributeCommunication("PORT{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "PORT", "8364")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("5.4	PORT  Portnummer")]
    public virtual int PORT { get; set; }

    /// <summary>
    /// Statistik
    /// </summary>
    /// <remarks>
    /// 2.1.8.1.2	STAT Statistik sperren / freigeben
    /// </remarks>
    [ABCRPropertyAttributeCommunication("STAT{0}", IsReadOnly = true, Order = 150)]
    [ABCRPropertyAttributeSerialize("COMMON", "STAT", "True")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("2.1.8.1.2	 STAT Statistik sperren / freigeben")]
    public virtual bool STAT { get; set; }

    /// <summary>
    /// INGR shares transfer order 2 with MENU.
    /// </summary>
    [ABCRPropertyAttributeCommunication("INGR{0}", Order = 2)]
    [ABCRPropertyAttributeSerialize("COMMON", "INGR", "TEXT")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("2.1.11.1.1	MENU Messmenü anwählen")]
    public virtual string INGR { get; set; }

    [ABCRPropertyAttributeCommunication("MENU{0}", Order = 2)]
    [ABCRPropertyAttributeSerialize("COMMON", "MENU", "M1")]
    [System.ComponentModel.Category("COMMON")]
    [System.ComponentModel.Description("2.1.11.1.1	MENU Messmenü anwählen")]
    public virtual string MENU { get; set; }

    /// <summary>
    /// Grenzen Ausschußtoleranzband Y-Richtung
    /// </summary>
    /// <remarks>
    /// 6.1.3.1.2	TOLY Breite Toleranzband Y-Richtung
    /// </remarks>
    [ABCRPropertyAttributeCommunication("TOLY{0}", Order = 452, IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("GRAD", "TOLY", "0")]
    [System.ComponentModel.Category("GRAD")]
    [System.ComponentModel.Description("6.1.3.1.2	TOLY Breite Toleranzband Y-Richtung")]
    public virtual int TOLY { get; set; }

    /// <summary>
    /// Grenzen Ausschußtoleranzband X-Richtung
    /// </summary>
    /// <remarks>
    /// 6.1.3.1.1	 TOLX Breite Toleranzband X-Richtung
    /// </remarks>
    [ABCRPropertyAttributeCommunication("TOLX{0}", Order = 452, IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("GRAD", "TOLX", "0")]
    [System.ComponentModel.Category("GRAD")]
    [System.ComponentModel.Description("6.1.3.1.1	 TOLX Breite Toleranzband X-Richtung")]
    public virtual int TOLX { get; set; }

    /// <summary>
    /// Verhalten bei Methodenumschaltung
    /// </summary>
    /// <remarks>
    /// 2.1.5.1.5	 PMEM  Einstellen der Messmenü Anwahl bei Profibusverkehr
    /// </remarks>
    [ABCRPropertyAttributeCommunication("PMEM{0}", RuleRead = "PF:ComRuleCheckIsProfibus", RuleWrite = "PF:ComRuleCheckIsProfibus")]
    [ABCRPropertyAttributeSerialize("PROFIBUS", "PMEM", "STD")]
    [System.ComponentModel.Category("PROFIBUS")]
    [System.ComponentModel.Description("2.1.5.1.5	 PMEM  Einstellen der Messmenü Anwahl bei Profibusverkehr")]
    public virtual string PMEM { get; set; }

    /// <summary>
    /// PROFIBUS-Überwachung EIN/AUS
    /// </summary>
    /// <remarks>
    /// 2.1.5.1.2	 PBUE PROFIBUS-Überwachung
    /// </remarks>
    [ABCRPropertyAttributeCommunication("PBUE{0}", RuleRead = "PF:ComRuleCheckIsProfibus", RuleWrite = "PF:ComRuleCheckIsProfibus")]
    [ABCRPropertyAttributeSerialize("PROFIBUS", "PBUE", "0")]
    [System.ComponentModel.Category("PROFIBUS")]
    [System.ComponentModel.Description("2.1.5.1.2	 PBUE PROFIBUS-Überwachung")]
    public virtual int PBUE { get; set; }

    /// <summary>
    /// SPS / PEX
    /// </summary>
    /// <remarks>
    /// 2.1.5.1.4	PBIN Digitale Eingänge
    /// </remarks>
    [ABCRPropertyAttributeCommunication("PBIN{0}", RuleRead = "PF:ComRuleCheckIsProfibus", RuleWrite = "PF:ComRuleCheckIsProfibus")]
    [ABCRPropertyAttributeSerialize("PROFIBUS", "PBIN", "SPS")]
    [System.ComponentModel.Category("PROFIBUS")]
    [System.ComponentModel.Description("2.1.5.1.4	PBIN Digitale Eingänge")]
    public virtual string PBIN { get; set; }

    /// <summary>
    /// PROFIBUS-Adresse
    /// </summary>
    /// <remarks>
    /// 2.1.5.1.1	 PBAD PROFIBUS-Adresse
    /// </remarks>
    [ABCRPropertyAttributeCommunication("PBAD{0}", RuleRead = "PF:ComRuleCheckIsProfibus", RuleWrite = "PF:ComRuleCheckIsProfibus")]
    [ABCRPropertyAttributeSerialize("PROFIBUS", "PBAD", "1")]
    [System.ComponentModel.Category("PROFIBUS")]
    [System.ComponentModel.Description("2.1.5.1.1	 PBAD PROFIBUS-Adresse")]
    public virtual int PBAD { get; set; }

    /// <summary>
    /// Masterpasswort \n
    /// Pflichtangabe für den Schreibzugriff \n
    /// Unverschlüsselt übertragen! Negatives Gerätefeedback wenn Länge nicht gültig!
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.1	 MPAS Masterpasswort
    /// </remarks>
    [ABCRPropertyAttributeCommunication("MPAS{0}")]
    [ABCRPropertyAttributeSerialize("SECURITY", "MPAS_", "2609", IsCrypt = true)]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.1	 MPAS Masterpasswort")]
    public virtual string MPAS { get; set; }

    /// <summary>
    /// Passwortschutz aktivieren
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.3	 PASP Passwortschutz aktivieren
    /// </remarks>
    [ABCRPropertyAttributeCommunication("PASP{0}")]
    [ABCRPropertyAttributeSerialize("SECURITY", "PASP", "False")]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.3	 PASP Passwortschutz aktivieren")]
    public virtual bool PASP { get; set; }

    /// <summary>
    /// Passwort für Bedienerebene \n
    /// Pflichtangabe für den Zugriff als Nutzer / MPAS ist in diesem Kontext nicht zulässig! \n
    /// Unverschlüsselt übertragen! Negatives Gerätefeedback wenn Länge nicht gültig!
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.2	 UPAS Userpasswort
    /// </remarks>
    [ABCRPropertyAttributeCommunication("UPAS{0}")]
    [ABCRPropertyAttributeSerialize("SECURITY", "UPAS_", "2201", IsCrypt = true)]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.2	 UPAS Userpasswort")]
    public virtual string UPAS { get; set; }

    /// <summary>
    /// Grundmenü 
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.4	 ZUGR Zugriffsebenen Grundmenü
    /// </remarks>
    [ABCRPropertyAttributeCommunication("ZUGR{0} GRUND")]
    [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_GRUND", "False")]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.4	 ZUGR Zugriffsebenen Grundmenü")]
    public virtual bool ZUGR_GRUND { get; set; }

    /// <summary>
    /// Messpunkteinstellung
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.4	 ZUGR Zugriffseeen Messprogramm
    /// </remarks>
    [ABCRPropertyAttributeCommunication("ZUGR{0} MESSP")]
    [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_MESSP", "False")]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.4	 ZUGR Zugriffseeen Messprogramm")]
    public virtual bool ZUGR_MESSP { get; set; }

    /// <summary>
    /// Statistikmenü Reset
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.4	 ZUGR Zugriffsebeenn Statistik Reset
    /// </remarks>
    [ABCRPropertyAttributeCommunication("ZUGR{0} STARE")]
    [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_STARE", "False")]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.4	 ZUGR Zugriffsebeenn Statistik Reset")]
    public virtual bool ZUGR_STARE { get; set; }

    /// <summary>
    /// Kanaleinstellung
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.4	 ZUGR Zugriffsebenen
    /// </remarks>
    [ABCRPropertyAttributeCommunication("ZUGR{0} KANAL")]
    [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_KANAL", "False")]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.4	 ZUGR Zugriffsebenen")]
    public virtual bool ZUGR_KANAL { get; set; }

    /// <summary>
    /// Messanlagenmenü
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.4	 ZUGR Zugriffsebenen
    /// </remarks>
    [ABCRPropertyAttributeCommunication("ZUGR{0} MESSV")]
    [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_MESSV", "False")]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.4	 ZUGR Zugriffsebenen")]
    public virtual bool ZUGR_MESSV { get; set; }

    /// <summary>
    /// Bewertung
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.4	 ZUGR Zugriffsebenen
    /// </remarks>
    [ABCRPropertyAttributeCommunication("ZUGR{0} BEWER")]
    [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_BEWER", "False")]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.4	 ZUGR Zugriffsebenen")]
    public virtual bool ZUGR_BEWER { get; set; }

    /// <summary>
    /// Schaltmenü
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.4	ZUGR Zugriffsebenen
    /// </remarks>
    [ABCRPropertyAttributeCommunication("ZUGR{0} SCHAL")]
    [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_SCHAL", "False")]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.4	 ZUGR Zugriffsebenen")]
    public virtual bool ZUGR_SCHAL { get; set; }

    /// <summary>
    /// Einrichten und Einstellen
    /// </summary>
    /// <remarks>
    /// 2.1.1.1.4	 ZUGR Zugriffsebenen
    /// </remarks>
    [ABCRPropertyAttributeCommunication("ZUGR{0} EINRI")]
    [ABCRPropertyAttributeSerialize("SECURITY", "ZUGR_EINRI", "False")]
    [System.ComponentModel.Category("SECURITY")]
    [System.ComponentModel.Description("2.1.1.1.4	 ZUGR Zugriffsebenen")]
    public virtual bool ZUGR_EINRI { get; set; }
  }
}
