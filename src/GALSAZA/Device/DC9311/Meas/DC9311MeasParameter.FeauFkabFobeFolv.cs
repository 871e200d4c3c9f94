/*
 * Exposes the rectangle-window settings of the DC9311 measurement parameters as properties,
 * grouped as FEAU, FKAB, FOBE and FOLV per window number. Each scalar property only reads and
 * writes its own backing field. The FEAU_02 and FEAU_03 array properties are views over eight
 * boolean flags per window: reads copy the flags into a new array, and writes spread the array
 * back onto the flags. The attribute strings carry the window number in the trailing ",n" of the
 * command format and in the FEST_0n and FKAN_0n names in the rules. So each window's properties
 * are kept in step by naming convention rather than by code.
 */
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9311.Parameter.Program;

namespace GALSAZA.Device.DC9311.Meas
{
  /// <summary>
  /// dc9311 meas parameter.
  /// </summary>
  public partial class DC9311MeasParameter : CBCPMeasParameterBase, IDC9311UnitModel
  {
    #region FEAUs

    /// <summary>
    /// Window 1 flags, in the same entry/exit and left/right/bottom/top layout as the other
    /// windows. Each setter only assigns its field, with no range check and no notification, so any
    /// bool is stored as given.
    /// </summary>
    [Category("WINDOW")]
    [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Links")]
    public virtual bool FEAU_01_EL { get => feau01EntryLeft; set { feau01EntryLeft = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Rechts")]
    public virtual bool FEAU_01_ER { get => feau01EntryRight; set { feau01EntryRight = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Unten")]
    public virtual bool FEAU_01_EU { get => feau01EntryBottom; set { feau01EntryBottom = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Oben")]
    public virtual bool FEAU_01_EO { get => feau01EntryTop; set { feau01EntryTop = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 1 Ein-/Austritte; Austritt Links")]
    public virtual bool FEAU_01_AL { get => feau01ExitLeft; set { feau01ExitLeft = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 1 Ein-/Austritte; Austritt Rechts")]
    public virtual bool FEAU_01_AR { get => feau01ExitRight; set { feau01ExitRight = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 1 Ein-/Austritte; Austritt Unten")]
    public virtual bool FEAU_01_AU { get => feau01ExitBottom; set { feau01ExitBottom = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 1 Ein-/Austritte; Austritt Oben")]
    public virtual bool FEAU_01_AO { get => feau01ExitTop; set { feau01ExitTop = value; } }
    /// <summary>
    /// The serialize default lists eight False values, one per slot of the array below, so its
    /// length must track the setter's eight indices. The rule strings name FEST_02 and FKAN_02 as
    /// literal text. Renaming those properties does not update them, unlike the nameof in the
    /// serialize attribute.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FEAU{0} {1},2", Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", nameof(FEAU_02), "False|False|False|False|False|False|False|False")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Rehashed)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Related, "", "PI:FKAN_02 IN (2)")]
    [Category("WINDOW")]
    [Description("25.03 FEAU 02 Ein-/Austrittsseiten der Rechteckfenste")]
    public virtual bool[] FEAU_02
    {
      // Builds a fresh array on every read, in the order EL, ER, EU, EO, AL, AR, AU, AO (indices 0
      // to 7). Changing an element of the returned array therefore leaves the flags untouched; the
      // whole array has to be assigned back.
      get
      {
        return new bool[]
        {
          FEAU_02_EL,
          FEAU_02_ER
          ,
          FEAU_02_EU,
          FEAU_02_EO
          ,
          FEAU_02_AL,
          FEAU_02_AR
          ,
          FEAU_02_AU,
          FEAU_02_AO,
        };
      }
      // Copies slots 0 to 7 onto the flags in order, and any elements past index 7 are ignored. A
      // null array throws on the first line before anything changes. A shorter array applies the
      // leading slots and then throws. For example, a 5-element array sets EL, ER, EU, EO and AL,
      // then fails at index 5, leaving AR, AU and AO at their old values.
      set
      {
        FEAU_02_EL = value[0];
        FEAU_02_ER = value[1];
        FEAU_02_EU = value[2];
        FEAU_02_EO = value[3];
        FEAU_02_AL = value[4];
        FEAU_02_AR = value[5];
        FEAU_02_AU = value[6];
        FEAU_02_AO = value[7];
      }
    }

    /// <summary>
    /// Window 2 flags backing the FEAU_02 array. Setting one directly is visible in the next
    /// FEAU_02 read, because the getter builds the array from these properties each time.
    /// </summary>
    [Category("WINDOW")]
    [Description("FEAU Fenster 2 Ein-/Austritte; Eintritt Links")]
    public virtual bool FEAU_02_EL { get => feau02EntryLeft; set { feau02EntryLeft = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 2 Ein-/Austritte; Eintritt Rechts")]
    public virtual bool FEAU_02_ER { get => feau02EntryRight; set { feau02EntryRight = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 2 Ein-/Austritte; Eintritt Unten")]
    public virtual bool FEAU_02_EU { get => feau02EntryBottom; set { feau02EntryBottom = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 2 Ein-/Austritte; Eintritt Oben")]
    public virtual bool FEAU_02_EO { get => feau02EntryTop; set { feau02EntryTop = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 2 Ein-/Austritte; Austritt Links")]
    public virtual bool FEAU_02_AL { get => feau02ExitLeft; set { feau02ExitLeft = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 2 Ein-/Austritte; Austritt Rechts")]
    public virtual bool FEAU_02_AR { get => feau02ExitRight; set { feau02ExitRight = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 2 Ein-/Austritte; Austritt Unten")]
    public virtual bool FEAU_02_AU { get => feau02ExitBottom; set { feau02ExitBottom = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 2 Ein-/Austritte; Austritt Oben")]
    public virtual bool FEAU_02_AO { get => feau02ExitTop; set { feau02ExitTop = value; } }

    /// <summary>
    /// Same pattern as FEAU_02, retargeted to window 3 through the ",3" suffix and the FEST_03 and
    /// FKAN_03 rule names. Copying this block for another window means changing all three places
    /// together.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FEAU{0} {1},3", Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", nameof(FEAU_03), "False|False|False|False|False|False|False|False")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Rehashed)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Related, "", "PI:FKAN_03 IN (2)")]
    [Category("WINDOW")]
    [Description("25.03 FEAU 03 Ein-/Austrittsseiten der Rechteckfenste")]
    public virtual bool[] FEAU_03
    {
      // New array per read in the fixed slot order EL, ER, EU, EO, AL, AR, AU, AO, matching the
      // eight-value serialize default above.
      get
      {
        return new bool[]
        {
          FEAU_03_EL,
          FEAU_03_ER
          ,
          FEAU_03_EU,
          FEAU_03_EO
          ,
          FEAU_03_AL,
          FEAU_03_AR
          ,
          FEAU_03_AU,
          FEAU_03_AO,
        };
      }
      // Slot i goes to the flag at position i of the getter's order, so the two lists must stay
      // aligned. A null array throws, and a short array leaves the later flags unchanged after the
      // exception.
      set
      {
        FEAU_03_EL = value[0];
        FEAU_03_ER = value[1];
        FEAU_03_EU = value[2];
        FEAU_03_EO = value[3];
        FEAU_03_AL = value[4];
        FEAU_03_AR = value[5];
        FEAU_03_AU = value[6];
        FEAU_03_AO = value[7];
      }
    }
    /// <summary>
    /// Window 3 flags read and written by the FEAU_03 array. Like the others, they are plain field
    /// accessors with no side effects.
    /// </summary>
    [Category("WINDOW")]
    [Description("FEAU Fenster 3 Ein-/Austritte; Eintritt Links")]
    public virtual bool FEAU_03_EL { get => feau03EntryLeft; set { feau03EntryLeft = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 3 Ein-/Austritte; Eintritt Rechts")]
    public virtual bool FEAU_03_ER { get => feau03EntryRight; set { feau03EntryRight = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 3 Ein-/Austritte; Eintritt Unten")]
    public virtual bool FEAU_03_EU { get => feau03EntryBottom; set { feau03EntryBottom = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 3 Ein-/Austritte; Eintritt Oben")]
    public virtual bool FEAU_03_EO { get => feau03EntryTop; set { feau03EntryTop = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 3 Ein-/Austritte; Austritt Links")]
    public virtual bool FEAU_03_AL { get => feau03ExitLeft; set { feau03ExitLeft = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 3 Ein-/Austritte; Austritt Rechts")]
    public virtual bool FEAU_03_AR { get => feau03ExitRight; set { feau03ExitRight = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 3 Ein-/Austritte; Austritt Unten")]
    public virtual bool FEAU_03_AU { get => feau03ExitBottom; set { feau03ExitBottom = value; } }
    [Category("WINDOW")]
    [Description("FEAU Fenster 3 Ein-/Austritte; Austritt Oben")]
    public virtual bool FEAU_03_AO { get => feau03ExitTop; set { feau03ExitTop = value; } }

    #endregion FEAUs

    #region "FKABs"

    /// <summary>
    /// Integer setting per window with serialize default "0". The three FKAB properties differ only
    /// in the ",n" suffix and the FEST_0n and FKAN_0n names in their rules. Values are stored
    /// unchecked, so negative or out-of-range numbers pass through as given.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FKAB{0} {1},1", Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", nameof(FKAB_01), "0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Rehashed)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Related, "", "PI:FKAN_01 IN (2)")]
    [Category("WINDOW")]
    [Description("25.05 FKAB 01 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
    public virtual int FKAB_01 { get => fkab01; set { fkab01 = value; } }
    /// <summary>
    /// Window 2 variant, whose rules reference FEST_02 and FKAN_02.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FKAB{0} {1},2", Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", nameof(FKAB_02), "0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Rehashed)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Related, "", "PI:FKAN_02 IN (2)")]
    [Category("WINDOW")]
    [Description("25.05 FKAB 02 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
    public virtual int FKAB_02 { get => fkab02; set { fkab02 = value; } }
    /// <summary>
    /// Window 3 variant, whose rules reference FEST_03 and FKAN_03.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FKAB{0} {1},3", Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", nameof(FKAB_03), "0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Rehashed)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Related, "", "PI:FKAN_03 IN (2)")]
    [Category("WINDOW")]
    [Description("25.05 FKAB 03 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
    public virtual int FKAB_03 { get => fkab03; set { fkab03 = value; } }
    #endregion FKABs

    #region FOBEs

    /// <summary>
    /// FOBE uses Order 238, where the other communication attributes in this file use 240. FOLV's
    /// read rule tests FOBE's value, so check both Order values when changing either.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FOBE{0} {1},1", Order = 238, RuleRead = "PB:FEST_01 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", nameof(FOBE_01), "0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Rehashed)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Related, "", "PI:FKAN_01 IN (2)")]
    [Category("WINDOW")]
    [Description("25.06 FOBE 01 Onlinebewertung für ein Rechteckfenster einstellen")]
    public virtual int FOBE_01 { get => fobe01; set { fobe01 = value; } }
    /// <summary>
    /// Window 2 FOBE. FOLV_02's read rule tests this property by its literal name.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FOBE{0} {1},2", Order = 238, RuleRead = "PB:FEST_02 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", nameof(FOBE_02), "0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Rehashed)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Related, "", "PI:FKAN_02 IN (2)")]
    [Category("WINDOW")]
    [Description("25.06 FOBE 02 Onlinebewertung für ein Rechteckfenster einstellen")]
    public virtual int FOBE_02 { get => fobe02; set { fobe02 = value; } }
    /// <summary>
    /// Window 3 FOBE, with Order 238 like its siblings.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FOBE{0} {1},3", Order = 238, RuleRead = "PB:FEST_03 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", nameof(FOBE_03), "0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Rehashed)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Related, "", "PI:FKAN_03 IN (2)")]
    [Category("WINDOW")]
    [Description("25.06 FOBE 03 Onlinebewertung für ein Rechteckfenster einstellen")]
    public virtual int FOBE_03 { get => fobe03; set { fobe03 = value; } }
    #endregion FOBEs

    #region FOLVs
    /// <summary>
    /// The read rule joins two conditions with "|": FOBE_01 NOT IN (0) and FEST_01 IN (True). With
    /// the default FOBE_01 of 0, the first condition does not hold. Both names are literal text, so
    /// renaming FOBE_01 or FEST_01 does not update this string.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FOLV{0} {1},1", Order = 240, RuleRead = "PI:FOBE_01 NOT IN (0)|PB:FEST_01 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", nameof(FOLV_01), "0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Rehashed)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Related, "", "PI:FKAN_01 IN (2)")]
    [Category("WINDOW")]
    [Description("25.08 FOLV 01 Online Signal Pegel für ein Rechteckfenster einstellen")]
    public virtual int FOLV_01 { get => folv01; set { folv01 = value; } }
    /// <summary>
    /// Same as FOLV_01 for window 2, tied to FOBE_02 and FEST_02 through its rule string and to
    /// window 2 through the ",2" suffix.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FOLV{0} {1},2", Order = 240, RuleRead = "PI:FOBE_02 NOT IN (0)|PB:FEST_02 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", nameof(FOLV_02), "0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Rehashed)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Related, "", "PI:FKAN_02 IN (2)")]
    [Category("WINDOW")]
    [Description("25.08 FOLV 02 Online Signal Pegel für ein Rechteckfenster einstellen")]
    public virtual int FOLV_02 { get => folv02; set { folv02 = value; } }

    #endregion FOLVs
  }
}
