namespace GALSAZA.Device.DC9307.Meas
{
  using System.ComponentModel;
  using MeldaTra.Measurement;
  using MeldaTra.Parameters.Contracts;
  using MeldaTra.Reflection.Attribute.Propertys;
  using MeldaTra.Reflection.Contracts;
  using MeldaTra.RulesEngine;
  using GALSAZA.Device.DC9307.Parameter.Program;

  /// <summary>
  /// Parameter interner Meßwerte
  /// </summary>    
  public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
  {
    /// <summary>
    /// Rechteckfenstergrenzen, gesetzt durch FGRZ
    /// </summary>
    [ABCRPropertyAttributeCommunication(@"FGRZ{0} {1},1", Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_01", "0|0|0|0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Local)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OwnChannelAndAll,
      "PI:FKAN_01 IN (1)", "PI:FKAN_01 IN (2)")]
    [Category("WINDOW")]
    [Description("25.02 FGRZ 01 Rechteckfenstergrenzen einstellen bzw. abfragen")]
    public virtual float[] FGRZ_01
    {
      get
      {
        // Builds a new array on every read, so writing into the returned array never changes the
        // stored limits; assign a whole array back through the setter instead.
        return new float[] { FGRZ_01_Xmin, FGRZ_01_Xmax, FGRZ_01_Ymin, FGRZ_01_Ymax };
      }
      set
      {
        // The value needs at least four elements in the order Xmin, Xmax, Ymin, Ymax, the same
        // order the getter returns. Fewer throws IndexOutOfRangeException after the earlier
        // elements are already stored, null throws NullReferenceException, and extra elements are
        // ignored. Nothing checks that min is below max.
        this.FGRZ_01_Xmin = value[0];
        this.FGRZ_01_Xmax = value[1];
        this.FGRZ_01_Ymin = value[2];
        this.FGRZ_01_Ymax = value[3];
      }
    }

