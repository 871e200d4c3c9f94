/*
 * Holds seven rectangular window limit sets, each exposed both as a four-element float array and
 * as four scalar limit properties. The array getter packs the scalar properties into a new array
 * in the order Xmin, Xmax, Ymin, Ymax, and the array setter unpacks by index back into those same
 * scalar properties. Each scalar property only reads or writes its backing field, so a write
 * through either the array or a scalar is visible through the other. The communication,
 * serialization and channel-relation attributes sit only on the array properties, and across the
 * seven windows they differ only in the window number.
 */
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
      // A new array is built on every read, so changing an element of the returned array leaves
      // the stored limits unchanged; to change a limit, assign a whole array or set the scalar
      // property.
      get
      {
        // The order Xmin, Xmax, Ymin, Ymax is shared with the setter's indexes and matches the
        // four pipe-separated values of the serialization default; changing it here but not in the
        // setter would swap limits on a get-then-set round trip.
        return new float[] { FGRZ_01_Xmin, FGRZ_01_Xmax, FGRZ_01_Ymin, FGRZ_01_Ymax };
      }
      // Needs at least four elements, and any elements past index 3 are ignored; a null array
      // throws NullReferenceException before any limit is stored.
      set
      {
        // The values go through the virtual scalar setters rather than straight into the backing
        // fields, so an override of a scalar setter also runs for writes made through the array.
        this.FGRZ_01_Xmin = value[0];
        this.FGRZ_01_Xmax = value[1];
        this.FGRZ_01_Ymin = value[2];
        // With a short array, the earlier assignments have already been made when the index fails:
        // { 1, 2 } sets Xmin to 1 and Xmax to 2, then throws IndexOutOfRangeException at index 2
        // and leaves Ymin and Ymax as they were.
        this.FGRZ_01_Ymax = value[3];
      }
    }

    /// <summary>
    /// Each single limit only passes its value through to its backing field; the array
    /// property above is the member that carries the communication, serialization and channel
    /// attributes for the window.
    /// </summary>
    [Category("WINDOW")]
    [Description("FGRZ 1 Fenstergrenzen; Xmin")]
    public virtual float FGRZ_01_Xmin
    {
      get { return this._FGRZ_01_Xmin; }
      // No range check and no check against Xmax, so an Xmin above Xmax is stored exactly as
      // given.
      set { this._FGRZ_01_Xmin = value; }
    }

    /// <summary>
    /// The array getter reads this limit second, and the array setter writes it from index 1.
    /// </summary>
    [Category("WINDOW")]
    [Description("FGRZ 1 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_01_Xmax
    {
      get { return this._FGRZ_01_Xmax; }
      set { this._FGRZ_01_Xmax = value; }
    }

    /// <summary>
    /// Read third by the array getter and written from index 2 by the array setter.
    /// </summary>
    [Category("WINDOW")]
    [Description("FGRZ 1 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_01_Ymin
    {
      get { return this._FGRZ_01_Ymin; }
      set { this._FGRZ_01_Ymin = value; }
    }

    /// <summary>
    /// Read last by the array getter and written from index 3, which is the last index the array
    /// setter touches.
    /// </summary>
    [Category("WINDOW")]
    [Description("FGRZ 1 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_01_Ymax
    {
      get { return this._FGRZ_01_Ymax; }
      set { this._FGRZ_01_Ymax = value; }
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
      // Window 2 packs its limits the same way as window 1; its attributes differ only in the ",2"
      // suffix of the communication template and in the FEST_02 and FKAN_02 names in its rules.
      get
      {
        // For example, with Xmin 0, Xmax 10, Ymin -5 and Ymax 5, this returns { 0, 10, -5, 5 }.
        return new float[] { FGRZ_02_Xmin, FGRZ_02_Xmax, FGRZ_02_Ymin, FGRZ_02_Ymax };
      }
      set
      {
        // Assigning the array from the getter example back here stores the same four values, so a
        // get followed by a set changes nothing.
        this.FGRZ_02_Xmin = value[0];
        this.FGRZ_02_Xmax = value[1];
        this.FGRZ_02_Ymin = value[2];
        this.FGRZ_02_Ymax = value[3];
      }
    }

    /// <summary>
    /// Like the other scalar limits, the window-2 limits pass values through with no validation;
    /// any checking has to be done before assignment.
    /// </summary>
    [Category("WINDOW")]
    [Description("FGRZ 2 Fenstergrenzen; Xmin")]
    public virtual float FGRZ_02_Xmin
    {
      get { return this._FGRZ_02_Xmin; }
      set { this._FGRZ_02_Xmin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 2 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_02_Xmax
    {
      get { return this._FGRZ_02_Xmax; }
      set { this._FGRZ_02_Xmax = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 2 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_02_Ymin
    {
      get { return this._FGRZ_02_Ymin; }
      set { this._FGRZ_02_Ymin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 2 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_02_Ymax
    {
      get { return this._FGRZ_02_Ymax; }
      set { this._FGRZ_02_Ymax = value; }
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
        // Window 3 uses the same order; its template ends in ",3", and its rules name FEST_03 and
        // FKAN_03.
        return new float[] { FGRZ_03_Xmin, FGRZ_03_Xmax, FGRZ_03_Ymin, FGRZ_03_Ymax };
      }
      set
      {
        // Setting { 2, 8, 1, 9 } gives Xmin 2, Xmax 8, Ymin 1 and Ymax 9, and a later read returns
        // a new array with those same four values.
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
      // Shares its backing field with index 0 of the FGRZ_03 array, so a change here appears in
      // the next FGRZ_03 read.
      get { return this._FGRZ_03_Xmin; }
      set { this._FGRZ_03_Xmin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 3 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_03_Xmax
    {
      get { return this._FGRZ_03_Xmax; }
      set { this._FGRZ_03_Xmax = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 3 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_03_Ymin
    {
      get { return this._FGRZ_03_Ymin; }
      set { this._FGRZ_03_Ymin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 3 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_03_Ymax
    {
      get { return this._FGRZ_03_Ymax; }
      set { this._FGRZ_03_Ymax = value; }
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
        // Window 4 follows the same pattern; only the ",4" template suffix and the FEST_04 and
        // FKAN_04 rule names differ.
        return new float[] { FGRZ_04_Xmin, FGRZ_04_Xmax, FGRZ_04_Ymin, FGRZ_04_Ymax };
      }
      set
      {
        // As with the other windows, index 0 must exist or nothing is stored; index 3 must exist
        // or Ymin is set while Ymax keeps its old value.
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
      get { return this._FGRZ_04_Xmin; }
      set { this._FGRZ_04_Xmin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 4 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_04_Xmax
    {
      // The limit is held as a float, so a value that a float cannot represent exactly is stored
      // rounded.
      get { return this._FGRZ_04_Xmax; }
      set { this._FGRZ_04_Xmax = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 4 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_04_Ymin
    {
      get { return this._FGRZ_04_Ymin; }
      set { this._FGRZ_04_Ymin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 4 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_04_Ymax
    {
      get { return this._FGRZ_04_Ymax; }
      set { this._FGRZ_04_Ymax = value; }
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
        // Window 5 keeps the same element order, and its attributes carry the ",5" suffix and the
        // FEST_05 and FKAN_05 names.
        return new float[] { FGRZ_05_Xmin, FGRZ_05_Xmax, FGRZ_05_Ymin, FGRZ_05_Ymax };
      }
      set
      {
        // Each element is copied into a scalar, so later changes to the caller's array do not
        // affect the stored limits.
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
      get { return this._FGRZ_05_Xmin; }
      set { this._FGRZ_05_Xmin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 5 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_05_Xmax
    {
      // Another pass-through; Xmax is not checked against Xmin, so an inverted X range for window
      // 5 is stored as given.
      get { return this._FGRZ_05_Xmax; }
      set { this._FGRZ_05_Xmax = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 5 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_05_Ymin
    {
      get { return this._FGRZ_05_Ymin; }
      set { this._FGRZ_05_Ymin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 5 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_05_Ymax
    {
      get { return this._FGRZ_05_Ymax; }
      set { this._FGRZ_05_Ymax = value; }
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
        // Window 6 uses the ",6" template suffix and the FEST_06 and FKAN_06 rule names, with the
        // same packing as the other windows.
        return new float[] { FGRZ_06_Xmin, FGRZ_06_Xmax, FGRZ_06_Ymin, FGRZ_06_Ymax };
      }
      set
      {
        // The assignment order Xmin, Xmax, Ymin, Ymax decides which limits have already changed if
        // a later index throws.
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
      get { return this._FGRZ_06_Xmin; }
      set { this._FGRZ_06_Xmin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 6 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_06_Xmax
    {
      get { return this._FGRZ_06_Xmax; }
      set { this._FGRZ_06_Xmax = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 6 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_06_Ymin
    {
      // Written from index 2 of the FGRZ_06 array and read third by its getter.
      get { return this._FGRZ_06_Ymin; }
      set { this._FGRZ_06_Ymin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 6 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_06_Ymax
    {
      get { return this._FGRZ_06_Ymax; }
      set { this._FGRZ_06_Ymax = value; }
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
        // Window 7 is the last window here; its attributes carry the ",7" suffix and the FEST_07
        // and FKAN_07 names.
        return new float[] { FGRZ_07_Xmin, FGRZ_07_Xmax, FGRZ_07_Ymin, FGRZ_07_Ymax };
      }
      set
      {
        this.FGRZ_07_Xmin = value[0];
        this.FGRZ_07_Xmax = value[1];
        this.FGRZ_07_Ymin = value[2];
        // This is the last write, so once it completes all four window-7 limits hold the new
        // values.
        this.FGRZ_07_Ymax = value[3];
      }
    }

    [Category("WINDOW")]
    [Description("FGRZ 7 Fenstergrenzen; Xmin")]
    public virtual float FGRZ_07_Xmin
    {
      get { return this._FGRZ_07_Xmin; }
      set { this._FGRZ_07_Xmin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 7 Fenstergrenzen; Xmax")]
    public virtual float FGRZ_07_Xmax
    {
      get { return this._FGRZ_07_Xmax; }
      set { this._FGRZ_07_Xmax = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 7 Fenstergrenzen; Ymin")]
    public virtual float FGRZ_07_Ymin
    {
      get { return this._FGRZ_07_Ymin; }
      set { this._FGRZ_07_Ymin = value; }
    }

    [Category("WINDOW")]
    [Description("FGRZ 7 Fenstergrenzen; Ymax")]
    public virtual float FGRZ_07_Ymax
    {
      // Read last when the FGRZ_07 array is built, so it appears as element 3.
      get { return this._FGRZ_07_Ymax; }
      set { this._FGRZ_07_Ymax = value; }
    }

  }
}
