using System.ComponentModel;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    /// <summary>
    /// The parameter print, the window and threshold tabs and the graph ask for these values by their command
    /// names (FKAN_01, STYP_1), while the properties that read and store them carry other names. These names lead
    /// to the same values; they have no attributes of their own, so nothing is read or stored twice.
    /// </summary>
    public partial class D9307ParameterProgram
    {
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

        [Browsable(false)]
        [Description("STYP 1 Schwellentyp")]
        public virtual int STYP_1 { get { return ScanType1; } set { ScanType1 = value; } }

        [Browsable(false)]
        [Description("STYP 2 Schwellentyp")]
        public virtual int STYP_2 { get { return ScanType2; } set { ScanType2 = value; } }

        [Browsable(false)]
        [Description("STYP 3 Schwellentyp")]
        public virtual int STYP_3 { get { return ScanType3; } set { ScanType3 = value; } }

        [Browsable(false)]
        [Description("STYP 4 Schwellentyp")]
        public virtual int STYP_4 { get { return ScanType4; } set { ScanType4 = value; } }
    }
}