    /// <summary>
    /// Each single limit only passes its value through to a base class reading slot; the array
    /// property above is the member that carries the communication, serialization and channel
    /// attributes for the window.
    /// </summary>
    [Category("WINDOW")]
    [Description("FGRZ 1 Fenstergrenzen; Xmin")]
    public virtual float FGRZ_01_Xmin
    {
      // Window 1 uses the consecutive slots 174 to 177 for Xmin, Xmax, Ymin and Ymax, and the next
      // windows continue from 178 onwards, four per window.
      get { return this.FloatReading174; }
      set { this.FloatReading174 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 1 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_01_Xmax
    {
      get { return this.FloatReading175; }
      set { this.FloatReading175 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 1 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_01_Ymin
    {
      get { return this.FloatReading176; }
      set { this.FloatReading176 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 1 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_01_Ymax
    {
      get { return this.FloatReading177; }
      set { this.FloatReading177 = value; }
    }

    /// <summary>
    /// Rechteckfenstergrenzen, gesetzt durch FGRZ
    /// </summary>
    [ABCRPropertyAttributeCommunication(@"FGRZ{0} {1},2", Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_02", "0|0|0|0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Local)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OwnChannelAndAll,
      "PI:FKAN_02 IN (1)", "PI:FKAN_02 IN (2)")]
    [Category("WINDOW")]
    [Description("25.02 FGRZ 02 Rechteckfenstergrenzen einstellen bzw. abfragen")]
    public virtual float[] FGRZ_02
    {
      get
      {
        // Reads the four window 2 limits into a new array, so a change to the result does not
        // write back.
        return new float[] { FGRZ_02_Xmin, FGRZ_02_Xmax, FGRZ_02_Ymin, FGRZ_02_Ymax };
      }
      set
      {
        // Window 2 follows the same contract as window 1: at least four elements, ordered Xmin,
        // Xmax, Ymin, Ymax, with no range check and no rollback if a later index is missing.
        this.FGRZ_02_Xmin = value[0];
        this.FGRZ_02_Xmax = value[1];
        this.FGRZ_02_Ymin = value[2];
        this.FGRZ_02_Ymax = value[3];
      }
    }

    [Category("WINDOW")]
    [Description("FGRZ 2 Fenstergrenzen; Xmin")]
    public virtual float FGRZ_02_Xmin
    {
      // Window 2 occupies slots 178 to 181, right after window 1.
      get { return this.FloatReading178; }
      set { this.FloatReading178 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 2 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_02_Xmax
    {
      get { return this.FloatReading179; }
      set { this.FloatReading179 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 2 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_02_Ymin
    {
      get { return this.FloatReading180; }
      set { this.FloatReading180 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 2 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_02_Ymax
    {
      get { return this.FloatReading181; }
      set { this.FloatReading181 = value; }
    }

    /// <summary>
    /// Rechteckfenstergrenzen, gesetzt durch FGRZ
    /// </summary>
    [ABCRPropertyAttributeCommunication(@"FGRZ{0} {1},3", Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_03", "0|0|0|0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Local)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OwnChannelAndAll,
      "PI:FKAN_03 IN (1)", "PI:FKAN_03 IN (2)")]
    [Category("WINDOW")]
    [Description("25.02 FGRZ 03 Rechteckfenstergrenzen einstellen bzw. abfragen")]
    public virtual float[] FGRZ_03
    {
      get
      {
        // Reads the four window 3 limits into a new array; only the setter changes stored values.
        return new float[] { FGRZ_03_Xmin, FGRZ_03_Xmax, FGRZ_03_Ymin, FGRZ_03_Ymax };
      }
      set
      {
        // Window 3 follows the same four element order and the same lack of validation as the
        // other windows.
        this.FGRZ_03_Xmin = value[0];
        this.FGRZ_03_Xmax = value[1];
        this.FGRZ_03_Ymin = value[2];
        this.FGRZ_03_Ymax = value[3];
      }
    }

    [Category("WINDOW")]
    [Description("FGRZ 3 Fenstergrenzen; Xmin")]
    public virtual float FGRZ_03_Xmin
    {
      // Window 3 starts at slot 182.
      get { return this.FloatReading182; }
      set { this.FloatReading182 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 3 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_03_Xmax
    {
      get { return this.FloatReading183; }
      set { this.FloatReading183 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 3 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_03_Ymin
    {
      get { return this.FloatReading184; }
      set { this.FloatReading184 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 3 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_03_Ymax
    {
      get { return this.FloatReading185; }
      set { this.FloatReading185 = value; }
    }

    /// <summary>
    /// Rechteckfenstergrenzen, gesetzt durch FGRZ
    /// </summary>
    [ABCRPropertyAttributeCommunication(@"FGRZ{0} {1},4", Order = 240, RuleRead = "PB:FEST_04 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_04", "0|0|0|0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Local)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OwnChannelAndAll,
      "PI:FKAN_04 IN (1)", "PI:FKAN_04 IN (2)")]
    [Category("WINDOW")]
    [Description("25.02 FGRZ 04 Rechteckfenstergrenzen einstellen bzw. abfragen")]
    public virtual float[] FGRZ_04
    {
      get
      {
        // Reads the four window 4 limits into a new array; only the setter changes stored values.
        return new float[] { FGRZ_04_Xmin, FGRZ_04_Xmax, FGRZ_04_Ymin, FGRZ_04_Ymax };
      }
      set
      {
        // Window 4 follows the same four element order and the same lack of validation as the
        // other windows.
        this.FGRZ_04_Xmin = value[0];
        this.FGRZ_04_Xmax = value[1];
        this.FGRZ_04_Ymin = value[2];
        this.FGRZ_04_Ymax = value[3];
      }
    }

    [Category("WINDOW")]
    [Description("FGRZ 4 Fenstergrenzen; Xmin")]
    public virtual float FGRZ_04_Xmin
    {
      // Window 4 occupies slots 186 to 189.
      get { return this.FloatReading186; }
      set { this.FloatReading186 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 4 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_04_Xmax
    {
      get { return this.FloatReading187; }
      set { this.FloatReading187 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 4 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_04_Ymin
    {
      get { return this.FloatReading188; }
      set { this.FloatReading188 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 4 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_04_Ymax
    {
      get { return this.FloatReading189; }
      set { this.FloatReading189 = value; }
    }

    /// <summary>
    /// Rechteckfenstergrenzen, gesetzt durch FGRZ
    /// </summary>
    [ABCRPropertyAttributeCommunication(@"FGRZ{0} {1},5", Order = 240, RuleRead = "PB:FEST_05 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_05", "0|0|0|0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Local)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OwnChannelAndAll,
      "PI:FKAN_05 IN (1)", "PI:FKAN_05 IN (2)")]
    [Category("WINDOW")]
    [Description("25.02 FGRZ 05 Rechteckfenstergrenzen einstellen bzw. abfragen")]
    public virtual float[] FGRZ_05
    {
      get
      {
        // Reads the four window 5 limits into a new array; only the setter changes stored values.
        return new float[] { FGRZ_05_Xmin, FGRZ_05_Xmax, FGRZ_05_Ymin, FGRZ_05_Ymax };
      }
      set
      {
        // Window 5 follows the same four element order and the same lack of validation as the
        // other windows.
        this.FGRZ_05_Xmin = value[0];
        this.FGRZ_05_Xmax = value[1];
        this.FGRZ_05_Ymin = value[2];
        this.FGRZ_05_Ymax = value[3];
      }
    }

    [Category("WINDOW")]
    [Description("FGRZ 5 Fenstergrenzen; Xmin")]
    public virtual float FGRZ_05_Xmin
    {
      // Window 5 starts at slot 190.
      get { return this.FloatReading190; }
      set { this.FloatReading190 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 5 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_05_Xmax
    {
      get { return this.FloatReading191; }
      set { this.FloatReading191 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 5 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_05_Ymin
    {
      get { return this.FloatReading192; }
      set { this.FloatReading192 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 5 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_05_Ymax
    {
      get { return this.FloatReading193; }
      set { this.FloatReading193 = value; }
    }

    /// <summary>
    /// Rechteckfenstergrenzen, gesetzt durch FGRZ
    /// </summary>
    [ABCRPropertyAttributeCommunication(@"FGRZ{0} {1},6", Order = 240, RuleRead = "PB:FEST_06 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_06", "0|0|0|0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Local)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OwnChannelAndAll,
      "PI:FKAN_06 IN (1)", "PI:FKAN_06 IN (2)")]
    [Category("WINDOW")]
    [Description("25.02 FGRZ 06 Rechteckfenstergrenzen einstellen bzw. abfragen")]
    public virtual float[] FGRZ_06
    {
      get
      {
        // Reads the four window 6 limits into a new array; only the setter changes stored values.
        return new float[] { FGRZ_06_Xmin, FGRZ_06_Xmax, FGRZ_06_Ymin, FGRZ_06_Ymax };
      }
      set
      {
        // Window 6 follows the same four element order and the same lack of validation as the
        // other windows.
        this.FGRZ_06_Xmin = value[0];
        this.FGRZ_06_Xmax = value[1];
        this.FGRZ_06_Ymin = value[2];
        this.FGRZ_06_Ymax = value[3];
      }
    }

    [Category("WINDOW")]
    [Description("FGRZ 6 Fenstergrenzen; Xmin")]
    public virtual float FGRZ_06_Xmin
    {
      // Window 6 occupies slots 194 to 197.
      get { return this.FloatReading194; }
      set { this.FloatReading194 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 6 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_06_Xmax
    {
      get { return this.FloatReading195; }
      set { this.FloatReading195 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 6 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_06_Ymin
    {
      get { return this.FloatReading196; }
      set { this.FloatReading196 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 6 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_06_Ymax
    {
      get { return this.FloatReading197; }
      set { this.FloatReading197 = value; }
    }

    /// <summary>
    /// Rechteckfenstergrenzen, gesetzt durch FGRZ
    /// </summary>
    [ABCRPropertyAttributeCommunication(@"FGRZ{0} {1},7", Order = 240, RuleRead = "PB:FEST_07 IN (True)")]
    [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_07", "0|0|0|0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Local)]
    [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.OwnChannelAndAll,
      "PI:FKAN_07 IN (1)", "PI:FKAN_07 IN (2)")]
    [Category("WINDOW")]
    [Description("25.02 FGRZ 07 Rechteckfenstergrenzen einstellen bzw. abfragen")]
    public virtual float[] FGRZ_07
    {
      get
      {
        // Reads the four window 7 limits into a new array; only the setter changes stored values.
        return new float[] { FGRZ_07_Xmin, FGRZ_07_Xmax, FGRZ_07_Ymin, FGRZ_07_Ymax };
      }
      set
      {
        // Window 7 follows the same four element order and the same lack of validation as the
        // other windows.
        this.FGRZ_07_Xmin = value[0];
        this.FGRZ_07_Xmax = value[1];
        this.FGRZ_07_Ymin = value[2];
        this.FGRZ_07_Ymax = value[3];
      }
    }

    [Category("WINDOW")]
    [Description("FGRZ 7 Fenstergrenzen; Xmin")]
    public virtual float FGRZ_07_Xmin
    {
      // Window 7 occupies slots 198 to 201, the last of the seven windows.
      get { return this.FloatReading198; }
      set { this.FloatReading198 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 7 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_07_Xmax
    {
      get { return this.FloatReading199; }
      set { this.FloatReading199 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 7 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_07_Ymin
    {
      get { return this.FloatReading200; }
      set { this.FloatReading200 = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 7 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_07_Ymax
    {
      get { return this.FloatReading201; }
      set { this.FloatReading201 = value; }
    }

  }
}
