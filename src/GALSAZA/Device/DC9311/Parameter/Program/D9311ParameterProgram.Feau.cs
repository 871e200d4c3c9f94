/*
 * Holds the rectangle-window settings of a device program as plain properties: entry and exit side
 * flags, a curve section (FKAB), an online evaluation setting (FOBE) and an online signal level
 * (FOLV) for windows 1 to 3. The bool[] properties FEAU_02 and FEAU_03 pack eight separate flag
 * properties into one array in a fixed order, so all sides of a window can be attributed as one
 * value. Every other member is an auto-property that only stores its value.
 */
namespace GALSAZA.Device.DC9311.Parameter.Program
{
    using System;
    using System.ComponentModel;

    using MeldaTra.Reflection.Attribute.Propertys;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters;
    using MeldaTra.Parameters.Data;

    public partial class D9311ParameterProgram : CBCPDataObject, IDC9311UnitModel, IBCPDeviceParameterPrograms
    {
      #region public member
      #region FEAU
      /// <summary>
      /// Holds the eight flags of window 2: entry sides first, then exit sides, each group ordered
      /// left, right, bottom, top. The serialize default lists eight False values in that same
      /// order. The trailing 2 in the communication format is the window index, as in FKAB_02,
      /// FOBE_02 and FOLV_02.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FEAU_02", "False|False|False|False|False|False|False|False")]
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FEAU{0} {1},2", Order = 240)]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "Started from framework")]                                          
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.03 FEAU 02 Ein-/Austrittsseiten der Rechteckfenste")]
      public virtual bool[] FEAU_02
      {
         // Builds a new array on every read, so changing an element of the returned array changes
         // no flag; callers must assign a whole array back through the setter. Example: with only
         // FEAU_02_AU true, the result is false at every index except 6.
         get { return new bool[] { FEAU_02_EL, FEAU_02_ER, FEAU_02_EU, FEAU_02_EO, FEAU_02_AL, FEAU_02_AR, FEAU_02_AU, FEAU_02_AO }; }
         // Copies by position with no length or null check. A null array throws
         // NullReferenceException before any write. An array of three elements writes EL, ER and
         // EU, then throws IndexOutOfRangeException, leaving the flags partly updated. Elements
         // past index 7 are ignored. Writes go through the virtual flag properties, so overrides
         // of them see each assignment.
         set { FEAU_02_EL = value[0]; FEAU_02_ER = value[1]; FEAU_02_EU = value[2]; FEAU_02_EO = value[3];
               FEAU_02_AL = value[4]; FEAU_02_AR = value[5]; FEAU_02_AU = value[6]; FEAU_02_AO = value[7]; }
      }

