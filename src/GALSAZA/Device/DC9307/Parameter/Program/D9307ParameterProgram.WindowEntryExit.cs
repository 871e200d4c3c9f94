/*
 * Holds the entry and exit side flags of several rectangular windows as individual bool
 * properties, and exposes each window from 05 to 09 as one eight-element bool array. Each array
 * property has no storage of its own. Its getter packs that window's flags in a fixed order, and
 * its setter unpacks an array into the same flags. The array properties carry the communication
 * and serialization attributes, so code that reads or writes parameters through those attributes
 * goes through the arrays. The individual flags only carry Category and Description.
 */
using System.ComponentModel;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel
{
    /// <summary>
    /// The window 04 flags are plain auto-properties. In this class they carry no communication or
    /// serialization attribute.
    /// </summary>
    [Category("WINDOW")]
    [Description("FEAU Fenster 4 Ein-/Austritte; Eintritt Oben")]
    public virtual bool FEAU_04_EO { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 4 Ein-/Austritte; Austritt Links")]
    public virtual bool FEAU_04_AL { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 4 Ein-/Austritte; Austritt Rechts")]
    public virtual bool FEAU_04_AR { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 41 Ein-/Austritte; Austritt Unten")]
    public virtual bool FEAU_04_AU { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 4 Ein-/Austritte; Austritt Oben")]
    public virtual bool FEAU_04_AO { get; set; }


    /// <summary>
    /// Every array property uses Order = 240. The communication format strings differ only in the
    /// trailing window digit, here 5. The default serialization string lists eight False entries
    /// separated by pipes, one for each slot the getter and setter use.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FEAU{0} {1},5", Order = 240)]
    [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_05", "False|False|False|False|False|False|False|False")]
    [Category("WINDOW")]
    [Description("25.03 FEAU 05 Ein-/Austrittsseiten der Rechteckfenste")]
    public virtual bool[] FEAU_05
    {
        // The slot order is entry Left, Right, Bottom, Top, then exit Left, Right, Bottom, Top.
        // With only FEAU_05_EU and FEAU_05_AR set, the result is
        // {false,false,true,false,false,true,false,false}. A new array is built on each read, so
        // writing into an element of the returned array changes no flag. Callers must assign a
        // whole array back through the setter.
        get => new[] { FEAU_05_EL, FEAU_05_ER, FEAU_05_EU, FEAU_05_EO, FEAU_05_AL, FEAU_05_AR, FEAU_05_AU, FEAU_05_AO };
        // The value must have at least eight elements. Elements past index 7 are ignored. A null
        // value throws NullReferenceException at the first access. A shorter array throws
        // IndexOutOfRangeException only after the earlier slots were assigned. For example, a
        // five-element array sets EL through AL and then fails at index 5, leaving the window
        // partly updated.
        set
        {
            FEAU_05_EL = value[0];
            FEAU_05_ER = value[1];
            FEAU_05_EU = value[2];
            FEAU_05_EO = value[3];
            FEAU_05_AL = value[4];
            FEAU_05_AR = value[5];
            FEAU_05_AU = value[6];
            FEAU_05_AO = value[7];
        }
    }



    /// <summary>
    /// These auto-properties are the actual storage behind FEAU_05. Setting one of them directly is
    /// reflected in the next read of the array.
    /// </summary>
    [Category("WINDOW")]
    [Description("FEAU Fenster 5 Ein-/Austritte; Eintritt Links")]
    public virtual bool FEAU_05_EL { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 5 Ein-/Austritte; Eintritt Rechts")]
    public virtual bool FEAU_05_ER { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 5 Ein-/Austritte; Eintritt Unten")]
    public virtual bool FEAU_05_EU { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 5 Ein-/Austritte; Eintritt Oben")]
    public virtual bool FEAU_05_EO { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 5 Ein-/Austritte; Austritt Links")]
    public virtual bool FEAU_05_AL { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 5 Ein-/Austritte; Austritt Rechts")]
    public virtual bool FEAU_05_AR { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 5 Ein-/Austritte; Austritt Unten")]
    public virtual bool FEAU_05_AU { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 5 Ein-/Austritte; Austritt Oben")]
    public virtual bool FEAU_05_AO { get; set; }

    /// <summary>
    /// Same layout and default as FEAU_05. Only the trailing digit 6 in the format string and the
    /// flag set differ.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FEAU{0} {1},6", Order = 240)]
    [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_06", "False|False|False|False|False|False|False|False")]
    [Category("WINDOW")]
    [Description("25.03 FEAU 06 Ein-/Austrittsseiten der Rechteckfenste")]
    public virtual bool[] FEAU_06
    {
        // Uses the same slot order as FEAU_05, so index 3 is entry Top and index 7 is exit Top.
        get => new[] { FEAU_06_EL, FEAU_06_ER, FEAU_06_EU, FEAU_06_EO, FEAU_06_AL, FEAU_06_AR, FEAU_06_AU, FEAU_06_AO };
        // Has the same preconditions as the FEAU_05 setter: eight or more elements, assigned in
        // index order, with partial assignment if the array is short.
        set
        {
            FEAU_06_EL = value[0];
            FEAU_06_ER = value[1];
            FEAU_06_EU = value[2];
            FEAU_06_EO = value[3];
            FEAU_06_AL = value[4];
            FEAU_06_AR = value[5];
            FEAU_06_AU = value[6];
            FEAU_06_AO = value[7];
        }
    }

    /// <summary>
    /// Storage for FEAU_06. Each flag is read by the getter above and written by its setter.
    /// </summary>
    [Category("WINDOW")]
    [Description("FEAU Fenster 6 Ein-/Austritte; Eintritt Links")]
    public virtual bool FEAU_06_EL { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 6 Ein-/Austritte; Eintritt Rechts")]
    public virtual bool FEAU_06_ER { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 6 Ein-/Austritte; Eintritt Unten")]
    public virtual bool FEAU_06_EU { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 6 Ein-/Austritte; Eintritt Oben")]
    public virtual bool FEAU_06_EO { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 6 Ein-/Austritte; Austritt Links")]
    public virtual bool FEAU_06_AL { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 6 Ein-/Austritte; Austritt Rechts")]
    public virtual bool FEAU_06_AR { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 6 Ein-/Austritte; Austritt Unten")]
    public virtual bool FEAU_06_AU { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 6 Ein-/Austritte; Austritt Oben")]
    public virtual bool FEAU_06_AO { get; set; }


    /// <summary>
    /// Same layout and default as the other arrays, with trailing digit 7 in the format string.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FEAU{0} {1},7", Order = 240)]
    [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_07", "False|False|False|False|False|False|False|False")]
    [Category("WINDOW")]
    [Description("25.03 FEAU 07 Ein-/Austrittsseiten der Rechteckfenste")]
    public virtual bool[] FEAU_07
    {
        // Returns a fresh copy in the shared slot order. Entry flags are at indices 0 to 3 and
        // exit flags at 4 to 7.
        get => new[] { FEAU_07_EL, FEAU_07_ER, FEAU_07_EU, FEAU_07_EO, FEAU_07_AL, FEAU_07_AR, FEAU_07_AU, FEAU_07_AO };
        // Assigns in index order, so a short or null array leaves the earlier FEAU_07 flags
        // changed before the exception.
        set
        {
            FEAU_07_EL = value[0];
            FEAU_07_ER = value[1];
            FEAU_07_EU = value[2];
            FEAU_07_EO = value[3];
            FEAU_07_AL = value[4];
            FEAU_07_AR = value[5];
            FEAU_07_AU = value[6];
            FEAU_07_AO = value[7];
        }
    }

    /// <summary>
    /// Storage for FEAU_07. Since the properties are virtual, an override changes what the array
    /// getter and setter read and write.
    /// </summary>
    [Category("WINDOW")]
    [Description("FEAU Fenster 7 Ein-/Austritte; Eintritt Links")]
    public virtual bool FEAU_07_EL { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 7 Ein-/Austritte; Eintritt Rechts")]
    public virtual bool FEAU_07_ER { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 7 Ein-/Austritte; Eintritt Unten")]
    public virtual bool FEAU_07_EU { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 7 Ein-/Austritte; Eintritt Oben")]
    public virtual bool FEAU_07_EO { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 7 Ein-/Austritte; Austritt Links")]
    public virtual bool FEAU_07_AL { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 7 Ein-/Austritte; Austritt Rechts")]
    public virtual bool FEAU_07_AR { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 7 Ein-/Austritte; Austritt Unten")]
    public virtual bool FEAU_07_AU { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 7 Ein-/Austritte; Austritt Oben")]
    public virtual bool FEAU_07_AO { get; set; }

    /// <summary>
    /// Same layout and default as the other arrays, with trailing digit 8 in the format string.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FEAU{0} {1},8", Order = 240)]
    [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_08", "False|False|False|False|False|False|False|False")]
    [Category("WINDOW")]
    [Description("25.03 FEAU 08 Ein-/Austrittsseiten der Rechteckfenste")]
    public virtual bool[] FEAU_08
    {
        // Packs the FEAU_08 flags in the shared order. For example, only exit Bottom set gives
        // true at index 6 and false elsewhere.
        get => new[] { FEAU_08_EL, FEAU_08_ER, FEAU_08_EU, FEAU_08_EO, FEAU_08_AL, FEAU_08_AR, FEAU_08_AU, FEAU_08_AO };
        // Needs at least eight elements. Extra elements are ignored, and a short array updates
        // only the leading flags before throwing.
        set
        {
            FEAU_08_EL = value[0];
            FEAU_08_ER = value[1];
            FEAU_08_EU = value[2];
            FEAU_08_EO = value[3];
            FEAU_08_AL = value[4];
            FEAU_08_AR = value[5];
            FEAU_08_AU = value[6];
            FEAU_08_AO = value[7];
        }
    }

    /// <summary>
    /// Storage for FEAU_08, read and written only through plain get and set, with no validation.
    /// </summary>
    [Category("WINDOW")]
    [Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Links")]
    public virtual bool FEAU_08_EL { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Rechts")]
    public virtual bool FEAU_08_ER { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Unten")]
    public virtual bool FEAU_08_EU { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Oben")]
    public virtual bool FEAU_08_EO { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 8 Ein-/Austritte; Austritt Links")]
    public virtual bool FEAU_08_AL { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 8 Ein-/Austritte; Austritt Rechts")]
    public virtual bool FEAU_08_AR { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 8 Ein-/Austritte; Austritt Unten")]
    public virtual bool FEAU_08_AU { get; set; }

    [Category("WINDOW")]
    [Description("FEAU Fenster 8 Ein-/Austritte; Austritt Oben")]
    public virtual bool FEAU_08_AO { get; set; }



    /// <summary>
    /// Same layout and default as the other arrays, with trailing digit 9 in the format string.
    /// </summary>
    [ABCRPropertyAttributeCommunication("FEAU{0} {1},9", Order = 240)]
    [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_09", "False|False|False|False|False|False|False|False")]
    [Category("WINDOW")]
    [Description("25.03 FEAU 09 Ein-/Austrittsseiten der Rechteckfenste")]
    public virtual bool[] FEAU_09
    {
        // Builds a new eight-element array from the FEAU_09 flags in the shared slot order on
        // every read.
        get => new[] { FEAU_09_EL, FEAU_09_ER, FEAU_09_EU, FEAU_09_EO, FEAU_09_AL, FEAU_09_AR, FEAU_09_AU, FEAU_09_AO };
        // Unpacks indices 0 to 7 into the FEAU_09 flags in order. It has the same length and null
        // preconditions as the other array setters.
        set
        {
            FEAU_09_EL = value[0];
            FEAU_09_ER = value[1];
            FEAU_09_EU = value[2];
            FEAU_09_EO = value[3];
            FEAU_09_AL = value[4];
            FEAU_09_AR = value[5];
            FEAU_09_AU = value[6];
            FEAU_09_AO = value[7];
        }
    }
}
}
