/*
 * Gives the DC9307 measurement parameter a second set of public names that match the device
 * command mnemonics. Each name forwards get and set straight to a property declared in another
 * part of the class. Reads and writes pass through unchanged, so whichever name a caller uses, the
 * same stored value behind it is what changes. Every alias is hidden from property browsing and
 * carries only a Description text.
 */
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// The overview, report, explorer and read rules ask for these values by their command
    /// names (FEST_01, SWST_1, ...), while the properties that read and store them carry other
    /// names. These names lead to the same values; they have no attributes of their own, so
    /// nothing is read or stored twice.
    /// </summary>
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>
        /// Browsable(false) hides these names from property grids such as the Windows Forms
        /// PropertyGrid. The suffix uses two digits, 01 to 10, so that it lines up with the targets
        /// SlotEnabled01 to SlotEnabled10.
        /// </summary>
        [Browsable(false)]
        [Description("FEST 01 Fenster ein / aus")]
        public virtual bool FEST_01 { get { return SlotEnabled01; } set { SlotEnabled01 = value; } }

        [Browsable(false)]
        [Description("FEST 02 Fenster ein / aus")]
        public virtual bool FEST_02 { get { return SlotEnabled02; } set { SlotEnabled02 = value; } }

        [Browsable(false)]
        [Description("FEST 03 Fenster ein / aus")]
        public virtual bool FEST_03 { get { return SlotEnabled03; } set { SlotEnabled03 = value; } }

        [Browsable(false)]
        [Description("FEST 04 Fenster ein / aus")]
        public virtual bool FEST_04 { get { return SlotEnabled04; } set { SlotEnabled04 = value; } }

        [Browsable(false)]
        [Description("FEST 05 Fenster ein / aus")]
        public virtual bool FEST_05 { get { return SlotEnabled05; } set { SlotEnabled05 = value; } }

        [Browsable(false)]
        [Description("FEST 06 Fenster ein / aus")]
        public virtual bool FEST_06 { get { return SlotEnabled06; } set { SlotEnabled06 = value; } }

        [Browsable(false)]
        [Description("FEST 07 Fenster ein / aus")]
        public virtual bool FEST_07 { get { return SlotEnabled07; } set { SlotEnabled07 = value; } }

        [Browsable(false)]
        [Description("FEST 08 Fenster ein / aus")]
        public virtual bool FEST_08 { get { return SlotEnabled08; } set { SlotEnabled08 = value; } }

        [Browsable(false)]
        [Description("FEST 09 Fenster ein / aus")]
        public virtual bool FEST_09 { get { return SlotEnabled09; } set { SlotEnabled09 = value; } }

        /// <summary>
        /// Each alias is virtual, so a subclass overriding FEST_10 changes only what callers of
        /// FEST_10 see. Code that names SlotEnabled10 directly is not affected by that override,
        /// and the FFLA and FEIN read rules do name it directly.
        /// </summary>
        [Browsable(false)]
        [Description("FEST 10 Fenster ein / aus")]
        public virtual bool FEST_10 { get { return SlotEnabled10; } set { SlotEnabled10 = value; } }

        /// <summary>
        /// FKAN_01 to FKAN_10 forward to the int ChannelNumber properties, which the FFLA and FEIN
        /// Y-channel rules test for 1 or 2. For example, setting FKAN_07 to 2 stores 2 in
        /// ChannelNumber07, and PI:ChannelNumber07 IN (2) then matches.
        /// </summary>
        [Browsable(false)]
        [Description("FKAN 01 Fenster Kanal")]
        public virtual int FKAN_01 { get { return ChannelNumber01; } set { ChannelNumber01 = value; } }

        [Browsable(false)]
        [Description("FKAN 02 Fenster Kanal")]
        public virtual int FKAN_02 { get { return ChannelNumber02; } set { ChannelNumber02 = value; } }

        [Browsable(false)]
        [Description("FKAN 03 Fenster Kanal")]
        public virtual int FKAN_03 { get { return ChannelNumber03; } set { ChannelNumber03 = value; } }

        [Browsable(false)]
        [Description("FKAN 04 Fenster Kanal")]
        public virtual int FKAN_04 { get { return ChannelNumber04; } set { ChannelNumber04 = value; } }

        [Browsable(false)]
        [Description("FKAN 05 Fenster Kanal")]
        public virtual int FKAN_05 { get { return ChannelNumber05; } set { ChannelNumber05 = value; } }

        [Browsable(false)]
        [Description("FKAN 06 Fenster Kanal")]
        public virtual int FKAN_06 { get { return ChannelNumber06; } set { ChannelNumber06 = value; } }

        [Browsable(false)]
        [Description("FKAN 07 Fenster Kanal")]
        public virtual int FKAN_07 { get { return ChannelNumber07; } set { ChannelNumber07 = value; } }

        [Browsable(false)]
        [Description("FKAN 08 Fenster Kanal")]
        public virtual int FKAN_08 { get { return ChannelNumber08; } set { ChannelNumber08 = value; } }

        [Browsable(false)]
        [Description("FKAN 09 Fenster Kanal")]
        public virtual int FKAN_09 { get { return ChannelNumber09; } set { ChannelNumber09 = value; } }

        [Browsable(false)]
        [Description("FKAN 10 Fenster Kanal")]
        public virtual int FKAN_10 { get { return ChannelNumber10; } set { ChannelNumber10 = value; } }

        /// <summary>
        /// FKAB_xx adds no range check of its own. Any int, negative included, reaches
        /// CurveSectionxx as given.
        /// </summary>
        [Browsable(false)]
        [Description("FKAB 01 Fenster Kurvenabschnitt")]
        public virtual int FKAB_01 { get { return CurveSection01; } set { CurveSection01 = value; } }

        [Browsable(false)]
        [Description("FKAB 02 Fenster Kurvenabschnitt")]
        public virtual int FKAB_02 { get { return CurveSection02; } set { CurveSection02 = value; } }

        [Browsable(false)]
        [Description("FKAB 03 Fenster Kurvenabschnitt")]
        public virtual int FKAB_03 { get { return CurveSection03; } set { CurveSection03 = value; } }

        [Browsable(false)]
        [Description("FKAB 04 Fenster Kurvenabschnitt")]
        public virtual int FKAB_04 { get { return CurveSection04; } set { CurveSection04 = value; } }

        [Browsable(false)]
        [Description("FKAB 05 Fenster Kurvenabschnitt")]
        public virtual int FKAB_05 { get { return CurveSection05; } set { CurveSection05 = value; } }

        [Browsable(false)]
        [Description("FKAB 06 Fenster Kurvenabschnitt")]
        public virtual int FKAB_06 { get { return CurveSection06; } set { CurveSection06 = value; } }

        [Browsable(false)]
        [Description("FKAB 07 Fenster Kurvenabschnitt")]
        public virtual int FKAB_07 { get { return CurveSection07; } set { CurveSection07 = value; } }

        [Browsable(false)]
        [Description("FKAB 08 Fenster Kurvenabschnitt")]
        public virtual int FKAB_08 { get { return CurveSection08; } set { CurveSection08 = value; } }

        [Browsable(false)]
        [Description("FKAB 09 Fenster Kurvenabschnitt")]
        public virtual int FKAB_09 { get { return CurveSection09; } set { CurveSection09 = value; } }

        [Browsable(false)]
        [Description("FKAB 10 Fenster Kurvenabschnitt")]
        public virtual int FKAB_10 { get { return CurveSection10; } set { CurveSection10 = value; } }

        /// <summary>
        /// FOBE is aliased for window 06 alone. Reading or writing it touches OnlineEvaluation06
        /// and no other window's value.
        /// </summary>
        [Browsable(false)]
        [Description("FOBE 06 Fenster Online-Bewertung")]
        public virtual int FOBE_06 { get { return OnlineEvaluation06; } set { OnlineEvaluation06 = value; } }

        /// <summary>
        /// The threshold aliases from here on carry a single-digit suffix, 1 to 4, unlike the
        /// two-digit window aliases above. So SWST_1, not SWST_01, is the name that reaches
        /// SwitchEnabled1.
        /// </summary>
        [Browsable(false)]
        [Description("SWST 1 Schwelle ein / aus")]
        public virtual bool SWST_1 { get { return SwitchEnabled1; } set { SwitchEnabled1 = value; } }

        [Browsable(false)]
        [Description("SWST 2 Schwelle ein / aus")]
        public virtual bool SWST_2 { get { return SwitchEnabled2; } set { SwitchEnabled2 = value; } }

        [Browsable(false)]
        [Description("SWST 3 Schwelle ein / aus")]
        public virtual bool SWST_3 { get { return SwitchEnabled3; } set { SwitchEnabled3 = value; } }

        [Browsable(false)]
        [Description("SWST 4 Schwelle ein / aus")]
        public virtual bool SWST_4 { get { return SwitchEnabled4; } set { SwitchEnabled4 = value; } }

        /// <summary>
        /// STYP_n forwards to ScanTypen as a plain int, and the alias does not limit which type
        /// numbers are accepted.
        /// </summary>
        [Browsable(false)]
        [Description("STYP 1 Schwellentyp")]
        public virtual int STYP_1 { get { return ScanType1; } set { ScanType1 = value; } }

        [Browsable(false)]
        [Description("STYP 2 Schwellentyp")]
        public virtual int STYP_2 { get { return ScanType2; } set { ScanType2 = value; } }

        [Browsable(false)]
        [Description("STYP 3 Schwellentyp")]
        public virtual int STYP_3 { get { return ScanType3; } set { ScanType3 = value; } }

        /// <summary>
        /// Getting STYP_4 reads ScanType4 at that moment, because the alias keeps no cached copy. A
        /// change made through ScanType4 therefore shows here at once.
        /// </summary>
        [Browsable(false)]
        [Description("STYP 4 Schwellentyp")]
        public virtual int STYP_4 { get { return ScanType4; } set { ScanType4 = value; } }

        /// <summary>
        /// SKAN_n forwards to YChanneln and, like the FKAN aliases, passes any int through
        /// unchanged.
        /// </summary>
        [Browsable(false)]
        [Description("SKAN 1 Schwelle Y-Kanal")]
        public virtual int SKAN_1 { get { return YChannel1; } set { YChannel1 = value; } }

        [Browsable(false)]
        [Description("SKAN 2 Schwelle Y-Kanal")]
        public virtual int SKAN_2 { get { return YChannel2; } set { YChannel2 = value; } }

        [Browsable(false)]
        [Description("SKAN 3 Schwelle Y-Kanal")]
        public virtual int SKAN_3 { get { return YChannel3; } set { YChannel3 = value; } }

        [Browsable(false)]
        [Description("SKAN 4 Schwelle Y-Kanal")]
        public virtual int SKAN_4 { get { return YChannel4; } set { YChannel4 = value; } }

        /// <summary>
        /// SFLF exists only for threshold 3 and pairs with SFLA_3 at the end: the switch goes to
        /// AreaEnabled3 and the area value to Area3.
        /// </summary>
        [Browsable(false)]
        [Description("SFLF 3 Schwelle Fläche ein / aus")]
        public virtual bool SFLF_3 { get { return AreaEnabled3; } set { AreaEnabled3 = value; } }

        /// <summary>
        /// The SKNF_n switches forward to KinkEnabledn, while the matching SKNI_n value aliases
        /// below forward to KnickPointn. The target names are spelled differently, so tracing one
        /// threshold means searching for both spellings.
        /// </summary>
        [Browsable(false)]
        [Description("SKNF 1 Schwelle Knickpunkt ein / aus")]
        public virtual bool SKNF_1 { get { return KinkEnabled1; } set { KinkEnabled1 = value; } }

        [Browsable(false)]
        [Description("SKNF 2 Schwelle Knickpunkt ein / aus")]
        public virtual bool SKNF_2 { get { return KinkEnabled2; } set { KinkEnabled2 = value; } }

        [Browsable(false)]
        [Description("SKNF 3 Schwelle Knickpunkt ein / aus")]
        public virtual bool SKNF_3 { get { return KinkEnabled3; } set { KinkEnabled3 = value; } }

        [Browsable(false)]
        [Description("SKNF 4 Schwelle Knickpunkt ein / aus")]
        public virtual bool SKNF_4 { get { return KinkEnabled4; } set { KinkEnabled4 = value; } }

        /// <summary>
        /// The array aliases hand back whatever reference KnickPoint1 returns and pass the given
        /// reference on set, without adding a copy. Changing an element through SKNI_1 therefore
        /// acts on the very array KnickPoint1 returned, and setting null passes null on.
        /// </summary>
        [Browsable(false)]
        [Description("SKNI 1 Schwelle Knickpunkt")]
        public virtual float[] SKNI_1 { get { return KnickPoint1; } set { KnickPoint1 = value; } }

        [Browsable(false)]
        [Description("SKNI 2 Schwelle Knickpunkt")]
        public virtual float[] SKNI_2 { get { return KnickPoint2; } set { KnickPoint2 = value; } }

        [Browsable(false)]
        [Description("SKNI 3 Schwelle Knickpunkt")]
        public virtual float[] SKNI_3 { get { return KnickPoint3; } set { KnickPoint3 = value; } }

        [Browsable(false)]
        [Description("SKNI 4 Schwelle Knickpunkt")]
        public virtual float[] SKNI_4 { get { return KnickPoint4; } set { KnickPoint4 = value; } }

        /// <summary>
        /// SMAL_n and SMIL_n pass array references to LocalMaximumn and LocalMinimumn in the same
        /// way, and neither alias checks the array length.
        /// </summary>
        [Browsable(false)]
        [Description("SMAL 1 Schwelle lokales Maximum")]
        public virtual float[] SMAL_1 { get { return LocalMaximum1; } set { LocalMaximum1 = value; } }

        [Browsable(false)]
        [Description("SMAL 2 Schwelle lokales Maximum")]
        public virtual float[] SMAL_2 { get { return LocalMaximum2; } set { LocalMaximum2 = value; } }

        [Browsable(false)]
        [Description("SMAL 3 Schwelle lokales Maximum")]
        public virtual float[] SMAL_3 { get { return LocalMaximum3; } set { LocalMaximum3 = value; } }

        [Browsable(false)]
        [Description("SMAL 4 Schwelle lokales Maximum")]
        public virtual float[] SMAL_4 { get { return LocalMaximum4; } set { LocalMaximum4 = value; } }

        [Browsable(false)]
        [Description("SMIL 1 Schwelle lokales Minimum")]
        public virtual float[] SMIL_1 { get { return LocalMinimum1; } set { LocalMinimum1 = value; } }

        [Browsable(false)]
        [Description("SMIL 2 Schwelle lokales Minimum")]
        public virtual float[] SMIL_2 { get { return LocalMinimum2; } set { LocalMinimum2 = value; } }

        [Browsable(false)]
        [Description("SMIL 3 Schwelle lokales Minimum")]
        public virtual float[] SMIL_3 { get { return LocalMinimum3; } set { LocalMinimum3 = value; } }

        /// <summary>
        /// SMIL_4 is the last of the twelve array aliases, and all of them share the same
        /// pass-through of references and null.
        /// </summary>
        [Browsable(false)]
        [Description("SMIL 4 Schwelle lokales Minimum")]
        public virtual float[] SMIL_4 { get { return LocalMinimum4; } set { LocalMinimum4 = value; } }

        /// <summary>
        /// SMIF_n toggles MeanEnabledn, and the mean level itself goes through the SMIT_n aliases
        /// that follow.
        /// </summary>
        [Browsable(false)]
        [Description("SMIF 1 Schwelle Mittelwert ein / aus")]
        public virtual bool SMIF_1 { get { return MeanEnabled1; } set { MeanEnabled1 = value; } }

        [Browsable(false)]
        [Description("SMIF 2 Schwelle Mittelwert ein / aus")]
        public virtual bool SMIF_2 { get { return MeanEnabled2; } set { MeanEnabled2 = value; } }

        [Browsable(false)]
        [Description("SMIF 3 Schwelle Mittelwert ein / aus")]
        public virtual bool SMIF_3 { get { return MeanEnabled3; } set { MeanEnabled3 = value; } }

        [Browsable(false)]
        [Description("SMIF 4 Schwelle Mittelwert ein / aus")]
        public virtual bool SMIF_4 { get { return MeanEnabled4; } set { MeanEnabled4 = value; } }

        /// <summary>
        /// SMIT_n is a single float per threshold, not an array like the SKNI, SMAL and SMIL
        /// values. It passes to YMeann unchanged, including NaN and infinities.
        /// </summary>
        [Browsable(false)]
        [Description("SMIT 1 Schwelle Y-Mittelwert")]
        public virtual float SMIT_1 { get { return YMean1; } set { YMean1 = value; } }

        [Browsable(false)]
        [Description("SMIT 2 Schwelle Y-Mittelwert")]
        public virtual float SMIT_2 { get { return YMean2; } set { YMean2 = value; } }

        [Browsable(false)]
        [Description("SMIT 3 Schwelle Y-Mittelwert")]
        public virtual float SMIT_3 { get { return YMean3; } set { YMean3 = value; } }

        [Browsable(false)]
        [Description("SMIT 4 Schwelle Y-Mittelwert")]
        public virtual float SMIT_4 { get { return YMean4; } set { YMean4 = value; } }

        /// <summary>
        /// FBEW aliases cover windows 07 to 10 and forward to the RectangleEvaluation bools of
        /// those windows.
        /// </summary>
        [Browsable(false)]
        [Description("FBEW 07 Fenster Bewertung")]
        public virtual bool FBEW_07 { get { return RectangleEvaluation07; } set { RectangleEvaluation07 = value; } }

        [Browsable(false)]
        [Description("FBEW 08 Fenster Bewertung")]
        public virtual bool FBEW_08 { get { return RectangleEvaluation08; } set { RectangleEvaluation08 = value; } }

        [Browsable(false)]
        [Description("FBEW 09 Fenster Bewertung")]
        public virtual bool FBEW_09 { get { return RectangleEvaluation09; } set { RectangleEvaluation09 = value; } }

        [Browsable(false)]
        [Description("FBEW 10 Fenster Bewertung")]
        public virtual bool FBEW_10 { get { return RectangleEvaluation10; } set { RectangleEvaluation10 = value; } }

        /// <summary>
        /// SFLA_3 carries the area value for threshold 3 and is the float counterpart of the SFLF_3
        /// switch above.
        /// </summary>
        [Browsable(false)]
        [Description("SFLA 3 Schwelle Fläche")]
        public virtual float SFLA_3 { get { return Area3; } set { Area3 = value; } }

    }
}
