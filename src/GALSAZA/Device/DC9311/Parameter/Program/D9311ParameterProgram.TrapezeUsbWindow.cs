/*
 * Holds the trapezoid-window, USB-logging and rectangle-window settings of the device program as
 * properties. Each scalar property only stores and returns its own backing field, with no checks.
 * The array properties with communication and serialize attributes pack several of these scalars
 * into one fixed-length array in a fixed order, and split an assigned array back into them.
 * Reading such an array gives a fresh copy, so a change to one element only takes effect once the
 * whole array is assigned back. Each serialize default has as many fields as its array has
 * elements.
 */
using System;
using System.ComponentModel;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;

namespace GALSAZA.Device.DC9311.Parameter.Program
{
    /// <summary>
    /// The method parameter program
    /// </summary>
    public partial class D9311ParameterProgram : CBCPDataObject, IDC9311UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region TRGR

        /// <summary>
        /// TRGR Trapezfenster 2; X unten rechts oder Y oben links
        /// </summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 2; X unten rechts oder Y oben links")]
        public virtual Single TRGR_2_XurYol
        {
            // Plain field access with no range check. In this file the TRGR_2 values have no
            // communication or serialize attribute of their own, unlike TRGR_1.
            get { return trgr2XurYol; }
            set { trgr2XurYol = value; }
        }
        /// <summary>
        /// TRGR Trapezfenster 2; X oben links oder Y unten rechts
        /// </summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 2; X oben links oder Y unten rechts")]
        public virtual Single TRGR_2_XolYur
        {
            get { return trgr2XolYur; }
            set { trgr2XolYur = value; }
        }
        /// <summary>
        /// TRGR Trapezfenster 2; X oben rechts oder Y oben rechts
        /// </summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 2; X oben rechts oder Y oben rechts")]
        public virtual Single TRGR_2_XorYor
        {
            // Holds the sixth trapezoid value of window 2, using the same corner naming as
            // TRGR_1_XorYor.
            get { return trgr2XorYor; }
            set { trgr2XorYor = value; }
        }
        /// <summary>
        /// 29.3 	TRGR  Trapezfenster  Grenzen eingeben bzw. abfragen
        /// </summary>
        [Category("TRAPEZE")]
        [Description("29.3 \tTRGR  Trapezfenster  Grenzen eingeben bzw. abfragen")]
        [ABCRPropertyAttributeCommunication("TRGR{0} {1},1", Order = 290)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRGR_1", "0|0|0|0|0|0")]
        public virtual Single[] TRGR_1
        {
            // Builds a new six-element array on every read, in the order min, max, then the four
            // corner values. This order matches the six fields of the serialize default
            // "0|0|0|0|0|0", so field i of a stored string lines up with index i here. Because the
            // array is new, a write such as TRGR_1[0] = 5 leaves TRGR_1_XYmin unchanged; assign
            // the whole array instead.
            get { return new Single[6] { TRGR_1_XYmin, TRGR_1_XYmax, TRGR_1_XulYul, TRGR_1_XurYol, TRGR_1_XolYur, TRGR_1_XorYor }; }
            // Unpacks by fixed index through the virtual scalar setters, so any override of those
            // setters also runs. A four-element array sets min, max and the first two corners,
            // then throws IndexOutOfRangeException on value[4], leaving a partial update. A null
            // array throws NullReferenceException before anything is written. Elements past index
            // 5 are ignored.
            set { TRGR_1_XYmin = value[0]; TRGR_1_XYmax = value[1]; TRGR_1_XulYul = value[2]; TRGR_1_XurYol = value[3]; TRGR_1_XolYur = value[4]; TRGR_1_XorYor = value[5]; }
        }
        /// <summary>
        /// TRGR Trapezfenster 1; X oder Y min
        /// </summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X oder Y min")]
        public virtual Single TRGR_1_XYmin
        {
            // Element 0 of TRGR_1. Setting it directly shows up on the next read of the array
            // property.
            get { return trgr1XYmin; }
            set { trgr1XYmin = value; }
        }
        /// <summary>
        /// TRGR Trapezfenster 1; X oder Y max
        /// </summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X oder Y max")]
        public virtual Single TRGR_1_XYmax
        {
            // Element 1 of TRGR_1. Nothing checks that it is at least TRGR_1_XYmin.
            get { return trgr1XYmax; }
            set { trgr1XYmax = value; }
        }
        /// <summary>
        /// TRGR Trapezfenster 1; X unten links oder Y unten links
        /// </summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X unten links oder Y unten links")]
        public virtual Single TRGR_1_XulYul
        {
            // Element 2 of TRGR_1, the first of the four corner values.
            get { return trgr1XulYul; }
            set { trgr1XulYul = value; }
        }
        /// <summary>
        /// TRGR Trapezfenster 1; X unten rechts oder Y oben links
        /// </summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X unten rechts oder Y oben links")]
        public virtual Single TRGR_1_XurYol
        {
            // Element 3 of TRGR_1.
            get { return trgr1XurYol; }
            set { trgr1XurYol = value; }
        }
        /// <summary>
        /// TRGR Trapezfenster 1; X oben links oder Y unten rechts
        /// </summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X oben links oder Y unten rechts")]
        public virtual Single TRGR_1_XolYur
        {
            // Element 4 of TRGR_1. An array shorter than five elements throws before this value is
            // set.
            get { return trgr1XolYur; }
            set { trgr1XolYur = value; }
        }
        /// <summary>
        /// TRGR Trapezfenster 1; X oben rechts oder Y oben rechts
        /// </summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X oben rechts oder Y oben rechts")]
        public virtual Single TRGR_1_XorYor
        {
            // Element 5, the last one TRGR_1 reads and writes.
            get { return trgr1XorYor; }
            set { trgr1XorYor = value; }
        }

        #endregion

        #region TRST

        /// <summary>
        /// 27.1 TRST 2 Trapezfenster ein- / ausschalten
        /// </summary>
        [Category("TRAPEZE")]
        [Description("27.1 TRST 2 Trapezfenster ein- / ausschalten")]
        [ABCRPropertyAttributeCommunication("TRST{0} {1},2", Order = 255)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRST_2", "False")]
        public virtual bool TRST_2
        {
            // Uses the same TRST prefix as TRST_1 and differs only in the trailing ",2" of the
            // format and in its serialize key. Both share Order = 255 and the serialize default
            // "False".
            get { return trst2; }
            set { trst2 = value; }
        }
        /// <summary>
        /// 27.1 TRST 1 Trapezfenster ein- / ausschalten
        /// </summary>
        [Category("TRAPEZE")]
        [Description("27.1 TRST 1 Trapezfenster ein- / ausschalten")]
        [ABCRPropertyAttributeCommunication("TRST{0} {1},1", Order = 255)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRST_1", "False")]
        public virtual bool TRST_1
        {
            // Window 1's switch. Its coordinates are the TRGR_1 array, which is selected by the
            // same trailing ",1" in its format.
            get { return trst1; }
            set { trst1 = value; }
        }

        #endregion

        #region USB

        /// <summary>
        /// 47.1	USPR  Protokollierung auf USB Stick ein/aus
        /// </summary>
        [Category("USB")]
        [Description("47.1\tUSPR  Protokollierung auf USB Stick ein/aus")]
        [ABCRPropertyAttributeCommunication("USPR{0} {1}", Order = 49)]
        [ABCRPropertyAttributeSerialize("USB", "USPR", "False")]
        public virtual bool USPR
        {
            // Unlike the numbered window flags, this format has no trailing index after {1}, and
            // its Order of 49 is lower than every other Order in this file.
            get { return uspr; }
            set { uspr = value; }
        }

        #endregion

        #region WINDOW

        /// <summary>
        /// 25.01 FEST 01 Rechteckfenster ein- / ausschalten,
        /// </summary>
        [Category("WINDOW")]
        [Description("25.01 FEST 01 Rechteckfenster ein- / ausschalten,")]
        [ABCRPropertyAttributeCommunication("FEST{0} {1},1", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_01", "False")]
        public virtual bool FEST_01
        {
            // FEST_01 to FEST_03 share Order = 235 and the prefix "FEST". Only the trailing index
            // and the serialize key tell them apart.
            get { return fest01Enabled; }
            set { fest01Enabled = value; }
        }
        /// <summary>
        /// 25.01 FEST 02 Rechteckfenster ein- / ausschalten
        /// </summary>
        [Category("WINDOW")]
        [Description("25.01 FEST 02 Rechteckfenster ein- / ausschalten")]
        [ABCRPropertyAttributeCommunication("FEST{0} {1},2", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_02", "False")]
        public virtual bool FEST_02
        {
            // Second rectangle window's switch; its bounds are FGRZ_02.
            get { return fest02Enabled; }
            set { fest02Enabled = value; }
        }
        /// <summary>
        /// 25.01 FEST 03 Rechteckfenster ein- / ausschalten
        /// </summary>
        [Category("WINDOW")]
        [Description("25.01 FEST 03 Rechteckfenster ein- / ausschalten")]
        [ABCRPropertyAttributeCommunication("FEST{0} {1},3", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_03", "False")]
        public virtual bool FEST_03
        {
            // Third rectangle window's switch; its bounds are FGRZ_03.
            get { return fest03Enabled; }
            set { fest03Enabled = value; }
        }
        /// <summary>
        /// 25.02	FGRZ 01	Rechteckfenstergrenzen einstellen bzw. abfragen
        /// </summary>
        [Category("WINDOW")]
        [Description("25.02 FGRZ 01 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_01", "0|0|0|0")]
        public virtual Single[] FGRZ_01
        {
            // Returns a new four-element array in the order Xmin, Xmax, Ymin, Ymax, matching the
            // four fields of the default "0|0|0|0". Values are returned as stored: after setting
            // {10, 2, 0, 0}, Xmin reads 10 and Xmax reads 2, because nothing orders or checks
            // them.
            get { return new Single[4] { FGRZ_01_Xmin, FGRZ_01_Xmax, FGRZ_01_Ymin, FGRZ_01_Ymax }; }
            // Needs at least four elements. With three, Xmin, Xmax and Ymin are written and
            // value[3] then throws. Extra elements are ignored.
            set { FGRZ_01_Xmin = value[0]; FGRZ_01_Xmax = value[1]; FGRZ_01_Ymin = value[2]; FGRZ_01_Ymax = value[3]; }
        }
        /// <summary>
        /// FGRZ 1 Fenstergrenzen; Xmin
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Xmin")]
        public virtual Single FGRZ_01_Xmin
        {
            // Index 0 of FGRZ_01.
            get { return fgrz01XminValue; }
            set { fgrz01XminValue = value; }
        }
        /// <summary>
        /// FGRZ 1 Fenstergrenzen; Xmax
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Xmax")]
        public virtual Single FGRZ_01_Xmax
        {
            // Index 1 of FGRZ_01.
            get { return fgrz01XmaxValue; }
            set { fgrz01XmaxValue = value; }
        }
        /// <summary>
        /// FGRZ 1 Fenstergrenzen; Ymin
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Ymin")]
        public virtual Single FGRZ_01_Ymin
        {
            // Index 2 of FGRZ_01.
            get { return fgrz01YminValue; }
            set { fgrz01YminValue = value; }
        }
        /// <summary>
        /// FGRZ 1 Fenstergrenzen; Ymax
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Ymax")]
        public virtual Single FGRZ_01_Ymax
        {
            // Index 3 of FGRZ_01, the last value the array setter writes.
            get { return fgrz01YmaxValue; }
            set { fgrz01YmaxValue = value; }
        }
        /// <summary>
        /// 25.02	FGRZ 02	Rechteckfenstergrenzen einstellen bzw. abfragen
        /// </summary>
        [Category("WINDOW")]
        [Description("25.02 FGRZ 02 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_02", "0|0|0|0")]
        public virtual Single[] FGRZ_02
        {
            // Same layout and copy-on-read behaviour as FGRZ_01, but reads window 2's scalars and
            // uses the trailing ",2" in its format.
            get { return new Single[4] { FGRZ_02_Xmin, FGRZ_02_Xmax, FGRZ_02_Ymin, FGRZ_02_Ymax }; }
            // Writes through window 2's scalar setters in index order, so a short array leaves the
            // earlier bounds updated and the later ones as they were.
            set { FGRZ_02_Xmin = value[0]; FGRZ_02_Xmax = value[1]; FGRZ_02_Ymin = value[2]; FGRZ_02_Ymax = value[3]; }
        }
        /// <summary>
        /// FGRZ 2 Fenstergrenzen; Xmin
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Xmin")]
        public virtual Single FGRZ_02_Xmin
        {
            // Index 0 of FGRZ_02.
            get { return fgrz02XminValue; }
            set { fgrz02XminValue = value; }
        }
        /// <summary>
        /// FGRZ 2 Fenstergrenzen; Xmax
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Xmax")]
        public virtual Single FGRZ_02_Xmax
        {
            // Index 1 of FGRZ_02.
            get { return fgrz02XmaxValue; }
            set { fgrz02XmaxValue = value; }
        }
        /// <summary>
        /// FGRZ 2 Fenstergrenzen; Ymin
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Ymin")]
        public virtual Single FGRZ_02_Ymin
        {
            // Index 2 of FGRZ_02.
            get { return fgrz02YminValue; }
            set { fgrz02YminValue = value; }
        }
        /// <summary>
        /// FGRZ 2 Fenstergrenzen; Ymax
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Ymax")]
        public virtual Single FGRZ_02_Ymax
        {
            // Index 3 of FGRZ_02.
            get { return fgrz02YmaxValue; }
            set { fgrz02YmaxValue = value; }
        }
        /// <summary>
        /// 25.02	FGRZ 03	Rechteckfenstergrenzen einstellen bzw. abfragen
        /// </summary>
        [Category("WINDOW")]
        [Description("25.02 FGRZ 03 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_03", "0|0|0|0")]
        public virtual Single[] FGRZ_03
        {
            // Window 3's bounds, with the same four-element order and the shared Order = 240.
            get { return new Single[4] { FGRZ_03_Xmin, FGRZ_03_Xmax, FGRZ_03_Ymin, FGRZ_03_Ymax }; }
            // Same partial-write behaviour on an array shorter than four elements as the other
            // FGRZ setters.
            set { FGRZ_03_Xmin = value[0]; FGRZ_03_Xmax = value[1]; FGRZ_03_Ymin = value[2]; FGRZ_03_Ymax = value[3]; }
        }
        /// <summary>
        /// FGRZ 3 Fenstergrenzen; Xmin
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Xmin")]
        public virtual Single FGRZ_03_Xmin
        {
            // Index 0 of FGRZ_03.
            get { return fgrz03XminValue; }
            set { fgrz03XminValue = value; }
        }
        /// <summary>
        /// FGRZ 3 Fenstergrenzen; Xmax
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Xmax")]
        public virtual Single FGRZ_03_Xmax
        {
            // Index 1 of FGRZ_03.
            get { return fgrz03XmaxValue; }
            set { fgrz03XmaxValue = value; }
        }
        /// <summary>
        /// FGRZ 3 Fenstergrenzen; Ymin
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Ymin")]
        public virtual Single FGRZ_03_Ymin
        {
            // Index 2 of FGRZ_03.
            get { return fgrz03YminValue; }
            set { fgrz03YminValue = value; }
        }
        /// <summary>
        /// FGRZ 3 Fenstergrenzen; Ymax
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Ymax")]
        public virtual Single FGRZ_03_Ymax
        {
            // Index 3 of FGRZ_03.
            get { return fgrz03YmaxValue; }
            set { fgrz03YmaxValue = value; }
        }
        /// <summary>
        /// 25.03	FEAU 01	Ein-/Austrittsseiten der Rechteckfenste
        /// </summary>
        [Category("WINDOW")]
        [Description("25.03 FEAU 01 Ein-/Austrittsseiten der Rechteckfenste")]
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_01", "False|False|False|False|False|False|False|False")]
        public virtual Boolean[] FEAU_01
        {
            // Packs eight flags into a new array. Indices 0 to 3 are the entry sides left, right,
            // bottom and top; indices 4 to 7 are the exit flags in the same side order. This
            // matches the eight "False" fields of the serialize default. The property shares Order
            // = 240 with the FGRZ entries.
            get { return new Boolean[8] { FEAU_01_EL, FEAU_01_ER, FEAU_01_EU, FEAU_01_EO, FEAU_01_AL, FEAU_01_AR, FEAU_01_AU, FEAU_01_AO }; }
            // Needs at least eight elements. A four-element array sets all entry flags, then
            // throws on value[4] before any exit flag is written.
            set { FEAU_01_EL = value[0]; FEAU_01_ER = value[1]; FEAU_01_EU = value[2]; FEAU_01_EO = value[3]; FEAU_01_AL = value[4]; FEAU_01_AR = value[5]; FEAU_01_AU = value[6]; FEAU_01_AO = value[7]; }
        }
        /// <summary>
        /// FEAU Fenster 1 Ein-/Austritte; Eintritt Links
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Links")]
        public virtual Boolean FEAU_01_EL
        {
            // Index 0 of FEAU_01, entry on the left.
            get { return feau01ElValue; }
            set { feau01ElValue = value; }
        }
        /// <summary>
        /// FEAU Fenster 1 Ein-/Austritte; Eintritt Rechts
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Rechts")]
        public virtual Boolean FEAU_01_ER
        {
            // Index 1 of FEAU_01, entry on the right.
            get { return feau01ErValue; }
            set { feau01ErValue = value; }
        }
        /// <summary>
        /// FEAU Fenster 1 Ein-/Austritte; Eintritt Unten
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Unten")]
        public virtual Boolean FEAU_01_EU
        {
            // Index 2 of FEAU_01, entry at the bottom.
            get { return feau01EuValue; }
            set { feau01EuValue = value; }
        }
        /// <summary>
        /// FEAU Fenster 1 Ein-/Austritte; Eintritt Oben
        /// </summary>
        [Category("WINDOW")]
        [Description("FEAU Fenster 1 Ein-/Austritte; Eintritt Oben")]
        public virtual Boolean FEAU_01_EO
        {
            // Index 3 of FEAU_01, entry at the top. Its exit counterpart is FEAU_01_AO at index 7.
            get { return feau01EoValue; }
            set { feau01EoValue = value; }
        }

        #endregion
    }
}
