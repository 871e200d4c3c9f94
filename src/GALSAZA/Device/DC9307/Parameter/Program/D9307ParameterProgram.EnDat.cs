using GALSAZA.Device.DC9307.Converter.Parser.ParserModules;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using System;
using System.ComponentModel;
using System.Globalization;
using PostSharp.Aspects;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
  public partial class D9307ParameterProgram : CBCPDataObject, 
                                         IDC9307UnitModel,
                                         IBCPDeviceParameterPrograms,
                                         IBCRReflectionSupported
  {

    #region GALSAZA.Device.INPUT_ENDAT

    #region ETAK
    /// <summary>
    /// ETAK{0} {1},0
    /// ETAK_X {ohne Speicherwert}
    /// Type=Integer, Auswertung=SD, min=1500000, max=20000000, Einheit=Hz, DefaultValue=
    /// 26.1	ETAK  EnDat Taktfrequenz einstellen bzw. abfragen
    /// </summary> 
    [ABCRPropertyAttributeCommunication("ETAK{0} {1},0", IsTeachInRelevant = true, Order = 72, FirmwareSupportFrom = 201106)]
    [ABCRPropertyAttributeSerialize("INPUT_ENDAT", "ETAK_X", "0")]
    [Category("INPUT_ENDAT")]
    [Description("26.1	ETAK  EnDat Taktfrequenz einstellen bzw. abfragen")]
    public virtual int ETAK_X
    {
      get; set;

    }

    #endregion ETAK

    #region EPAR

    #region GALSAZA.Device.INPUT_ENDAT

    #region EPAR_X


    /// <summary>
    /// EPAR{0} {1},0
    /// EPAR_X {ohne Speicherwert}
    /// Type=100, Auswertung=SD, min=, max=, Einheit=, DefaultValue=1,1,,,0,32,32,0,100.0000,100,2,100
    /// 26.4	EPAR EnDat Sensordaten lesen und schreiben
    /// </summary> 
    [ABCRPropertyAttributeCommunication("EPAR{0} {1},0", IsReadOnly = true, IsTeachInRelevant = true, Order = 72, FirmwareSupportFrom = 201106)]
    [ABCRPropertyAttributeSerialize("INPUT_ENDAT", "EPAR_X", "1,1,,,0,32,32,0,100.000,100,2,100")]
    [Category("INPUT_ENDAT")]
    [Description("26.4	EPAR EnDat Sensordaten lesen und schreiben")]
    public virtual DC9307EparValues EPAR_X
    {
      // The setter reads every member of value, so passing null throws a NullReferenceException
      // before any field is assigned.
      set
      {
        var resolutionParser = new DeviceTypeFloatParser();
        var resolutionToParse = typeof(float);
        // The resolution is formatted with the invariant culture so that the decimal separator is
        // always a point. With a German culture, 2.5 would become "2,5" and split into two fields
        // of the comma-separated record.
        var resolutionAsString = value.Resolution.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);

        resolutionAsString = resolutionAsString.Trim();



        this.EPAR_X_Status = value.EnDatStatus;
        this.EPAR_X_EnDat = value.EnDatNorm;
        this.EPAR_X_Caption = value.Sensorbezeichnung;
        this.EPAR_X_Serial = value.SensorSN;
        this.EPAR_X_SensorType = value.SensorTyp;
        this.EPAR_X_BitsGes = value.AnzahlBits;
        this.EPAR_X_BitsSingleturn = value.AnzahlBitsSingleturn;
        this.EPAR_X_BitsMultiturn = value.AnzahlBitsMultiturn;
        // The resolution goes through the device float parser rather than being copied straight
        // across, so it ends up with the same value the device parser would produce for that text.
        resolutionParser.TryParse(resolutionToParse, resolutionAsString, out float resolution);
        this.EPAR_X_MeasLength = value.MeasLength;
        this.EPAR_X_MeasLenUnit = value.MeasLengthUnit;
        this.EPAR_X_MaxFrequenz = value.MaxTaktfrequenz;
        // The parsed resolution is assigned last, after all the other fields, using the value
        // produced by the parse step above.
        this.EPAR_X_Resolution = resolution;

      }
      // A new DC9307EparValues is built on every read, so changing the returned object leaves this
      // model as it was. Assign it back through the setter to apply a change.
      get
      {
        var dc9307EparValues = new DC9307EparValues();

        // The twelve values are joined by bare commas in this fixed order: Status, EnDat, Caption,
        // Serial, SensorType, BitsGes, BitsSingleturn, BitsMultiturn, Resolution, MeasLength,
        // MeasLenUnit, MaxFrequenz. The setter maps the same fields, and the serialize default
        // follows the same layout. For example, the default "1,1,,,0,32,32,0,100.000,100,2,100"
        // means Status 1, EnDat 1, an empty caption and serial, SensorType 0, 32 total bits, 32
        // singleturn bits, 0 multiturn bits, resolution 100, MeasLength 100, unit 2 and
        // MaxFrequenz 100.
        dc9307EparValues.Persistable = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}", this.EPAR_X_Status, this.EPAR_X_EnDat, this.EPAR_X_Caption, this.EPAR_X_Serial, this.EPAR_X_SensorType, this.EPAR_X_BitsGes, this.EPAR_X_BitsSingleturn, this.EPAR_X_BitsMultiturn, this.EPAR_X_Resolution.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.EPAR_X_MeasLength, this.EPAR_X_MeasLenUnit, this.EPAR_X_MaxFrequenz);

        return dc9307EparValues;
      }
    }
    #endregion EPAR_X

    #region EPAR_X_MaxFrequenz
    /// <summary>
    /// EPAR - Endat Maximale Taktfrequenz
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Maximale Taktfrequenz")]
    public virtual int EPAR_X_MaxFrequenz
    {
      // This is filled from the twelfth field of the sensor record, MaxTaktfrequenz, and written
      // back in that position by the getter.
      get; set;
    }
    #endregion EPAR_X_MaxFrequenz

    #region EPAR_X_MeasLenUnit
    /// <summary>
    /// EPAR - Endat Einheit der Messlänge
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Einheit der Messlänge")]
    public virtual int EPAR_X_MeasLenUnit
    {
      get; set;
    }
    #endregion EPAR_X_MeasLenUnit

    #region EPAR_X_MeasLength
    /// <summary>
    /// EPAR - Endat Messlänge bei Weg Sensor
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Messlänge bei Weg Sensor")]
    public virtual int EPAR_X_MeasLength
    {
      // This is the tenth record field. It is written back as a plain integer, without culture
      // formatting.
      get; set;

    }
    #endregion EPAR_X_MeasLength

    #region EPAR_X_Resolution
    /// <summary>
    /// EPAR - Endat Auflösung
    /// Type=Single, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Auflösung")]
    public virtual float EPAR_X_Resolution
    {
      // This is the ninth record field. When 100f is written back, it is formatted as "100" rather
      // than the default's "100.000", so the two texts differ even though the values are equal.
      get; set;
    }
    #endregion EPAR_X_Resolution

    #region EPAR_X_BitsMultiturn
    /// <summary>
    /// EPAR - Endat Anzahl Bits Weg bzw. Winkel Multiturn
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Anzahl Bits Weg bzw. Winkel Multiturn")]
    public virtual int EPAR_X_BitsMultiturn
    {
      get; set;
    }

    #endregion EPAR_X_BitsMultiturn

    #region EPAR_X_BitsSingleturn
    /// <summary>
    /// EPAR - Endat Anzahl Bits Weg bzw. Winkel Singleturn
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Anzahl Bits Weg bzw. Winkel Singleturn")]
    public virtual int EPAR_X_BitsSingleturn
    {
      get; set;
    }
    #endregion EPAR_X_BitsSingleturn

    #region EPAR_X_BitsGes
    /// <summary>
    /// EPAR - Endat Anzahl Bits Gesamt
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Anzahl Bits Gesamt")]
    public virtual int EPAR_X_BitsGes
    {
      // This is the sixth field, the total bit count. In the default record it is 32, with 32
      // singleturn bits and 0 multiturn bits.
      get; set;
    }
    #endregion EPAR_X_BitsGes

    #region EPAR_X_SensorType
    /// <summary>
    /// EPAR - Endat Sensor Sensortyp
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Sensor Sensortyp")]
    public virtual int EPAR_X_SensorType
    {
      get; set;
    }
    #endregion EPAR_X_SensorType
    #endregion GALSAZA.Device.INPUT_ENDAT

    #region GALSAZA.Device.INPUT_ENDAT

    #region EPAR_Y2


    /// <summary>
    /// EPAR{0} {1},2
    /// EPAR_Y2 {ohne Speicherwert}
    /// Type=100, Auswertung=SD, min=, max=, Einheit=, DefaultValue=1,1,,,0,32,32,0,100.0000,100,2,100
    /// 26.4	EPAR EnDat Sensordaten lesen und schreiben
    /// </summary> 
    [ABCRPropertyAttributeCommunication("EPAR{0} {1},2", IsReadOnly = true, IsTeachInRelevant = true, Order = 72, FirmwareSupportFrom = 201106)]
    [ABCRPropertyAttributeSerialize("INPUT_ENDAT", "EPAR_Y2", "1,1,,,0,32,32,0,100.000,100,2,100")]
    [Category("INPUT_ENDAT")]
    [Description("26.4	EPAR EnDat Sensordaten lesen und schreiben")]
    public virtual DC9307EparValues EPAR_Y2
    {
      // This setter mirrors EPAR_X but fills the EPAR_Y2 fields. The communication command ends in
      // ",2", while X ends in ",0" and Y1 in ",1".
      set
      {
        var resolutionParser = new DeviceTypeFloatParser();
        var resolutionToParse = typeof(float);
        // The invariant formatting keeps the decimal point from colliding with the comma field
        // separator.
        var resolutionAsString = value.Resolution.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);

        resolutionAsString = resolutionAsString.Trim();

        this.EPAR_Y2_Status = value.EnDatStatus;
        this.EPAR_Y2_EnDat = value.EnDatNorm;
        this.EPAR_Y2_Caption = value.Sensorbezeichnung;
        this.EPAR_Y2_Serial = value.SensorSN;
        this.EPAR_Y2_SensorType = value.SensorTyp;
        this.EPAR_Y2_BitsGes = value.AnzahlBits;
        this.EPAR_Y2_BitsSingleturn = value.AnzahlBitsSingleturn;
        this.EPAR_Y2_BitsMultiturn = value.AnzahlBitsMultiturn;
        // The resolution is re-parsed with the device float parser, and the result is assigned
        // only after all the other fields.
        resolutionParser.TryParse(resolutionToParse, resolutionAsString, out float resolution);
        this.EPAR_Y2_MeasLength = value.MeasLength;
        this.EPAR_Y2_MeasLenUnit = value.MeasLengthUnit;
        this.EPAR_Y2_MaxFrequenz = value.MaxTaktfrequenz;
        this.EPAR_Y2_Resolution = resolution;
      }
      // A fresh record object is built on each read, so edits to it change nothing here until it
      // is assigned back.
      get
      {
        var dc9307EparValues = new DC9307EparValues();

        // This uses the same twelve-field order as EPAR_X. Caption and Serial are inserted
        // unquoted, so their position in the string is fixed only by this order.
        dc9307EparValues.Persistable = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}", this.EPAR_Y2_Status, this.EPAR_Y2_EnDat, this.EPAR_Y2_Caption, this.EPAR_Y2_Serial, this.EPAR_Y2_SensorType, this.EPAR_Y2_BitsGes, this.EPAR_Y2_BitsSingleturn, this.EPAR_Y2_BitsMultiturn, this.EPAR_Y2_Resolution.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.EPAR_Y2_MeasLength, this.EPAR_Y2_MeasLenUnit, this.EPAR_Y2_MaxFrequenz);

        return dc9307EparValues;
      }
    }
    #endregion EPAR_Y2




    #region EPAR_Y2_MaxFrequenz
    /// <summary>
    /// EPAR - Endat Maximale Taktfrequenz
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Maximale Taktfrequenz")]
    public virtual int EPAR_Y2_MaxFrequenz
    {
      get; set;
    }
    #endregion EPAR_Y2_MaxFrequenz

    #region EPAR_Y2_MeasLenUnit
    /// <summary>
    /// EPAR - Endat Einheit der Messlänge
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Einheit der Messlänge")]
    public virtual int EPAR_Y2_MeasLenUnit
    {
      get; set;
    }
    #endregion EPAR_Y2_MeasLenUnit

    #region EPAR_Y2_MeasLength
    /// <summary>
    /// EPAR - Endat Messlänge bei Weg Sensor
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Messlänge bei Weg Sensor")]
    public virtual int EPAR_Y2_MeasLength
    {
      get; set;

    }
    #endregion EPAR_Y2_MeasLength

    #region EPAR_Y2_Resolution
    /// <summary>
    /// EPAR - Endat Auflösung
    /// Type=Single, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Auflösung")]
    public virtual float EPAR_Y2_Resolution
    {
      // This is the ninth field of the Y2 record. It is formatted with the invariant culture when
      // the record is built.
      get; set;
    }
    #endregion EPAR_Y2_Resolution

    #region EPAR_Y2_BitsMultiturn
    /// <summary>
    /// EPAR - Endat Anzahl Bits Weg bzw. Winkel Multiturn
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Anzahl Bits Weg bzw. Winkel Multiturn")]
    public virtual int EPAR_Y2_BitsMultiturn
    {
      get; set;
    }

    #endregion EPAR_Y2_BitsMultiturn

    #region EPAR_Y2_BitsSingleturn
    /// <summary>
    /// EPAR - Endat Anzahl Bits Weg bzw. Winkel Singleturn
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Anzahl Bits Weg bzw. Winkel Singleturn")]
    public virtual int EPAR_Y2_BitsSingleturn
    {
      get; set;
    }
    #endregion EPAR_Y2_BitsSingleturn

    #region EPAR_Y2_BitsGes
    /// <summary>
    /// EPAR - Endat Anzahl Bits Gesamt
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Anzahl Bits Gesamt")]
    public virtual int EPAR_Y2_BitsGes
    {
      get; set;
    }
    #endregion EPAR_Y2_BitsGes

    #region EPAR_Y2_SensorType
    /// <summary>
    /// EPAR - Endat Sensor Sensortyp
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Sensor Sensortyp")]
    public virtual int EPAR_Y2_SensorType
    {
      get; set;
    }
    #endregion EPAR_Y2_SensorType

    #region EPAR_Y2_Serial
    /// <summary>
    /// EPAR - Endat Sensor Seriennummer
    /// Type=String, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Sensor Seriennummer")]
    public virtual string EPAR_Y2_Serial
    {
      // This is the fourth record field. It is empty in the default record and is inserted as-is
      // between commas.
      get; set;
    }
    #endregion EPAR_Y2_Serial

    #region EPAR_Y2_Caption
    /// <summary>
    /// EPAR - Endat Bezeichnung
    /// Type=String, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Bezeichnung")]
    public virtual string EPAR_Y2_Caption
    {
      // This is the third record field. It is empty in the default record and is inserted as-is
      // between commas.
      get; set;
    }

    #endregion EPAR_Y2_Caption

    #region EPAR_Y2_EnDat
    /// <summary>
    /// EPAR - Endat Typ
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Typ")]
    public virtual int EPAR_Y2_EnDat
    {
      get; set;
    }
    #endregion EPAR_Y2_EnDat

    #region EPAR_Y2_Status
    /// <summary>
    /// EPAR - Endat Status
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Status")]
    public virtual int EPAR_Y2_Status
    {
      // This is the first record field. It is 1 in the default record.
      get; set;
    }
    #endregion EPAR_Y2_Status
    #endregion GALSAZA.Device.INPUT_ENDAT

    #region GALSAZA.Device.INPUT_ENDAT

    #region EPAR_Y1


    /// <summary>
    /// EPAR{0} {1},1
    /// EPAR_Y1 {ohne Speicherwert}
    /// Type=100, Auswertung=SD, min=, max=, Einheit=, DefaultValue=1,1,,,0,32,32,0,100.0000,100,2,100
    /// 26.4	EPAR EnDat Sensordaten lesen und schreiben
    /// </summary> 
    [ABCRPropertyAttributeCommunication("EPAR{0} {1},1", IsReadOnly = true, IsTeachInRelevant = true, Order = 72, FirmwareSupportFrom = 201106)]
    [ABCRPropertyAttributeSerialize("INPUT_ENDAT", "EPAR_Y1", "1,1,,,0,32,32,0,100.000,100,2,100")]
    [Category("INPUT_ENDAT")]
    [Description("26.4	EPAR EnDat Sensordaten lesen und schreiben")]
    public virtual DC9307EparValues EPAR_Y1
    {
      // This setter mirrors EPAR_X and EPAR_Y2 for the input addressed with ",1". A null value
      // throws before any field is set.
      set
      {
        var resolutionParser = new DeviceTypeFloatParser();
        var resolutionToParse = typeof(float);
        // The invariant culture is used so that a value like 0.5 is written as "0.5" and does not
        // add an extra comma field.
        var resolutionAsString = value.Resolution.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);

        resolutionAsString = resolutionAsString.Trim();

        this.EPAR_Y1_Status = value.EnDatStatus;
        this.EPAR_Y1_EnDat = value.EnDatNorm;
        this.EPAR_Y1_Caption = value.Sensorbezeichnung;
        this.EPAR_Y1_Serial = value.SensorSN;
        this.EPAR_Y1_SensorType = value.SensorTyp;
        this.EPAR_Y1_BitsGes = value.AnzahlBits;
        this.EPAR_Y1_BitsSingleturn = value.AnzahlBitsSingleturn;
        this.EPAR_Y1_BitsMultiturn = value.AnzahlBitsMultiturn;
        // The device float parser decides the stored resolution, and that value is assigned last.
        resolutionParser.TryParse(resolutionToParse, resolutionAsString, out float resolution);
        this.EPAR_Y1_MeasLength = value.MeasLength;
        this.EPAR_Y1_MeasLenUnit = value.MeasLengthUnit;
        this.EPAR_Y1_MaxFrequenz = value.MaxTaktfrequenz;
        this.EPAR_Y1_Resolution = resolution;
      }
      get
      {
        var dc9307EparValues = new DC9307EparValues();

        // This uses the same field order as the other inputs. Reordering it here without changing
        // the setter and the serialize default would shift every field after the change.
        dc9307EparValues.Persistable = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}", this.EPAR_Y1_Status, this.EPAR_Y1_EnDat, this.EPAR_Y1_Caption, this.EPAR_Y1_Serial, this.EPAR_Y1_SensorType, this.EPAR_Y1_BitsGes, this.EPAR_Y1_BitsSingleturn, this.EPAR_Y1_BitsMultiturn, this.EPAR_Y1_Resolution.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.EPAR_Y1_MeasLength, this.EPAR_Y1_MeasLenUnit, this.EPAR_Y1_MaxFrequenz);

        return dc9307EparValues;
      }
    }
    #endregion EPAR_Y1



    #region EPAR_Y1_EnDat
    /// <summary>
    /// EPAR - Endat Typ
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Typ")]
    public virtual int EPAR_Y1_EnDat
    {
      get; set;
    }
    #endregion EPAR_Y1_EnDat

    #region EPAR_Y1_MaxFrequenz
    /// <summary>
    /// EPAR - Endat Maximale Taktfrequenz
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Maximale Taktfrequenz")]
    public virtual int EPAR_Y1_MaxFrequenz
    {
      get; set;
    }
    #endregion EPAR_Y1_MaxFrequenz

    #region EPAR_Y1_MeasLenUnit
    /// <summary>
    /// EPAR - Endat Einheit der Messlänge
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Einheit der Messlänge")]
    public virtual int EPAR_Y1_MeasLenUnit
    {
      get; set;
    }
    #endregion EPAR_Y1_MeasLenUnit

    #region EPAR_Y1_MeasLength
    /// <summary>
    /// EPAR - Endat Messlänge bei Weg Sensor
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Messlänge bei Weg Sensor")]
    public virtual int EPAR_Y1_MeasLength
    {
      get; set;

    }
    #endregion EPAR_Y1_MeasLength

    #region EPAR_Y1_Resolution
    /// <summary>
    /// EPAR - Endat Auflösung
    /// Type=Single, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Auflösung")]
    public virtual float EPAR_Y1_Resolution
    {
      // This is the ninth field of the Y1 record. It is formatted with the invariant culture when
      // the record is built.
      get; set;
    }
    #endregion EPAR_Y1_Resolution

    #region EPAR_Y1_BitsMultiturn
    /// <summary>
    /// EPAR - Endat Anzahl Bits Weg bzw. Winkel Multiturn
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Anzahl Bits Weg bzw. Winkel Multiturn")]
    public virtual int EPAR_Y1_BitsMultiturn
    {
      get; set;
    }

    #endregion EPAR_Y1_BitsMultiturn

    #region EPAR_Y1_BitsSingleturn
    /// <summary>
    /// EPAR - Endat Anzahl Bits Weg bzw. Winkel Singleturn
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Anzahl Bits Weg bzw. Winkel Singleturn")]
    public virtual int EPAR_Y1_BitsSingleturn
    {
      get; set;
    }
    #endregion EPAR_Y1_BitsSingleturn

    #region EPAR_Y1_BitsGes
    /// <summary>
    /// EPAR - Endat Anzahl Bits Gesamt
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Anzahl Bits Gesamt")]
    public virtual int EPAR_Y1_BitsGes
    {
      get; set;
    }
    #endregion EPAR_Y1_BitsGes

    #region EPAR_Y1_SensorType
    /// <summary>
    /// EPAR - Endat Sensor Sensortyp
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Sensor Sensortyp")]
    public virtual int EPAR_Y1_SensorType
    {
      get; set;
    }
    #endregion EPAR_Y1_SensorType

    #region EPAR_Y1_Serial
    /// <summary>
    /// EPAR - Endat Sensor Seriennummer
    /// Type=String, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Sensor Seriennummer")]
    public virtual string EPAR_Y1_Serial
    {
      // This is the fourth record field. It is empty in the default record and is inserted as-is
      // between commas.
      get; set;
    }
    #endregion EPAR_Y1_Serial

    #region EPAR_Y1_Caption
    /// <summary>
    /// EPAR - Endat Bezeichnung
    /// Type=String, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Bezeichnung")]
    public virtual string EPAR_Y1_Caption
    {
      // This is the third record field. It is empty in the default record and is inserted as-is
      // between commas.
      get; set;
    }

    #endregion EPAR_Y1_Caption

    #region EPAR_Y1_Status
    /// <summary>
    /// EPAR - Endat Status
    /// Type=Integer, Auswertung=SP, min=, max=, Einheit=, DefaultValue=
    /// </summary> 
    [Category("INPUT_ENDAT")]
    [Description("EPAR - Endat Status")]
    public virtual int EPAR_Y1_Status
    {
      // This is the first record field. It is 1 in the default record.
      get; set;
    }
    #endregion EPAR_Y1_Status
    #endregion GALSAZA.Device.INPUT_ENDAT

    #endregion EPAR

    #endregion GALSAZA.Device.INPUT_ENDAT

  }
}
