/*
 * Exposes the device's trapeze-window and threshold parameters for two numbered slots as public
 * properties. Each property carries a communication format string, a serialization category and
 * key with a default, and a display category and description. Grouped parameters are stored in
 * separate scalar properties, each backed by its own field. An array-valued property packs those
 * scalars in a fixed order when read and unpacks them by index when written, so the array view and
 * the scalar view share the same state. Single-valued parameters are plain int or bool properties
 * over one field.
 */
#region using

using System.ComponentModel;

using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Data;
using MeldaTra.Parameters.Contracts;


#endregion

namespace GALSAZA.Device.DC9311.Parameter.Program
{
    #region using


    #endregion

    public partial class D9311ParameterProgram : CBCPDataObject, IDC9311UnitModel, IBCPDeviceParameterPrograms
    {
        #region parameter 29

        #region Trapez

        #region TREA_2

        /// <summary>
        /// The trailing ",2" in the format string matches the slot number in the property name, and
        /// TREA_1 uses ",1" with otherwise the same pattern. The default "False|False|False|False"
        /// has four entries, one for each element of the array.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TREA{0} {1},2")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TREA_2", "False|False|False|False")]
        [Category("TRAPEZE"),
         Description("29.4 \tTREA Trapezfenstr 2 Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool[] TREA_2
        {
            // Builds a new array on every read. Changing an element of the returned array does not
            // change the stored flags, so write a whole array back through the setter instead.
            get { return new bool[] { TREA_2_Elu, TREA_2_Ero, TREA_2_Alu, TREA_2_Aro }; }
            // Needs an array of at least four elements. A null value throws before any assignment.
            // A two-element array, for example, sets Elu and Ero and then throws
            // IndexOutOfRangeException at index 2, which leaves a partial update. Any extra
            // elements are ignored.
            set
            {
                // The index order here must match the getter's order (Elu, Ero, Alu, Aro), or a
                // read followed by a write would move flags between positions.
                TREA_2_Elu = value[0];
                TREA_2_Ero = value[1];
                TREA_2_Alu = value[2];
                TREA_2_Aro = value[3];
            }
        }
        /// <summary>
        /// This is element 0 of TREA_2, so writing it directly changes what the next read of the
        /// array returns.
        /// </summary>
        [Category("TRAPEZE"),
        Description("29.4 \tTREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_2_Elu { get { return trea2Elu; } set { trea2Elu = value; } }

        [Category("TRAPEZE"),
        Description("29.4 \tTREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_2_Ero { get { return trea2Ero; } set { trea2Ero = value; } }
        [Category("TRAPEZE"),
        Description("29.4 \tTREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_2_Alu { get { return trea2Alu; } set { trea2Alu = value; } }
        [Category("TRAPEZE"),
        Description("29.4 \tTREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_2_Aro { get { return trea2Aro; } set { trea2Aro = value; } }

        #endregion
        #region TREA_1
        /// <summary>
        /// Uses the same four-flag layout as TREA_2, for slot 1. Neither TREA property nor either
        /// TRKA property sets an Order value in its communication attribute, unlike the other
        /// properties in this file.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TREA{0} {1},1")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TREA_1", "False|False|False|False")]
        [Category("TRAPEZE"),
         Description("29.4 \tTREA Trapezfenstr 1 Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool[] TREA_1
        {
            // Positions 0 to 3 are Elu, Ero, Alu and Aro, the same packing as TREA_2, and each
            // read allocates a new array.
            get { return new bool[] { TREA_1_Elu, TREA_1_Ero, TREA_1_Alu, TREA_1_Aro }; }
            // The same length rule as TREA_2 applies: fewer than four elements assigns the leading
            // flags and then throws.
            set
            {
                TREA_1_Elu = value[0];
                TREA_1_Ero = value[1];
                TREA_1_Alu = value[2];
                TREA_1_Aro = value[3];
            }
        }
        /// <summary>
        /// This is element 0 of TREA_1.
        /// </summary>
        [Category("TRAPEZE"),
        Description("29.4 \tTREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_1_Elu { get { return trea1Elu; } set { trea1Elu = value; } }

        [Category("TRAPEZE"),
        Description("29.4 \tTREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_1_Ero { get { return trea1Ero; } set { trea1Ero = value; } }
        [Category("TRAPEZE"),
        Description("29.4 \tTREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_1_Alu { get { return trea1Alu; } set { trea1Alu = value; } }
        [Category("TRAPEZE"),
        Description("29.4 \tTREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_1_Aro { get { return trea1Aro; } set { trea1Aro = value; } }

        #endregion

        #region TRKA_2

        /// <summary>
        /// A single int with default "0", so no packing is involved. The value is stored as given,
        /// with no range check.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRKA{0} {1},2")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRKA_2", "0")]
        [Category("TRAPEZE"),
         Description("29.5 \tTRKA Kurvenabschnitt bei dem ein Trapezfenster bewertet wird einstellen bzw. abfragen")]
        public virtual int TRKA_2 { get { return trka2; } set { trka2 = value; } }
        #endregion

        #region TRKA_1
        /// <summary>
        /// The slot 1 counterpart of TRKA_2, backed by its own field.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRKA{0} {1},1")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRKA_1", "0")]
        [Category("TRAPEZE"),
         Description("29.5 \tTRKA Kurvenabschnitt bei dem ein Trapezfenster bewertet wird einstellen bzw. abfragen")]
        public virtual int TRKA_1 { get { return trka1; } set { trka1 = value; } }
        #endregion

        #region TRGR_2

        /// <summary>
        /// A six-element group with default "0|0|0|0|0|0". Its Order of 290 matches the threshold
        /// passage, limit and section properties, while the type properties use 287 and SWST_2 uses
        /// 285.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRGR{0} {1},2", Order = 290)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRGR_2", "0|0|0|0|0|0")]
        [Category("TRAPEZE"), Description("29.3 \tTRGR  Trapezfenster  Grenzen eingeben bzw. abfragen")]
        public virtual float[] TRGR_2
        {
            // Array positions are 0 XYmin, 1 XYmax, 2 XulYul, 3 XurYol, 4 XolYur and 5 XorYor.
            get { return new float[] { TRGR_2_XYmin, TRGR_2_XYmax, TRGR_2_XulYul, TRGR_2_XurYol, TRGR_2_XolYur, TRGR_2_XorYor }; }
            // Requires at least six elements. A four-element array, for example, sets XYmin,
            // XYmax, XulYul and XurYol, then throws at index 4 and leaves the last two limits
            // unchanged.
            set
            {
                TRGR_2_XYmin = value[0];
                TRGR_2_XYmax = value[1];
                TRGR_2_XulYul = value[2];
                TRGR_2_XurYol = value[3];
                TRGR_2_XolYur = value[4];
                TRGR_2_XorYor = value[5];
            }
        }
        /// <summary>
        /// X Min Grenze des Trapezfensters 2
        /// Y Min Grenze des Trapezfensters 2
        /// </summary>
        [Category("TRAPEZE"), Description("TRGR Trapezfenster 2; X oder Y min")]
        public virtual float TRGR_2_XYmin { get { return trgr2XYmin; } set { trgr2XYmin = value; } }
        /// <summary>
        /// X Max Grenze des Trapezfensters 2
        /// Y Max Grenze des Trapezfensters 2
        /// </summary>
        [Category("TRAPEZE"), Description("TRGR Trapezfenster 2; X oder Y max")]
        public virtual float TRGR_2_XYmax { get { return trgr2XYmax; } set { trgr2XYmax = value; } }

        /// <summary>
        /// X unten links Grenze des Trapezfensters 2
        /// Y unten links Grenze des Trapezfensters 2
        /// </summary>
        [Category("TRAPEZE"), Description("TRGR Trapezfenster 2; X unten links oder Y unten links")]
        public virtual float TRGR_2_XulYul { get { return trgr2XulYul; } set { trgr2XulYul = value; } }
        #endregion
        #endregion

        #region Schwelle

        #region SDUR_2
        /// <summary>
        /// A two-flag group with default "False|False". Index 0 is the LrUo direction and index 1
        /// is the RlOu direction, as the getter and setter below lay them out.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUR{0} {1},2", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUR_2", "False|False")]
        [Category("THRESHOLD"), Description("26.04 SDUR 2 Schwellendurchlauf")]
        public virtual bool[] SDUR_2
        {
            // Returns a new two-element array on each read, so editing it has no effect on the
            // stored flags.
            get { return new bool[] { SDUR_2_LrUo, SDUR_2_RlOu }; }
            // Needs two elements. A one-element array sets only SDUR_2_LrUo and then throws at
            // index 1.
            set
            {
                SDUR_2_LrUo = value[0];
                SDUR_2_RlOu = value[1];
            }
        }
        /// <summary>
        /// Schwellendurchlauf Links - Rechts, Unten - Oben der Schwelle 2
        /// </summary>
        [Category("THRESHOLD"), Description("SDUR 2 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_2_LrUo { get { return sdur2LrUo; } set { sdur2LrUo = value; } }
        /// <summary>
        /// Schwellendurchlauf Rechts - Links, Oben - Unten der Schwelle 2
        /// </summary>
        [Category("THRESHOLD"), Description("SDUR 2 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_2_RlOu { get { return sdur2RlOu; } set { sdur2RlOu = value; } }
        #endregion
        #region SDUR_1
        /// <summary>
        /// The slot 1 version of SDUR_2, with the same attribute values apart from the slot index
        /// and the serialization key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUR{0} {1},1", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUR_1", "False|False")]
        [Category("THRESHOLD"), Description("26.04 SDUR 1 Schwellendurchlauf")]
        public virtual bool[] SDUR_1
        {
            // Packs LrUo at index 0 and RlOu at index 1, the same order the setter uses.
            get { return new bool[] { SDUR_1_LrUo, SDUR_1_RlOu }; }
            set
            {
                SDUR_1_LrUo = value[0];
                SDUR_1_RlOu = value[1];
            }
        }
        /// <summary>
        /// Schwellendurchlauf Links - Rechts, Unten - Oben der Schwelle 1
        /// </summary>
        [Category("THRESHOLD"), Description("SDUR 1 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_1_LrUo { get { return sdur1LrUo; } set { sdur1LrUo = value; } }
        /// <summary>
        /// Schwellendurchlauf Rechts - Links, Oben - Unten der Schwelle 1
        /// </summary>
        [Category("THRESHOLD"), Description("SDUR 1 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_1_RlOu { get { return sdur1RlOu; } set { sdur1RlOu = value; } }
        #endregion

        #region SGRZ_2

        /// <summary>
        /// Three floats in the order value, min, max, with default "0|0|0". Nothing checks that min
        /// is not above max or that the value lies between them.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SGRZ{0} {1},2", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRZ_2", "0|0|0")]
        [Category("THRESHOLD"), Description("26.03 SGRZ 2 Schwellengrenzen")]
        public virtual float[] SGRZ_2
        {
            // Each read allocates a new three-element array built from the scalar properties.
            get { return new float[] { SGRZ_2_Value, SGRZ_2_Min, SGRZ_2_Max }; }
            // Needs at least three elements. A two-element array sets the value and min, then
            // throws before max is assigned.
            set
            {
                SGRZ_2_Value = value[0];
                SGRZ_2_Min = value[1];
                SGRZ_2_Max = value[2];
            }
        }

        [Category("THRESHOLD"), Description("SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Value { get { return sgrz2Value; } set { sgrz2Value = value; } }

        [Category("THRESHOLD"), Description("SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Min { get { return sgrz2Min; } set { sgrz2Min = value; } }
        [Category("THRESHOLD"), Description("SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Max { get { return sgrz2Max; } set { sgrz2Max = value; } }
        #endregion
        #region SGRZ_1
        /// <summary>
        /// The slot 1 counterpart of SGRZ_2, with the same three-float layout and default.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SGRZ{0} {1},1", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRZ_1", "0|0|0")]
        [Category("THRESHOLD"), Description("26.03 SGRZ 1 Schwellengrenzen")]
        public virtual float[] SGRZ_1
        {
            get { return new float[] { SGRZ_1_Value, SGRZ_1_Min, SGRZ_1_Max }; }
            set
            {
                // Assignment order follows the getter's positions, so an array read from SGRZ_1
                // can be written back without reordering.
                SGRZ_1_Value = value[0];
                SGRZ_1_Min = value[1];
                SGRZ_1_Max = value[2];
            }
        }
        [Category("THRESHOLD"), Description("SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Value { get { return sgrz1Value; } set { sgrz1Value = value; } }

        [Category("THRESHOLD"), Description("SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Min { get { return sgrz1Min; } set { sgrz1Min = value; } }
        [Category("THRESHOLD"), Description("SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Max { get { return sgrz1Max; } set { sgrz1Max = value; } }
        #endregion

        #region SKAB_2
        /// <summary>
        /// A plain int with default "0", stored without any range check.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAB{0} {1},2", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAB_2", "0")]
        [Category("THRESHOLD"), Description("26.06 SKAB 2 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        public virtual int SKAB_2 { get { return skab2Value; } set { skab2Value = value; } }
        #endregion
        #region SKAB_1
        /// <summary>
        /// The slot 1 counterpart of SKAB_2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAB{0} {1},1", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAB_1", "0")]
        [Category("THRESHOLD"), Description("26.06 SKAB 1 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        public virtual int SKAB_1 { get { return skab1Value; } set { skab1Value = value; } }
        #endregion

        #region STYP_2
        /// <summary>
        /// The type settings use Order 287, which is lower than the 290 on the limit, passage and
        /// section properties.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STYP{0} {1},2", Order = 287)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "STYP_2", "0")]
        [Category("THRESHOLD"), Description("26.02 STYP 2 Schwellentyp einstellen (X- / Y-Schwelle)")]
        public virtual int STYP_2 { get { return styp2; } set { styp2 = value; } }
        #endregion
        #region STYP_1
        [ABCRPropertyAttributeCommunication("STYP{0} {1},1", Order = 287)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "STYP_1", "0")]
        [Category("THRESHOLD"), Description("26.02 STYP 1 Schwellentyp einstellen (X- / Y-Schwelle)")]
        public virtual int STYP_1 { get { return styp1; } set { styp1 = value; } }
        #endregion

        #region TTYP_2
        /// <summary>
        /// Listed under the TRAPEZE category but shares Order 287 with the threshold type
        /// properties.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TTYP{0} {1},2", Order = 287)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TTYP_2", "0")]
        [Category("TRAPEZE"), Description("29.2 \tTTYP  Trapeztyp einstellen (X- / Y-Trapezfenster)")]
        public virtual int TTYP_2 { get { return ttyp2; } set { ttyp2 = value; } }
        #endregion
        #region TTYP_1
        [ABCRPropertyAttributeCommunication("TTYP{0} {1},1", Order = 287)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TTYP_1", "0")]
        [Category("TRAPEZE"), Description("29.2 \tTTYP  Trapeztyp einstellen (X- / Y-Trapezfenster)")]
        public virtual int TTYP_1 { get { return ttyp1; } set { ttyp1 = value; } }
        #endregion

        #region SWST
        /// <summary>
        /// A plain bool with default "False". Its Order of 285 is the lowest value set in this
        /// file.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SWST{0} {1},2", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SWST_2", "False")]
        [Category("THRESHOLD"), Description("26.01 SWST 2 Schwellen ein- / ausschalten")]
        public virtual bool SWST_2
        {
            get { return swst2; }
            // Stores the value as given, with no side effects on the other threshold properties.
            set { swst2 = value; }
        }
        #endregion

        #endregion

        #endregion
    }
}
