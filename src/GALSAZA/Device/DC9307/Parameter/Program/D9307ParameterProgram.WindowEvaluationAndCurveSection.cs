/*
 * Holds part of the D9307 program parameter set for windows: entry and exit flags for each side of
 * windows 9 and 10, an on/off evaluation switch for windows 1 to 10, and an integer curve-section
 * value for windows 1 to 10. Window 10's eight side flags are also exposed as one bool array,
 * FEAU_10. Its getter builds the array from the eight single properties and its setter writes back
 * into them, so both views share the same eight backing values. FEAU_10 and each FBEW and FKAB
 * property carry a communication format string ending in the window number, an Order value and a
 * serialized default text.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Data;

using System.ComponentModel;
using MeldaTra.Reflection;
using PostSharp.Patterns.Diagnostics;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel
    {


        #region FEAU _09 Ein-/Austritt

		/// <summary>
		/// Win: FEAU Fenster 9 Ein-/Austritte; Eintritt Links.
		/// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_09_EL { get; set; }
        
        /// <summary>
		/// Win: FEAU Fenster 9 Ein-/Austritte; Eintritt Rechts.
		/// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_09_ER { get; set; }

		/// <summary>
		/// Win: FEAU Fenster 9 Ein-/Austritte; Eintritt Unten.
		/// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_09_EU { get; set; }
        
        /// <summary>
		/// Win: FEAU Fenster 9 Ein-/Austritte; Eintritt Oben.
		/// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_09_EO { get; set; }

		/// <summary>
		/// Win: FEAU Fenster 9 Ein-/Austritte; Austritt Links.
		/// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 9 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_09_AL { get; set; }
        
        /// <summary>
		/// Win: FEAU Fenster 9 Ein-/Austritte; Austritt Rechts.
		/// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 9 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_09_AR { get; set; }

		/// <summary>
		/// Win: FEAU Fenster 9 Ein-/Austritte; Austritt Unten.
		/// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 9 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_09_AU{ get; set; }
        
        /// <summary>
		/// Win: FEAU Fenster 9 Ein-/Austritte; Austritt Oben.
		/// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 9 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_09_AO { get; set; }

        #endregion

        #region FEAU _10 Ein-/Austritt

        /// <summary>
        /// The format string has two placeholders followed by the fixed window number 10. The
        /// serialized default lists eight False tokens separated by '|', one per array element in
        /// the getter's order, which matches the C# default of false for the eight auto-properties.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_10", "False|False|False|False|False|False|False|False")]
        [Category("WINDOW")]
        [Description("25.03 FEAU 10 Ein-/Austrittsseiten der Rechteckfenste")]
        public virtual bool[] FEAU_10
        {
            // Every read builds a fresh array, so changing an element of the returned array leaves
            // the flags untouched. To change one side through this property, read the array, edit
            // the element and assign the whole array back.
            get
            {
                // The order is fixed: entry left, right, bottom and top at indices 0 to 3, then
                // exit left, right, bottom and top at indices 4 to 7. The setter and the
                // serialized default both depend on this same order.
                return
                    new bool[]{
                        FEAU_10_EL,
                        FEAU_10_ER,
                        FEAU_10_EU,
                        FEAU_10_EO,
                        FEAU_10_AL,
                        FEAU_10_AR,
                        FEAU_10_AU,
                        FEAU_10_AO
                        };

            }
            // The setter copies by index into the single flags in the getter's order, and elements
            // beyond index 7 are ignored. A null array throws NullReferenceException before any
            // write. A shorter array throws IndexOutOfRangeException partway through, after the
            // earlier flags are already written: with length 5, indices 0 to 4 set EL through AL,
            // then value[5] throws and AR, AU and AO keep their old values.
            set
            {
                FEAU_10_EL = value[0];
                FEAU_10_ER = value[1];
                FEAU_10_EU = value[2];
                FEAU_10_EO = value[3];
                // Index 4 starts the exit half. For example, assigning
                // {false,false,false,false,true,false,false,false} clears all four entries and
                // turns on only the left exit.
                FEAU_10_AL = value[4];
                FEAU_10_AR = value[5];
                FEAU_10_AU = value[6];
                FEAU_10_AO = value[7];
            }
        }

        /// <summary>
        /// Win: FEAU Fenster 10 Ein-/Austritte; Eintritt Links.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_10_EL { get; set; }

        /// <summary>
        /// Win: FEAU Fenster 10 Ein-/Austritte; Eintritt Rechts.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_10_ER { get; set; }

        /// <summary>
        /// Win: FEAU Fenster 10 Ein-/Austritte; Eintritt Unten.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_10_EU { get; set; }

        /// <summary>
        /// Win: FEAU Fenster 10 Ein-/Austritte; Eintritt Oben.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_10_EO { get; set; }

        /// <summary>
        /// Win: FEAU Fenster 10 Ein-/Austritte; Austritt Links.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 10 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_10_AL { get; set; }

        /// <summary>
        /// Win: FEAU Fenster 10 Ein-/Austritte; Austritt Rechts.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 10 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_10_AR { get; set; }

        /// <summary>
        /// Win: FEAU Fenster 10 Ein-/Austritte; Austritt Unten.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 10 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_10_AU { get; set; }

        /// <summary>
        /// Win: FEAU Fenster 10 Ein-/Austritte; Austritt Oben.
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 10 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_10_AO { get; set; }

        #endregion
        #region FBEW _01 Bewertungsaktivierung

        /// <summary>
        /// All ten FBEW switches share Order 236, so they are told apart only by the window number
        /// after the comma in the format string, here 1. The serialized default text is "False",
        /// which matches the C# default of the auto-property.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FBEW{0} {1},1", Order = 236)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_01", "False")]
        [Category("WINDOW")]
        [Description("25.04 FBEW 01 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool FBEW_01 { get; set; }
        #endregion
        #region FBEW _02 Bewertungsaktivierung

        [ABCRPropertyAttributeCommunication("FBEW{0} {1},2", Order = 236)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_02", "False")]
        [Category("WINDOW")]
        [Description("25.04 FBEW 02 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool FBEW_02 { get; set; }
        #endregion
        #region FBEW _03 Bewertungsaktivierung

        [ABCRPropertyAttributeCommunication("FBEW{0} {1},3", Order = 236)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_03", "False")]
        [Category("WINDOW")]
        [Description("25.04 FBEW 03 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool FBEW_03 { get; set; }
        #endregion
        #region FBEW _04 Bewertungsaktivierung

        [ABCRPropertyAttributeCommunication("FBEW{0} {1},4", Order = 236)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_04", "False")]
        [Category("WINDOW")]
        [Description("25.04 FBEW 04 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool FBEW_04 { get; set; }
        #endregion
        #region FBEW _05 Bewertungsaktivierung

        [ABCRPropertyAttributeCommunication("FBEW{0} {1},5", Order = 236)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_05", "False")]
        [Category("WINDOW")]
        [Description("25.04 FBEW 05 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool FBEW_05 { get; set; }
        #endregion
        #region FBEW _06 Bewertungsaktivierung

        [ABCRPropertyAttributeCommunication("FBEW{0} {1},6", Order = 236)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_06", "False")]
        [Category("WINDOW")]
        [Description("25.04 FBEW 06 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool FBEW_06 { get; set; }
        #endregion
        #region FBEW _07 Bewertungsaktivierung

        [ABCRPropertyAttributeCommunication("FBEW{0} {1},7", Order = 236)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_07", "False")]
        [Category("WINDOW")]
        [Description("25.04 FBEW 07 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool FBEW_07 { get; set; }
        #endregion
        #region FBEW _08 Bewertungsaktivierung

        [ABCRPropertyAttributeCommunication("FBEW{0} {1},8", Order = 236)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_08", "False")]
        [Category("WINDOW")]
        [Description("25.04 FBEW 08 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool FBEW_08 { get; set; }
        #endregion
        #region FBEW _09 Bewertungsaktivierung

        [ABCRPropertyAttributeCommunication("FBEW{0} {1},9", Order = 236)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_09", "False")]
        [Category("WINDOW")]
        [Description("25.04 FBEW 09 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool FBEW_09 { get; set; }
        #endregion

        #region FBEW _10 Bewertungsaktivierung

        /// <summary>
        /// Window 10 follows the same pattern as FBEW_01 to FBEW_09. Its Order 236 differs from the
        /// 240 used by FEAU_10 and by the FKAB values.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FBEW{0} {1},10", Order = 236)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEW_10", "False")]
        [Category("WINDOW")]
        [Description("25.04 FBEW 10 Rechteckfenster Bewertung ein- / ausschalten")]
        public virtual bool FBEW_10 { get; set; }
        #endregion
        #region FKAB _01 max. Kurvenabschnitt %

        /// <summary>
        /// The value is stored as a plain int with default text "0". The region title calls it a
        /// maximum percentage, but the auto-property neither limits nor scales it, so any int is
        /// kept as given. All ten FKAB values share Order 240 with FEAU_10 and differ only in the
        /// trailing window number.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_01", "0")]
        [Category("WINDOW")]
        [Description("25.05 FKAB 01 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int FKAB_01 { get; set; }
        #endregion
        #region FKAB _02 max. Kurvenabschnitt %

        [ABCRPropertyAttributeCommunication("FKAB{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_02", "0")]
        [Category("WINDOW")]
        [Description("25.05 FKAB 02 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int FKAB_02 { get; set; }
        #endregion
        #region FKAB _03 max. Kurvenabschnitt %

        [ABCRPropertyAttributeCommunication("FKAB{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_03", "0")]
        [Category("WINDOW")]
        [Description("25.05 FKAB 03 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int FKAB_03 { get; set; }
        #endregion
        #region FKAB _04 max. Kurvenabschnitt %

        [ABCRPropertyAttributeCommunication("FKAB{0} {1},4", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_04", "0")]
        [Category("WINDOW")]
        [Description("25.05 FKAB 04 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int FKAB_04 { get; set; }
        #endregion
        #region FKAB _05 max. Kurvenabschnitt %

        [ABCRPropertyAttributeCommunication("FKAB{0} {1},5", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_05", "0")]
        [Category("WINDOW")]
        [Description("25.05 FKAB 05 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int FKAB_05 { get; set; }
        #endregion
        #region FKAB _06 max. Kurvenabschnitt %

        [ABCRPropertyAttributeCommunication("FKAB{0} {1},6", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_06", "0")]
        [Category("WINDOW")]
        [Description("25.05 FKAB 06 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int FKAB_06 { get; set; }
        #endregion
        #region FKAB _07 max. Kurvenabschnitt %

        [ABCRPropertyAttributeCommunication("FKAB{0} {1},7", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_07", "0")]
        [Category("WINDOW")]
        [Description("25.05 FKAB 07 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int FKAB_07 { get; set; }
        #endregion
        #region FKAB _08 max. Kurvenabschnitt %

        [ABCRPropertyAttributeCommunication("FKAB{0} {1},8", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_08", "0")]
        [Category("WINDOW")]
        [Description("25.05 FKAB 08 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int FKAB_08 { get; set; }
        #endregion
        #region FKAB _09 max. Kurvenabschnitt %

        [ABCRPropertyAttributeCommunication("FKAB{0} {1},9", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_09", "0")]
        [Category("WINDOW")]
        [Description("25.05 FKAB 09 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int FKAB_09 { get; set; }
        #endregion
        #region FKAB _10 max. Kurvenabschnitt %

        /// <summary>
        /// This is the last of the curve-section values. Like the other nine, it uses Order 240 and
        /// default "0", and its format string ends with window number 10.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKAB{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAB_10", "0")]
        [Category("WINDOW")]
        [Description("25.05 FKAB 10 Kurvenabschnitt über den ein Rechteckfenster bewertet wird")]
        public virtual int FKAB_10 { get; set; }
        #endregion
    }
}
