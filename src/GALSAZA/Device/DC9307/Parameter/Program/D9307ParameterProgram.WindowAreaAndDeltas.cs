using MeldaTra.Parameters.Data;

using MeldaTra.Communication.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection;
using MeldaTra.Reporting.Contracts;

using System;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    /// <summary>
    /// Parameter-Klasse
    /// </summary>
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms
    {
        #region FALW

        /// <summary>
        /// The FFLF block switches area-under-curve evaluation on or off for windows 3 to 10. The
        /// field starts as false, which matches the serialize default "False". A new object and a
        /// file without the key then agree.
        /// </summary>
        private bool fflf03Value;

        /// <summary>
        /// 25.20 FFLF 03 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_03", "False")]
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},3", Order = 238)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.20 FFLF 03 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual Boolean FFLF_03
        {
            // All FFLF properties share Order 238. Order ranks this group before the delta groups
            // at 240. It does not order windows within a group, because every entry here carries
            // the same value.
            get { return this.fflf03Value; }
            set { this.fflf03Value = value; }
        }

        /// <summary>
        /// The FFLF properties are virtual and auto-style; their change notification is woven
        /// (NotifyPropertyChanged after the setter).
        /// </summary>
        private bool fflf04Value;

        /// <summary>
        /// 25.20 FFLF 04 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_04", "False")]
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},4", Order = 238)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.20 FFLF 04 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual Boolean FFLF_04
        {
            // The value is a Boolean. The serialize default is the literal text "False", so saved
            // files hold True/False text for these keys.
            get { return this.fflf04Value; }
            set { this.fflf04Value = value; }
        }

        private bool fflf05Value;

        /// <summary>
        /// 25.20 FFLF 05 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_05", "False")]
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},5", Order = 238)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.20 FFLF 05 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual Boolean FFLF_05
        {
            get { return this.fflf05Value; }
            set { this.fflf05Value = value; }
        }

        private bool fflf06Value;

        /// <summary>
        /// 25.20 FFLF 06 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_06", "False")]
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},6", Order = 238)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.20 FFLF 06 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual Boolean FFLF_06
        {
            get { return this.fflf06Value; }
            set { this.fflf06Value = value; }
        }

        private bool fflf07Value;

        /// <summary>
        /// 25.20 FFLF 07 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_07", "False")]
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},7", Order = 238)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.20 FFLF 07 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual Boolean FFLF_07
        {
            get { return this.fflf07Value; }
            set { this.fflf07Value = value; }
        }

        private bool fflf08Value;

        /// <summary>
        /// 25.20 FFLF 08 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_08", "False")]
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},8", Order = 238)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.20 FFLF 08 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual Boolean FFLF_08
        {
            get { return this.fflf08Value; }
            set { this.fflf08Value = value; }
        }

        private bool fflf09Value;

        /// <summary>
        /// 25.20 FFLF 09 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_09", "False")]
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},9", Order = 238)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.20 FFLF 09 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual Boolean FFLF_09
        {
            get { return this.fflf09Value; }
            set { this.fflf09Value = value; }
        }

        /// <summary>
        /// The FFLF_10 command ends in ",10". Window numbers are written without a leading zero in
        /// commands but with one in property names and keys. For example, key "FFLF_09" goes with
        /// command suffix ",9".
        /// </summary>
        private bool fflf10Value;

        /// <summary>
        /// 25.20 FFLF 10 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_10", "False")]
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},10", Order = 238)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.20 FFLF 10 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual Boolean FFLF_10
        {
            get { return this.fflf10Value; }
            set { this.fflf10Value = value; }
        }

        #endregion FALW

        #region FDMA

        /// <summary>
        /// The FDMA block holds the delta for finding the local maximum in windows 1 to 10. The
        /// float field defaults to 0.0, matching the serialize default "0". A value read back from
        /// the settings file is parsed into this float.
        /// </summary>
        private float fdma01Value;

        /// <summary>
        /// 25.29 FDMA 01 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMA_01", "0")]
        [ABCRPropertyAttributeCommunication("FDMA{0} {1},1", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.29 FDMA 01 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
        public virtual float FDMA_01
        {
            // The getter and setter store and return the value unchanged. No range check or
            // clamping happens here, so a negative or very large delta reaches the device as
            // entered.
            get { return this.fdma01Value; }
            set { this.fdma01Value = value; }
        }

        private float fdma02Value;

        /// <summary>
        /// 25.29 FDMA 02 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMA_02", "0")]
        [ABCRPropertyAttributeCommunication("FDMA{0} {1},2", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.29 FDMA 02 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
        public virtual float FDMA_02
        {
            // Each property reads and writes only its own backing field. There is no shared state
            // between windows, so setting one window never changes another.
            get { return this.fdma02Value; }
            set { this.fdma02Value = value; }
        }

        private float fdma03Value;

        /// <summary>
        /// 25.29 FDMA 03 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMA_03", "0")]
        [ABCRPropertyAttributeCommunication("FDMA{0} {1},3", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.29 FDMA 03 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
        public virtual float FDMA_03
        {
            get { return this.fdma03Value; }
            set { this.fdma03Value = value; }
        }

        private float fdma04Value;

        /// <summary>
        /// 25.29 FDMA 04 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMA_04", "0")]
        [ABCRPropertyAttributeCommunication("FDMA{0} {1},4", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.29 FDMA 04 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
        public virtual float FDMA_04
        {
            get { return this.fdma04Value; }
            set { this.fdma04Value = value; }
        }

        private float fdma05Value;

        /// <summary>
        /// 25.29 FDMA 05 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMA_05", "0")]
        [ABCRPropertyAttributeCommunication("FDMA{0} {1},5", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.29 FDMA 05 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
        public virtual float FDMA_05
        {
            get { return this.fdma05Value; }
            set { this.fdma05Value = value; }
        }

        private float fdma06Value;

        /// <summary>
        /// 25.29 FDMA 06 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMA_06", "0")]
        [ABCRPropertyAttributeCommunication("FDMA{0} {1},6", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.29 FDMA 06 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
        public virtual float FDMA_06
        {
            get { return this.fdma06Value; }
            set { this.fdma06Value = value; }
        }

        private float fdma07Value;

        /// <summary>
        /// 25.29 FDMA 07 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMA_07", "0")]
        [ABCRPropertyAttributeCommunication("FDMA{0} {1},7", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.29 FDMA 07 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
        public virtual float FDMA_07
        {
            get { return this.fdma07Value; }
            set { this.fdma07Value = value; }
        }

        private float fdma08Value;

        /// <summary>
        /// 25.29 FDMA 08 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMA_08", "0")]
        [ABCRPropertyAttributeCommunication("FDMA{0} {1},8", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.29 FDMA 08 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
        public virtual float FDMA_08
        {
            get { return this.fdma08Value; }
            set { this.fdma08Value = value; }
        }

        private float fdma09Value;

        /// <summary>
        /// 25.29 FDMA 09 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMA_09", "0")]
        [ABCRPropertyAttributeCommunication("FDMA{0} {1},9", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.29 FDMA 09 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
        public virtual float FDMA_09
        {
            get { return this.fdma09Value; }
            set { this.fdma09Value = value; }
        }

        /// <summary>
        /// FDMA_10 follows the same rule: key "FDMA_10" and suffix ",10". A two-digit index needs
        /// no padding change in the format string.
        /// </summary>
        private float fdma10Value;

        /// <summary>
        /// 25.29 FDMA 10 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMA_10", "0")]
        [ABCRPropertyAttributeCommunication("FDMA{0} {1},10", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.29 FDMA 10 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
        public virtual float FDMA_10
        {
            get { return this.fdma10Value; }
            set { this.fdma10Value = value; }
        }

        #endregion FDMA

        #region FDMI

        /// <summary>
        /// The FDMI block holds the delta for finding the local minimum in windows 1 to 10. It uses
        /// the same key pattern, "FDMI_nn" in section "WINDOW", with a default of 0.
        /// </summary>
        private float fdmi01Value;

        /// <summary>
        /// 25.30 FDMI 01 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMI_01", "0")]
        [ABCRPropertyAttributeCommunication("FDMI{0} {1},1", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.30 FDMI 01 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        public virtual float FDMI_01
        {
            // FDMI shares Order 240 with FDMA and FDYK. Among these three groups, Order alone does
            // not fix which command reaches the device first.
            get { return this.fdmi01Value; }
            set { this.fdmi01Value = value; }
        }

        private float fdmi02Value;

        /// <summary>
        /// 25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMI_02", "0")]
        [ABCRPropertyAttributeCommunication("FDMI{0} {1},2", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        public virtual float FDMI_02
        {
            get { return this.fdmi02Value; }
            set { this.fdmi02Value = value; }
        }

        private float fdmi03Value;

        /// <summary>
        /// 25.30 FDMI 03 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMI_03", "0")]
        [ABCRPropertyAttributeCommunication("FDMI{0} {1},3", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        public virtual float FDMI_03
        {
            get { return this.fdmi03Value; }
            set { this.fdmi03Value = value; }
        }

        private float fdmi04Value;

        /// <summary>
        /// 25.30 FDMI 04 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMI_04", "0")]
        [ABCRPropertyAttributeCommunication("FDMI{0} {1},4", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        public virtual float FDMI_04
        {
            get { return this.fdmi04Value; }
            set { this.fdmi04Value = value; }
        }

        private float fdmi05Value;

        /// <summary>
        /// 25.30 FDMI 05 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMI_05", "0")]
        [ABCRPropertyAttributeCommunication("FDMI{0} {1},5", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        public virtual float FDMI_05
        {
            get { return this.fdmi05Value; }
            set { this.fdmi05Value = value; }
        }

        private float fdmi06Value;

        /// <summary>
        /// 25.30 FDMI 06 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMI_06", "0")]
        [ABCRPropertyAttributeCommunication("FDMI{0} {1},6", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        public virtual float FDMI_06
        {
            get { return this.fdmi06Value; }
            set { this.fdmi06Value = value; }
        }

        private float fdmi07Value;

        /// <summary>
        /// 25.30 FDMI 07 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMI_07", "0")]
        [ABCRPropertyAttributeCommunication("FDMI{0} {1},7", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        public virtual float FDMI_07
        {
            get { return this.fdmi07Value; }
            set { this.fdmi07Value = value; }
        }

        private float fdmi08Value;

        /// <summary>
        /// 25.30 FDMI 08 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMI_08", "0")]
        [ABCRPropertyAttributeCommunication("FDMI{0} {1},8", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        public virtual float FDMI_08
        {
            get { return this.fdmi08Value; }
            set { this.fdmi08Value = value; }
        }

        private float fdmi09Value;

        /// <summary>
        /// 25.30 FDMI 09 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMI_09", "0")]
        [ABCRPropertyAttributeCommunication("FDMI{0} {1},9", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        public virtual float FDMI_09
        {
            get { return this.fdmi09Value; }
            set { this.fdmi09Value = value; }
        }

        /// <summary>
        /// FDMI_10 is the last minimum-delta window, with key "FDMI_10" and suffix ",10".
        /// </summary>
        private float fdmi10Value;

        /// <summary>
        /// 25.30 FDMI 10 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDMI_10", "0")]
        [ABCRPropertyAttributeCommunication("FDMI{0} {1},10", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
        public virtual float FDMI_10
        {
            get { return this.fdmi10Value; }
            set { this.fdmi10Value = value; }
        }

        #endregion FDMI

        #region FDYK

        /// <summary>
        /// The FDYK block holds the Y delta for finding the kink point in windows 1 to 4. Each
        /// value is a float with a default of 0, both here and in the serialize attribute. A fresh
        /// object and a settings file without the key should therefore both give 0.
        /// </summary>
        private float fdyk01Value;

        /// <summary>
        /// 25.31 FDYK 01 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDYK_01", "0")]
        [ABCRPropertyAttributeCommunication("FDYK{0} {1},1", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.31 FDYK 01 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDYK_01
        {
            // The number after the comma in "FDYK{0} {1},1" is the window index sent to the
            // device. It must match the number in the property and key names. When you copy a
            // block to add a window, change all three together or the value goes to the wrong
            // window.
            get { return this.fdyk01Value; }
            set { this.fdyk01Value = value; }
        }

        private float fdyk02Value;

        /// <summary>
        /// 25.31 FDYK 02 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDYK_02", "0")]
        [ABCRPropertyAttributeCommunication("FDYK{0} {1},2", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.31 FDYK 02 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDYK_02
        {
            get { return this.fdyk02Value; }
            set { this.fdyk02Value = value; }
        }

        /// <summary>
        /// FDYK_03 is the last FDYK entry that uses an "fdykNN" field name. The next window's field
        /// is named differently.
        /// </summary>
        private float fdyk03Value;

        /// <summary>
        /// 25.31 FDYK 03 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDYK_03", "0")]
        [ABCRPropertyAttributeCommunication("FDYK{0} {1},3", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.31 FDYK 03 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDYK_03
        {
            get { return this.fdyk03Value; }
            set { this.fdyk03Value = value; }
        }

        private float fdyk04Value;

        /// <summary>
        /// 25.31 FDYK 04 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FDYK_04", "0")]
        [ABCRPropertyAttributeCommunication("FDYK{0} {1},4", Order = 240)]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.31 FDYK 04 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDYK_04
        {
            // Returns the value stored under key "FDYK_04" in section "WINDOW". It is sent to the
            // device with the trailing ",4" from the communication format.
            get { return this.fdyk04Value; }
            set { this.fdyk04Value = value; }
        }
        #endregion FDYK

    }

}