      /// <summary>
      /// Uses the same layout as FEAU_02 for window 3; the format ends in 3 and the flags come from
      /// the FEAU_03_* properties.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FEAU_03", "False|False|False|False|False|False|False|False")]
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FEAU{0} {1},3", Order = 240)]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "Started from framework")]                                          
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.03 FEAU 03 Ein-/Austrittsseiten der Rechteckfenste")]
      public virtual bool[] FEAU_03
      {
         // Builds a new array on each read, as FEAU_02 does: index 0 is FEAU_03_EL and index 7 is
         // FEAU_03_AO.
         get { return new bool[] { FEAU_03_EL, FEAU_03_ER, FEAU_03_EU, FEAU_03_EO, FEAU_03_AL, FEAU_03_AR, FEAU_03_AU, FEAU_03_AO }; }
         // Copies by position with the same failure cases as the FEAU_02 setter; at least eight
         // elements are needed to set every flag.
         set { FEAU_03_EL = value[0]; FEAU_03_ER = value[1]; FEAU_03_EU = value[2]; FEAU_03_EO = value[3];
               FEAU_03_AL = value[4]; FEAU_03_AR = value[5]; FEAU_03_AU = value[6]; FEAU_03_AO = value[7]; }
      }
      #endregion FEAU
      /// <summary>
      /// Window 1 exit flags carry only Category and Description attributes, unlike the window 2
      /// and 3 arrays. No array property in this class groups them, so each is an independent
      /// auto-property that defaults to false.
      /// </summary>
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 1 Ein-/Austritte; Austritt Links")]
      public virtual bool FEAU_01_AL { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 1 Ein-/Austritte; Austritt Rechts")]
      public virtual bool FEAU_01_AR { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 1 Ein-/Austritte; Austritt Unten")]
      public virtual bool FEAU_01_AU { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 1 Ein-/Austritte; Austritt Oben")]
      public virtual bool FEAU_01_AO { get; set; }

      /// <summary>
      /// Window 2 entry flags are FEAU_02 indexes 0 to 3. They hold the values the FEAU_02 getter
      /// reads and its setter writes, so setting one here shows up in the next FEAU_02 read.
      /// </summary>
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 2 Ein-/Austritte; Eintritt Links")]
      public virtual bool FEAU_02_EL { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 2 Ein-/Austritte; Eintritt Rechts")]
      public virtual bool FEAU_02_ER { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 2 Ein-/Austritte; Eintritt Unten")]
      public virtual bool FEAU_02_EU { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 2 Ein-/Austritte; Eintritt Oben")]
      public virtual bool FEAU_02_EO { get; set; }

      /// <summary>
      /// Window 2 exit flags are FEAU_02 indexes 4 (left) to 7 (top).
      /// </summary>
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 2 Ein-/Austritte; Austritt Links")]
      public virtual bool FEAU_02_AL { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 2 Ein-/Austritte; Austritt Rechts")]
      public virtual bool FEAU_02_AR { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 2 Ein-/Austritte; Austritt Unten")]
      public virtual bool FEAU_02_AU { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 2 Ein-/Austritte; Austritt Oben")]
      public virtual bool FEAU_02_AO { get; set; }
      /// <summary>
      /// Window 3 entry flags are FEAU_03 indexes 0 to 3.
      /// </summary>
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 3 Ein-/Austritte; Eintritt Links")]
      public virtual bool FEAU_03_EL { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 3 Ein-/Austritte; Eintritt Rechts")]
      public virtual bool FEAU_03_ER { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 3 Ein-/Austritte; Eintritt Unten")]
      public virtual bool FEAU_03_EU { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 3 Ein-/Austritte; Eintritt Oben")]
      public virtual bool FEAU_03_EO { get; set; }

      /// <summary>
      /// Window 3 exit flags are FEAU_03 indexes 4 to 7.
      /// </summary>
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 3 Ein-/Austritte; Austritt Links")]
      public virtual bool FEAU_03_AL { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 3 Ein-/Austritte; Austritt Rechts")]
      public virtual bool FEAU_03_AR { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 3 Ein-/Austritte; Austritt Unten")]
      public virtual bool FEAU_03_AU { get; set; }
      [CategoryAttribute("WINDOW"), DescriptionAttribute("FEAU Fenster 3 Ein-/Austritte; Austritt Oben")]
      public virtual bool FEAU_03_AO { get; set; }


      /// <summary>
      /// Sets the curve section over which window 1 is judged, serialized with default 0. The three
      /// FKAB properties differ only in their names and in the window index appended to the format
      /// string. They share Order 240 with the FEAU and FOLV properties.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FKAB_01", "0"),
      MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FKAB{0} {1},1", Order = 240)]
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.05 FKAB 01 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
	   public virtual int FKAB_01 { get; set; }

      /// <summary>
      /// Sets the window 2 curve section, with format index 2.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FKAB_02", "0"),
      MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FKAB{0} {1},2", Order = 240)]
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.05 FKAB 02 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
	   public virtual int FKAB_02 { get; set; }

      /// <summary>
      /// Sets the window 3 curve section, with format index 3.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FKAB_03", "0"),
      MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FKAB{0} {1},3", Order = 240)]
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.05 FKAB 03 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
	   public virtual int FKAB_03 { get; set; }


      /// <summary>
      /// Sets the online evaluation of window 1, with default 0. Its Order of 238 is lower than the
      /// 240 used by the other window settings, and the FOLV_01 rule strings refer to this
      /// property.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FOBE_01", "0"),
      MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FOBE{0} {1},1", Order = 238)]
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.06 FOBE 01 Onlinebewertung für ein Rechteckfenster einstellen")]
      public virtual int FOBE_01 { get; set; }

      /// <summary>
      /// Sets the window 2 online evaluation; the rule strings of FOLV_02 name this property.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FOBE_02", "0"),
      MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FOBE{0} {1},2", Order = 238)]
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.06 FOBE 02 Onlinebewertung für ein Rechteckfenster einstellen")]
      public virtual int FOBE_02 { get; set; }

      /// <summary>
      /// Sets the window 3 online evaluation; the rule strings of FOLV_03 name this property.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FOBE_03", "0"),
      MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FOBE{0} {1},3", Order = 238)]
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.06 FOBE 03 Onlinebewertung für ein Rechteckfenster einstellen")]
      public virtual int FOBE_03 { get; set; }


      /// <summary>
      /// Sets the online signal level of window 1. Its read and write rule strings both name
      /// FOBE_01 and the value 0, tying this level to the evaluation setting of the same window.
      /// The property itself stores any int without checking FOBE_01.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FOLV_01", "0"),
      MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FOLV{0} {1},1", Order = 240,
      RuleRead = "PI:FOBE_01 NOT IN (0)",
      RuleWrite = "PI:FOBE_01 NOT IN (0)")]
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.08 FOLV 01 Online Signal Pegel für ein Rechteckfenster einstellen")]
      public virtual int FOLV_01 { get; set; }

      /// <summary>
      /// Sets the window 2 signal level, with rules on FOBE_02 in place of FOBE_01.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FOLV_02", "0"),
      MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FOLV{0} {1},2", Order = 240,
      RuleRead = "PI:FOBE_02 NOT IN (0)",
      RuleWrite = "PI:FOBE_02 NOT IN (0)")]
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.08 FOLV 02 Online Signal Pegel für ein Rechteckfenster einstellen")]
      public virtual int FOLV_02 { get; set; }

      /// <summary>
      /// Sets the window 3 signal level, with rules on FOBE_03 in place of FOBE_01.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FOLV_03", "0"),
      MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FOLV{0} {1},3", Order = 240,
      RuleRead = "PI:FOBE_03 NOT IN (0)",
      RuleWrite = "PI:FOBE_03 NOT IN (0)")]
      [CategoryAttribute("WINDOW"), DescriptionAttribute("25.08 FOLV 03 Online Signal Pegel für ein Rechteckfenster einstellen")]
      public virtual int FOLV_03 { get; set; }


      #endregion public member
    }
}
