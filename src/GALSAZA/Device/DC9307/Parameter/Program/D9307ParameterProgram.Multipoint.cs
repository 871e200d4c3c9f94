#region Using Directives

using System.ComponentModel;

using MeldaTra.Reflection.Attribute.Propertys;

#endregion

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram
    {
        #region Fields

        /// <summary>
        /// Return the value of 25.09 FDUB 01 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FDUB_01.
        /// </value>
        [ABCRPropertyAttributeCommunication("FDUB{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_01", "False")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 01 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_01
        {
            // The first-pass-only flag for window 1 is sent as "FDUB{0} {1},1". The trailing 1 is
            // the window number, and {0} and {1} are filled in by whatever formats the
            // communication attribute. The stored default is "False", meaning every pass is
            // evaluated.
            get { return fdub01Enabled; }
            // The setter writes the backing field with no validation, since a bool has no invalid
            // values.
            set
            {
                fdub01Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.09 FDUB 02 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FDUB_02.
        /// </value>
        [ABCRPropertyAttributeCommunication("FDUB{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_02", "False")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 02 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_02
        {
            // The first-pass-only flag for window 2 uses the trailing index 2 in the command, and
            // its key FDUB_02 must stay paired with it.
            get { return fdub02Enabled; }
            set
            {
                fdub02Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.09 FDUB 03 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FDUB_03.
        /// </value>
        [ABCRPropertyAttributeCommunication("FDUB{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_03", "False")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 03 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_03
        {
            // The first-pass-only flag for window 3 uses command index 3 and defaults to "False".
            get { return fdub03Enabled; }
            set
            {
                fdub03Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.09 FDUB 04 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FDUB_04.
        /// </value>
        [ABCRPropertyAttributeCommunication("FDUB{0} {1},4", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_04", "False")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 04 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_04
        {
            // The first-pass-only flag for window 4 uses command index 4 and defaults to "False".
            get { return fdub04Enabled; }
            set
            {
                fdub04Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.09 FDUB 05 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FDUB_05.
        /// </value>
        [ABCRPropertyAttributeCommunication("FDUB{0} {1},5", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_05", "False")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 05 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_05
        {
            // The first-pass-only flag for window 5 uses command index 5 and defaults to "False".
            get { return fdub05Enabled; }
            set
            {
                fdub05Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.09 FDUB 06 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FDUB_06.
        /// </value>
        [ABCRPropertyAttributeCommunication("FDUB{0} {1},6", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_06", "False")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 06 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_06
        {
            // The first-pass-only flag for window 6 uses command index 6 and defaults to "False".
            get { return fdub06Enabled; }
            set
            {
                fdub06Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.09 FDUB 07 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FDUB_07.
        /// </value>
        [ABCRPropertyAttributeCommunication("FDUB{0} {1},7", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_07", "False")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 07 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_07
        {
            // The first-pass-only flag for window 7 uses command index 7 and defaults to "False".
            get { return fdub07Enabled; }
            set
            {
                fdub07Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.09 FDUB 08 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FDUB_08.
        /// </value>
        [ABCRPropertyAttributeCommunication("FDUB{0} {1},8", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_08", "False")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 08 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_08
        {
            // The first-pass-only flag for window 8 uses command index 8 and defaults to "False".
            get { return fdub08Enabled; }
            set
            {
                fdub08Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.09 FDUB 09 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FDUB_09.
        /// </value>
        [ABCRPropertyAttributeCommunication("FDUB{0} {1},9", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_09", "False")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 09 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_09
        {
            // The first-pass-only flag for window 9 uses command index 9 and defaults to "False".
            get { return fdub09Enabled; }
            set
            {
                fdub09Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.09 FDUB 10 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FDUB_10.
        /// </value>
        [ABCRPropertyAttributeCommunication("FDUB{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_10", "False")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 10 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_10
        {
            // The first-pass-only flag for window 10 formats its index as the two digits "10",
            // while windows 1 to 9 use a single digit in the command. The serialization keys use
            // two digits for every window, from 01 to 10.
            get { return fdub10Enabled; }
            set
            {
                fdub10Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.10 FKAN 01 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The ChannelNumber01.
        /// </value>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_01", "1", DefValueNotReadFromDevice = "0")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 01 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber01
        {
            // The storage default for this window's channel is "1", but DefValueNotReadFromDevice
            // gives "0" as a separate value for the case where nothing was read from the device,
            // so a channel of 0 need not mean the user chose channel 0. The getter returns
            // whatever was last stored and does not apply either default itself.
            get { return fkan01Channel; }
            // The setter accepts any int, including 0 and negatives, with no range check against
            // the number of Y channels. The value is stored exactly as given, so any limit has to
            // be enforced by the caller or the device.
            set
            {
                fkan01Channel = value;
            }
        }

        /// <summary>
        /// Return the value of 25.10 FKAN 02 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The ChannelNumber02.
        /// </value>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_02", "1", DefValueNotReadFromDevice = "0")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 02 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber02
        {
            // The Y channel for window 2 is sent as "FKAN{0} {1},2". It is stored under FKAN_02,
            // not under the property name ChannelNumber02, so renaming the property does not break
            // stored settings but changing the key does.
            get { return fkan02Channel; }
            set
            {
                fkan02Channel = value;
            }
        }

        /// <summary>
        /// Return the value of 25.10 FKAN 03 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The ChannelNumber03.
        /// </value>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_03", "1", DefValueNotReadFromDevice = "0")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 03 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber03
        {
            // The Y channel for window 3 has a stored default of 1 and a not-read default of 0,
            // the same as every FKAN entry.
            get { return fkan03Channel; }
            set
            {
                fkan03Channel = value;
            }
        }

        /// <summary>
        /// Return the value of 25.10 FKAN 04 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The ChannelNumber04.
        /// </value>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},4", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_04", "1", DefValueNotReadFromDevice = "0")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 04 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber04
        {
            // The Y channel for window 4 is sent with index 4. The value is stored without a range
            // check.
            get { return fkan04Channel; }
            set
            {
                fkan04Channel = value;
            }
        }

        /// <summary>
        /// Return the value of 25.10 FKAN 05 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The ChannelNumber05.
        /// </value>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},5", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_05", "1", DefValueNotReadFromDevice = "0")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 05 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber05
        {
            // The Y channel for window 5 is sent with index 5. The value is stored without a range
            // check.
            get { return fkan05Channel; }
            set
            {
                fkan05Channel = value;
            }
        }

        /// <summary>
        /// Return the value of 25.10 FKAN 06 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The ChannelNumber06.
        /// </value>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},6", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_06", "1", DefValueNotReadFromDevice = "0")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 06 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber06
        {
            // The Y channel for window 6 is sent with index 6. The value is stored without a range
            // check.
            get { return fkan06Channel; }
            set
            {
                fkan06Channel = value;
            }
        }

        /// <summary>
        /// Return the value of 25.10 FKAN 07 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The ChannelNumber07.
        /// </value>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},7", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_07", "1", DefValueNotReadFromDevice = "0")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 07 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber07
        {
            // The Y channel for window 7 is sent with index 7. The value is stored without a range
            // check.
            get { return fkan07Channel; }
            set
            {
                fkan07Channel = value;
            }
        }

        /// <summary>
        /// Return the value of 25.10 FKAN 08 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The ChannelNumber08.
        /// </value>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},8", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_08", "1", DefValueNotReadFromDevice = "0")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 08 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber08
        {
            // The Y channel for window 8 is sent with index 8. The value is stored without a range
            // check.
            get { return fkan08Channel; }
            set
            {
                fkan08Channel = value;
            }
        }

        /// <summary>
        /// Return the value of 25.10 FKAN 09 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The ChannelNumber09.
        /// </value>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},9", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_09", "1", DefValueNotReadFromDevice = "0")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 09 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber09
        {
            // The Y channel for window 9 is sent with index 9. The value is stored without a range
            // check.
            get { return fkan09Channel; }
            set
            {
                fkan09Channel = value;
            }
        }

        /// <summary>
        /// Return the value of 25.10 FKAN 10 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The ChannelNumber10.
        /// </value>
        [ABCRPropertyAttributeCommunication("FKAN{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_10", "1", DefValueNotReadFromDevice = "0")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 10 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber10
        {
            // The Y channel for window 10 is sent with index 10. Its storage key FKAN_10 keeps the
            // two-digit form used by every key in this file.
            get { return fkan10Channel; }
            set
            {
                fkan10Channel = value;
            }
        }

        /// <summary>
        /// Return the value of 25.13 FAAF 01 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FAAF_01.
        /// </value>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_01", "False")]
        [Category("WINDOW")]
        [Description("25.13 FAAF 01 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_01
        {
            // This window uses the command prefix FAAF with window index 1, while the other
            // absolute-maximum properties in this file use FIAF with their own index. The
            // serialization key FAAF_01 matches that prefix, so renaming either side changes both
            // what is stored and what is sent.
            get { return faaf01Enabled; }
            // The setter assigns the flag directly (the change notification is woven). Any sync to
            // the device relies on the communication attribute, not on code in this accessor.
            set
            {
                faaf01Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.13 FIAF 03 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FIAF_03.
        /// </value>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_03", "False")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 03 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_03
        {
            // The absolute-maximum flag for window 3 uses the FIAF prefix and sends index 3
            // through the "{1},3" part of the format. The stored default is "False", so the search
            // for the maximum inside this window is off until it is set.
            get { return fiaf03Enabled; }
            // The flag is written through with no side effects, so setting the same value twice is
            // harmless.
            set
            {
                fiaf03Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.13 FIAF 10 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FIAF_10.
        /// </value>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_10", "False")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 10 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_10
        {
            // The FIAF flag for window 10 formats as "FIAF{0} {1},10". The trailing window number
            // is fixed in the attribute, not taken from the property, so copying this block for
            // another window needs the index, the key and the field changed together.
            get { return fiaf10Enabled; }
            set
            {
                fiaf10Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.13 FIAF 09 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FIAF_09.
        /// </value>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},9", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_09", "False")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 09 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_09
        {
            // The FIAF flag for window 9 defaults to "False" in storage.
            get { return fiaf09Enabled; }
            set
            {
                fiaf09Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.13 FIAF 08 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FIAF_08.
        /// </value>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},8", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_08", "False")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 08 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_08
        {
            // The FIAF flag for window 8 defaults to "False" in storage.
            get { return fiaf08Enabled; }
            set
            {
                fiaf08Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.13 FIAF 07 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FIAF_07.
        /// </value>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},7", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_07", "False")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 07 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_07
        {
            // The FIAF flag for window 7 defaults to "False" in storage.
            get { return fiaf07Enabled; }
            set
            {
                fiaf07Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.13 FIAF 06 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FIAF_06.
        /// </value>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},6", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_06", "False")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 06 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_06
        {
            // The FIAF flag for window 6 defaults to "False" in storage.
            get { return fiaf06Enabled; }
            set
            {
                fiaf06Enabled = value;
            }
        }

        /// <summary>
        /// Return the value of 25.13 FIAF 05 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus
        /// and set the hold value.
        /// </summary>
        /// <value>
        /// The FIAF_05.
        /// </value>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},5", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_05", "False")]
        [Category("WINDOW")]
        [Description("25.13 FIAF 05 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_05
        {
            // The FIAF flag for window 5 defaults to "False" in storage. Like every property in
            // this file it carries Order = 240, so the attributes give no ordering among these
            // window settings.
            get { return fiaf05Enabled; }
            set
            {
                fiaf05Enabled = value;
            }
        }
        #endregion Fields

    }
}
