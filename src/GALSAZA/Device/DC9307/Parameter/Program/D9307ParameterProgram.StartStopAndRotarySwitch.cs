/*
 * Holds the measurement start and stop settings and the settings of two rotary switch elements for
 * a DC9307 program, each as a virtual property with a plain getter and setter over one backing
 * field of this partial class. The attributes on each property carry a command format string with
 * two placeholders, a serialization category, key and default text, and a grid category and
 * description; the property bodies do no validation of their own. Rotary switch settings come in
 * pairs suffixed _1 and _2, whose command strings differ only in the trailing element index ,1 or
 * ,2. Each DGRZ array is a composed view over two scalar properties, so reads and writes of the
 * limits pass through those scalars. Every setter carries BufferControlAspect, and four also carry
 * ANCLargeMulticastDebugger.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Data;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;
using PostSharp.Aspects;
using PostSharp.Aspects.Internals;
using System.ComponentModel;
using MeldaTra.Aop.Aspects;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
{
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("PRTR{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "PRTR", "False")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.14 PRTR Pretrigger Anzeige ein / aus")]
public virtual bool PRTR
{
    // Returns the stored flag as is; the serialization default for this property is the text
    // False, which matches the string form of bool.
    get
    {
        return this.pretriggerEnabled;
    }

    // The body only stores the value, with no range check and no test for an unchanged value; the
    // PostSharp aspect above wraps it.
    [MulticastDev.BufferControlAspect]
    set
    {
        this.pretriggerEnabled = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("UPKT{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "UPKT", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.15 UPKT Umkehrpunkt")]
public virtual int ReturnPointValue
{
    // The property name differs from the key UPKT used by both the communication and serialization
    // attributes, so renaming the property leaves those keys unchanged.
    get
    {
        return this.turningPointValue;
    }

    // This is one of four setters in this file that carry ANCLargeMulticastDebugger in addition to
    // BufferControlAspect.
    [MulticastDebug.ANCLargeMulticastDebugger]
    [MulticastDev.BufferControlAspect]
    set
    {
        this.turningPointValue = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("KERF{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "KERF", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.16 KERF ‚Kurve erfassen bis’")]
public virtual int KERF
{
    get
    {
        // This is an int with serialization default 0; any int, including negative ones, is stored
        // unchanged by the setter.
        return this.curveCaptureUntil;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.curveCaptureUntil = value;
    }
}
/// <summary>
/// PF:PF:ComRuleCheckSTAM;PF:ComRuleCheckSTAM
/// </summary>
[ABCRPropertyAttributeCommunication("STAM{0} {1}", RuleRead = "PF:ComRuleCheckSTAM", RuleWrite = "PF:ComRuleCheckSTAM")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "STAM", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.17 STAM Startmode")]
public virtual int STAM
{
    // The communication attribute names the same rule, PF:ComRuleCheckSTAM, for both reading and
    // writing; the getter itself applies no rule and just returns the stored mode.
    get
    {
        return this.startMode;
    }

    [MulticastDebug.ANCLargeMulticastDebugger]
    [MulticastDev.BufferControlAspect]
    set
    {
        // The mode is stored without checking it against any set of allowed values; whatever
        // checking the named rule does happens outside this body.
        this.startMode = value;
    }
}
/// <summary>
/// PF:PF:ComRuleCheckSTOM;PF:ComRuleCheckSTOM
/// </summary>
[ABCRPropertyAttributeCommunication("STOM{0} {1}", RuleRead = "PF:ComRuleCheckSTOM", RuleWrite = "PF:ComRuleCheckSTOM")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "STOM", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.18 STOM Stoppmode einstellen")]
public virtual int STOM
{
    // STOM mirrors STAM: it names the rule PF:ComRuleCheckSTOM for both read and write and has the
    // same pair of setter aspects.
    get
    {
        return this.stopMode;
    }

    [MulticastDebug.ANCLargeMulticastDebugger]
    [MulticastDev.BufferControlAspect]
    set
    {
        this.stopMode = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("STAX{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "STAX", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.19 STAX Startwert X")]
public virtual float STAX
{
    // This is a float start value for X with default text 0; float precision applies, so a value
    // such as 0.1 is held as the nearest float.
    get
    {
        return this.startX;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.startX = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("SAY1{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "SAY1", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.20 SAY1 Startwert Y1")]
public virtual float SAY1
{
    // The start value for Y1 is a float, stored and returned unchanged with default text 0.
    get
    {
        return this.startY1;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.startY1 = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("SAY2{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "SAY2", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.21 SAY2 Startwert Y2")]
public virtual float SAY2
{
    // The start value for Y2 follows the same pattern as SAY1 and has its own backing field.
    get
    {
        return this.startY2;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.startY2 = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("STOT{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "STOT", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.22 STOT Stoppwert Timeout")]
public virtual float STOT
{
    // This is a float stop value with default text 0, stored without any range check.
    get
    {
        return this.stopTimeout;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.stopTimeout = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("STOX{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "STOX", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.22 STOX Stoppwert X")]
public virtual float STOX
{
    // The stop value for X is a float, stored and returned unchanged.
    get
    {
        return this.stopX;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.stopX = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("STOA{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "STOA", "3000")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.22 STOA Stoppwert Anzahl Messwerte")]
public virtual int STOA
{
    // Among the stop values in this group, this is the only int and the only one with a nonzero
    // serialization default, 3000.
    get
    {
        return this.stopValueCount;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.stopValueCount = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("SOY1{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "SOY1", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.23 SOY1 Stoppwert Y1")]
public virtual float SOY1
{
    // The stop value for Y1 is a float with default text 0.
    get
    {
        return this.stopY1;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.stopY1 = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("SOY2{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "SOY2", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.24 SOY2 Stoppwert Y2")]
public virtual float SOY2
{
    // The stop value for Y2 is a float with default text 0, paired with SOY1.
    get
    {
        return this.stopY2;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.stopY2 = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("AUFB{0} {1}")]
[ABCRPropertyAttributeSerialize("MEASUREMENT", "AUFB", "0")]	
[System.ComponentModel.Category("MEASUREMENT")]
[System.ComponentModel.Description("17.25 AUFB Aufbiegungsfaktor")]
public virtual float AUFB
{
    // This is a float factor with default text 0; the setter accepts any float, including zero and
    // negative values.
    get
    {
        return this.bendingFactor;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.bendingFactor = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DSST{0} {1},2", Order = 245)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DSST_2", "False")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter Element 2 Ein / Aus")]
public virtual bool DSST_2
{
    // The command format ends in ,2, which ties this property to element 2; DSST_1 uses ,1 with
    // the same key prefix, and both carry Order 245, the lowest Order in this file.
    get
    {
        return this.rotarySwitch2Enabled;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch2Enabled = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DAGA{0} {1},2", Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DAGA_2", "32", DefValueNotReadFromDevice = "0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter 2 Anzahl Maxima")]
public virtual int DAGA_2
{
    // Two defaults are given: 32 as the serialization default and 0 under
    // DefValueNotReadFromDevice; unlike DAGA_1, this property is not marked IsTeachInRelevant.
    get
    {
        return this.rotarySwitch2MaxCount;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch2MaxCount = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DAGI{0} {1},1", Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DAGI_1", "32", DefValueNotReadFromDevice = "0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter 1 Anzahl Minima")]
public virtual int DAGI_1
{
    // The position in this file is not the Order value; DAGI_1 and DAGI_2 both carry Order 250, as
    // do most rotary switch properties.
    get
    {
        return this.rotarySwitch1MinCount;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch1MinCount = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DAGI{0} {1},2", Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DAGI_2", "32", DefValueNotReadFromDevice = "0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter 2 Anzahl Minima")]
public virtual int DAGI_2
{
    get
    {
        return this.rotarySwitch2MinCount;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch2MinCount = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DBEW{0} {1},1", Order = 246)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DBEW_1", "False")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter Element 1 Bewertung Ein / Aus")]
public virtual bool DBEW_1
{
    // Order 246 sits between the 245 of the DSST pair and the 250 used by the remaining rotary
    // switch properties.
    get
    {
        return this.rotarySwitch1Evaluation;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch1Evaluation = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DBEW{0} {1},2", Order = 246)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DBEW_2", "False")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter Element 2 Bewertung Ein / Aus")]
public virtual bool DBEW_2
{
    get
    {
        return this.rotarySwitch2Evaluation;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch2Evaluation = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DDUR{0} {1},1", Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DDUR_1", "0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter 1 Durchlaufrichtung")]
public virtual int DDUR_1
{
    // This is an int with default text 0, stored unchanged; DDUR_2 is the same for element 2.
    get
    {
        return this.rotarySwitch1Direction;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch1Direction = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DDUR{0} {1},2", Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DDUR_2", "0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter 2 Durchlaufrichtung")]
public virtual int DDUR_2
{
    get
    {
        return this.rotarySwitch2Direction;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch2Direction = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DGRZ{0} {1},1", Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DGRZ_1", "0|1", DefValueNotReadFromDevice = "0|0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter 1 Bewertungsgrenzen min / max")]
public virtual float[] DGRZ_1
{
    // Builds a new two-element array from DGRZ_1_Xmin and DGRZ_1_Xmax, in that order, on every
    // read. Changing an element of the returned array does not change the stored limits, so a
    // caller must assign a whole array back. For example, with a min of 0 and a max of 1, this
    // returns {0, 1}.
    get
    {
        return new float[] { this.DGRZ_1_Xmin, this.DGRZ_1_Xmax };
    }

    // The serialization default text 0|1 and the DefValueNotReadFromDevice text 0|0 each hold two
    // values, one for each array element.
    [MulticastDev.BufferControlAspect]
    set
    {
        // Writes go through the scalar properties, so their own aspect-wrapped setters run as
        // well. A null array throws NullReferenceException here before anything is stored, and any
        // elements past index 1 are ignored.
        this.DGRZ_1_Xmin = value[0];
        // With a one-element array, this line throws IndexOutOfRangeException after Xmin has
        // already been updated, which leaves the pair half written; nothing checks that min is at
        // or below max.
        this.DGRZ_1_Xmax = value[1];
    }
}
/// <summary>
/// This property has no communication or serialization attribute and an empty description; the
/// device-facing property is DGRZ_1, whose getter and setter read and write through this one.
/// </summary>
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("")]
public virtual float DGRZ_1_Xmin
{
    get
    {
        return this.rotarySwitch1XMin;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch1XMin = value;
    }
}
/// <summary>
/// This is the second element of DGRZ_1 and has the same attribute set as DGRZ_1_Xmin.
/// </summary>
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("")]
public virtual float DGRZ_1_Xmax
{
    get
    {
        return this.rotarySwitch1XMax;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch1XMax = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DGRZ{0} {1},2", Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DGRZ_2", "0|1", DefValueNotReadFromDevice = "0|0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter 2 Bewertungsgrenzen min / max")]
public virtual float[] DGRZ_2
{
    get
    {
        // A fresh array is built on each read, as for DGRZ_1, so edits to the returned copy are
        // lost unless the array is assigned back.
        return new float[] { this.DGRZ_2_Xmin, this.DGRZ_2_Xmax };
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        // A null array throws NullReferenceException before anything is stored; elements past
        // index 1 are ignored.
        this.DGRZ_2_Xmin = value[0];
        // A one-element array throws IndexOutOfRangeException here, after DGRZ_2_Xmin has already
        // been written.
        this.DGRZ_2_Xmax = value[1];
    }
}
/// <summary>
/// This is element 0 of DGRZ_2 and is reached through that array property; it has no communication
/// or serialization attribute of its own.
/// </summary>
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("")]
public virtual float DGRZ_2_Xmin
{
    get
    {
        return this.rotarySwitch2XMin;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch2XMin = value;
    }
}
/// <summary>
/// This is element 1 of DGRZ_2; it is not ordered against DGRZ_2_Xmin by any check.
/// </summary>
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("")]
public virtual float DGRZ_2_Xmax
{
    get
    {
        return this.rotarySwitch2XMax;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch2XMax = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DKAB{0} {1},1", Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DKAB_1", "0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter Element 1 Kurvenabschnitt")]
public virtual int DKAB_1
{
    // This is an int curve section setting with default text 0; DKAB_2 is the same for element 2.
    get
    {
        return this.rotarySwitch1CurveSection;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch1CurveSection = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DKAB{0} {1},2", Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DKAB_2", "0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter Element 2 Kurvenabschnitt")]
public virtual int DKAB_2
{
    get
    {
        return this.rotarySwitch2CurveSection;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch2CurveSection = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DKAN{0} {1},1", Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DKAN_1", "1", DefValueNotReadFromDevice = "0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter Element 1 Durchlaufkanal Y1 / Y2 für Bewertung")]
public virtual int DKAN_1
{
    // The serialization default is 1, while DefValueNotReadFromDevice is 0.
    get
    {
        return this.rotarySwitch1Channel;
    }

    // This is the only rotary switch setter that also carries ANCLargeMulticastDebugger.
    [MulticastDebug.ANCLargeMulticastDebugger]
    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch1Channel = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DAGA{0} {1},1", IsTeachInRelevant = true, Order = 250)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DAGA_1", "32", DefValueNotReadFromDevice = "0")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter 1 Anzahl Maxima")]
public virtual int DAGA_1
{
    // This is the only property in this file marked IsTeachInRelevant; its pair DAGA_2 is not,
    // although both share the key DAGA, Order 250 and the defaults 32 and 0.
    get
    {
        return this.rotarySwitch1MaxCount;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch1MaxCount = value;
    }
}
/// <summary>
/// PF:
/// </summary>
[ABCRPropertyAttributeCommunication("DSST{0} {1},1", Order = 245)]
[ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DSST_1", "False")]	
[System.ComponentModel.Category("ROTARY_SWITCH")]
[System.ComponentModel.Description("Drehschalter Element 1 Ein / Aus")]
public virtual bool DSST_1
{
    // This is the on/off flag for element 1, with Order 245 shared only with DSST_2 and default
    // text False.
    get
    {
        return this.rotarySwitch1Enabled;
    }

    [MulticastDev.BufferControlAspect]
    set
    {
        this.rotarySwitch1Enabled = value;
    }
}
}
}
