/*
 * Holds the settings and the recorded curve of one resistance measurement, judges it pass or fail,
 * and turns it into report rows. The verdict in MeasResult compares the first curve's Y1 extremes
 * against the GRKO limits when FUKO is on. Icon, Image and GetMeasValuesObjects all read
 * MeasResult, and each read also writes the first curve's ResultY1 and ResultY2 flags.
 * GetMeasValuesObjects first sets EinheitX and EinheitY, which its later conversions and the
 * XMin/XMax properties use. It then builds rows in overview, order sheet, documentation and curve
 * sections and caches the list, which Dispose clears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph.Marker;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC2311.Meas.Parameter;
using GALSAZA.Device.DC2311.Parameter.DataTyps;
using GALSAZA.Device.DC2311.Parameter.Program;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.Meas;

[Serializable]
public class DC2311MeasParameter : CBCPMeasParameterBase, IDC2311UnitModel
{

    /// <summary>
    /// Backing store for MeasloggerData; when true, GetMeasValuesObjects leaves out the order sheet
    /// and documentation sections.
    /// </summary>
    private bool jy = false;


    /// <summary>
    /// Holds the last list built by GetMeasValuesObjects; it is assigned only there and released in
    /// Dispose.
    /// </summary>
    private List<DC2311MeasValuesObject> _cacheMeasValuesObjects = null;


    /// <summary>
    /// Backing store for PRNR.
    /// </summary>
    private int jz = 0;


    /// <summary>
    /// Backing store for BUID; DeviceSerialNo and DeviceStationName pick entries from it by
    /// position.
    /// </summary>
    private string[] ka = null;


    /// <summary>
    /// Backing store for PNAM.
    /// </summary>
    private string kb;


    /// <summary>
    /// Backing store for GRKO, the limit set read by MeasResult, the limit rows and the per-point
    /// comparator column.
    /// </summary>
    private DC2311Grko kc;


    /// <summary>
    /// Backing store for FEKO.
    /// </summary>
    private int kd = 0;


    /// <summary>
    /// Backing store for ANGR; the comparator code distinguishes the values 4 and 2 and treats
    /// others through its default branches.
    /// </summary>
    private int ke;


    /// <summary>
    /// Backing store for FUKO, which switches all limit checks on or off.
    /// </summary>
    private bool kf = false;


    /// <summary>
    /// Backing store for FELD.
    /// </summary>
    private int kg = 0;


    /// <summary>
    /// Backing store for AUBA, shown in the order sheet section.
    /// </summary>
    private string kh;


    /// <summary>
    /// Backing store for AUCH, shown in the order sheet section.
    /// </summary>
    private string ki;


    /// <summary>
    /// Backing store for AUNR, shown in the order sheet section.
    /// </summary>
    private string kj;


    /// <summary>
    /// Backing store for AUS1, shown in the order sheet section.
    /// </summary>
    private string kk;


    /// <summary>
    /// Backing store for AUS2, shown in the order sheet section.
    /// </summary>
    private string kl;


    /// <summary>
    /// Backing store for AUWE, shown in the order sheet section.
    /// </summary>
    private string km;


    /// <summary>
    /// Backing store for TEMP, the fallback temperature text for the overview.
    /// </summary>
    private string kn;


    /// <summary>
    /// Backing store for BETE.
    /// </summary>
    private float ko;


    /// <summary>
    /// Backing store for MATE.
    /// </summary>
    private float kp;


    /// <summary>
    /// Backing store for TEKO, which adds temperature data to the overview and to every curve row.
    /// </summary>
    private bool kq = false;

    /// <summary>
    /// The second Y axis unit is fixed: the getter always yields degrees Celsius and the setter
    /// discards any value assigned to it.
    /// </summary>
    public string EinheitY2
    {
        get
        {
            return "°C";
        }
        set
        {
        }
    }

    public int ForcedMeasresultProgram = -1;


    /// <summary>
    /// Marks the instance as a resistomat measurement with identifier "2311" and creates an empty
    /// curve list if the base did not supply one, so the curve-based properties start out returning
    /// zero.
    /// </summary>
    public DC2311MeasParameter()
    {
        Info_Ident = "2311";
        base.IsResistomatMeasurement = true;
        if (base.Curves == null)
        {
            base.Curves = new List<CBCPCurveDataXY1Y2>();
        }
    }

    public void PostReadCleanUp()
    {
    }

    /// <summary>
    /// Empties and drops the cached row list and the property info cache, then disposes every
    /// curve. The Curves list itself stays assigned. All of this runs before base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (_cacheMeasValuesObjects != null)
        {
            _cacheMeasValuesObjects.Clear();
            _cacheMeasValuesObjects = null;
        }

        if (PropertyInfoCache != null)
        {
            PropertyInfoCache.Clear();
            PropertyInfoCache = null;
        }

        if (base.Curves != null)
        {
            foreach (CBCPCurveDataXY1Y2 curve in base.Curves)
            {
                curve.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Green only when MeasResult is exactly UI_IO; NIO, including NIO produced by an exception
    /// inside MeasResult, gives red. Reading this also refreshes the curve's result flags as a side
    /// effect of MeasResult.
    /// </summary>
    public override Icon Icon
    {
        get
        {
            if (!MeasResult.Equals(Resources.UI_IO))
            {
                return Resources.SmileyRed16;
            }

            return Resources.SmileyGreen16;
        }
    }

    /// <summary>
    /// Same choice as Icon, but converted to a bitmap; a new bitmap is created on every read.
    /// </summary>
    public override Image Image
    {
        get
        {
            if (!MeasResult.Equals(Resources.UI_IO))
            {
                return Resources.SmileyRed16.ToBitmap();
            }

            return Resources.SmileyGreen16.ToBitmap();
        }
    }

    /// <summary>
    /// Program name and number come straight from the device properties PNAM and PRNR.
    /// </summary>
    public override string MeasProgName => PNAM;

    public override string MeasProgNo => PRNR.ToString();

    /// <summary>
    /// No piece counter is kept for this measurement, so the value is always zero.
    /// </summary>
    public override long PieceCounter => 0L;

    /// <summary>
    /// Counts the points of the first curve only; any further curves are ignored, and with no curve
    /// the count is 0.
    /// </summary>
    public override int MeasValues
    {
        get
        {
            if (base.Curves != null && base.Curves.Count > 0)
            {
                return base.Curves[0].Count;
            }

            return 0;
        }
    }

    /// <summary>
    /// Flag that marks data from the measurement logger; GetMeasValuesObjects uses it to suppress
    /// the order sheet and documentation rows.
    /// </summary>
    public override bool MeasloggerData
    {
        get
        {
            return jy;
        }
        set
        {
            jy = value;
        }
    }

    /// <summary>
    /// Starts from pass and only turns to fail when the first curve has points and FUKO is on. With
    /// ANGR 4 or 2 the same test runs: fail if the smallest Y1 is below limit 2 or the largest is
    /// above limit 3. For example, with limits 40 and 60 Ohm, a curve spanning 38 to 55 fails on
    /// the first test. Any other ANGR value passes, and so does an empty curve.
    /// </summary>
    public override string MeasResult
    {
        get
        {
            string result = Resources.UI_IO;
            try
            {
                // An empty curve list or a curve without points skips every check and keeps the
                // pass value.
                if (base.Curves != null && base.Curves.Count > 0 && base.Curves[0].Count > 0 && FUKO)
                {
                    if (ANGR == 4)
                    {
                        // The raw Y1 extremes are compared directly against the ohm limits, with
                        // no unit conversion applied.
                        if (base.Curves[0].Y1Min < GRKO.GRKO_2_ValueOhm)
                        {
                            result = Resources.UI_NIO;
                            return result;
                        }

                        if (base.Curves[0].Y1Max > GRKO.GRKO_3_ValueOhm)
                        {
                            result = Resources.UI_NIO;
                            return result;
                        }
                    }
                    else if (ANGR == 2)
                    {
                        if (base.Curves[0].Y1Min < GRKO.GRKO_2_ValueOhm)
                        {
                            result = Resources.UI_NIO;
                            return result;
                        }

                        if (base.Curves[0].Y1Max > GRKO.GRKO_3_ValueOhm)
                        {
                            result = Resources.UI_NIO;
                            return result;
                        }
                    }
                }
            }
            catch
            {
                result = Resources.UI_NIO;
            }
            finally
            {
                // The finally block also runs after the early returns above, so the curve's flags
                // always match the value returned.
                if (base.Curves != null && base.Curves.Count > 0 && base.Curves[0].Count > 0)
                {
                    // Both Y flags receive the same overall verdict; there is no separate check
                    // for the temperature series.
                    base.Curves[0].ResultY1 = result == Resources.UI_IO;
                    base.Curves[0].ResultY2 = result == Resources.UI_IO;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Smallest positive Y1 value of the first curve, in the stored unit with no conversion; 0 when
    /// there is no curve.
    /// </summary>
    [Category("MEASUREMENT")]
    [Description("YMin Koordinate")]
    public virtual float YMin
    {
        get
        {
            if (base.Curves != null && base.Curves.Count > 0)
            {
                return base.Curves[0].Y1Min_OnlyPositiveValues;
            }

            return 0f;
        }
    }

    /// <summary>
    /// Largest positive Y1 value of the first curve, unconverted; 0 when there is no curve.
    /// </summary>
    [Category("MEASUREMENT")]
    [Description("YMax Koordinate")]
    public virtual float YMax
    {
        get
        {
            if (base.Curves != null && base.Curves.Count > 0)
            {
                return base.Curves[0].Y1Max_OnlyPositiveValues;
            }

            return 0f;
        }
    }

    /// <summary>
    /// Converts the first curve's XMin into the display unit held in EinheitX, so the result
    /// depends on the unit that GetMeasValuesObjects last set.
    /// </summary>
    [Category("MEASUREMENT")]
    [Description("XMin Koordinate")]
    public virtual float XMin
    {
        get
        {
            if (base.Curves != null && base.Curves.Count > 0)
            {
                return CBD2311Pluging.GetDeltaTValue(base.Curves[0].XMin, base.EinheitX);
            }

            return 0f;
        }
    }

    /// <summary>
    /// Same conversion as XMin, applied to the first curve's XMax.
    /// </summary>
    [Category("MEASUREMENT")]
    [Description("XMax Koordinate")]
    public virtual float XMax
    {
        get
        {
            if (base.Curves != null && base.Curves.Count > 0)
            {
                return CBD2311Pluging.GetDeltaTValue(base.Curves[0].XMax, base.EinheitX);
            }

            return 0f;
        }
    }

    /// <summary>
    /// Takes the second BUID entry, but only when the array has more than two entries; an array of
    /// length one or two gives an empty string.
    /// </summary>
    public override string DeviceSerialNo
    {
        get
        {
            if (BUID != null && BUID.Length > 2)
            {
                return BUID[1];
            }

            return "";
        }
    }

    /// <summary>
    /// The station name sits at a position that depends on the BUID length: index 13 for 21 entries
    /// and index 14 for 22. Any other length, or a null array, gives an empty string.
    /// </summary>
    public override string DeviceStationName
    {
        get
        {
            if (BUID != null && BUID.Length == 21)
            {
                return BUID[13];
            }

            if (BUID != null && BUID.Length == 22)
            {
                return BUID[14];
            }

            return "";
        }
    }

    /// <summary>
    /// These four properties express the ohm limits in the current Y display unit, using the same
    /// conversion as the report rows.
    /// </summary>
    public float GRKO_1_CurrentUnit => CBD2311Pluging.GetResValue(GRKO.GRKO_1_ValueOhm, base.EinheitY);

    public float GRKO_2_CurrentUnit => CBD2311Pluging.GetResValue(GRKO.GRKO_2_ValueOhm, base.EinheitY);

    public float GRKO_3_CurrentUnit => CBD2311Pluging.GetResValue(GRKO.GRKO_3_ValueOhm, base.EinheitY);

    public float GRKO_4_CurrentUnit => CBD2311Pluging.GetResValue(GRKO.GRKO_4_ValueOhm, base.EinheitY);

    /// <summary>
    /// The middle limits apply in any comparator mode that has a nonzero limit count.
    /// </summary>
    public bool GRKO_Mid_Active => FUKO && ANGR != 0;

    /// <summary>
    /// The high and low limits are active only in four-limit mode, matching GetMeasValuesObjects,
    /// which shows limits 1 and 4 only when ANGR is 4.
    /// </summary>
    public bool GRKO_High_Active => FUKO && ANGR == 4;

    public bool GRKO_Low_Active => FUKO && ANGR == 4;

    /// <summary>
    /// Does no work and always returns false; GetMeasValuesObjects calls it and ignores the result.
    /// </summary>
    public bool UdapteAllUnits()
    {
        return false;
    }

    /// <summary>
    /// Builds the full report as a flat list of rows; each row carries a Range key and a group
    /// caption that identify its section. Sections appear in a fixed order: OVERVIEW always, then
    /// ORDERSHEET and DOCU when their conditions hold, then CURVES with one row per point. The
    /// finished list replaces the cached one and is returned.
    /// </summary>
    public List<DC2311MeasValuesObject> GetMeasValuesObjects()
    {
        // The application context is read once here; it is needed later for the order sheet
        // switch.
        IBCFAppContext currentAppContext = GlobalFactory.CurrentAppContext;
        // A curve whose Y unit still has the default enum name counts as unset. In that case both
        // units fall back to the user settings; otherwise the curve's own units are used.
        if (base.Curves != null && base.Curves.Count >= 1 &&
            base.Curves[0].UnitY.ToString() != default(EBCPMeasResistomatUnitX).ToString() &&
            base.Curves[0].UnitY.ToString() != default(EBCPMeasResistomatUnitY).ToString())
        {
            // The enum name is used as a resource key, so EinheitY and EinheitX hold localized
            // display strings. Every later conversion and limit row uses these strings.
            base.EinheitY = Resources.ResourceManager.GetString(base.Curves[0].UnitY.ToString());
            base.EinheitX = Resources.ResourceManager.GetString(base.Curves[0].UnitX.ToString());
        }
        else
        {
            base.EinheitX =
                Resources.ResourceManager.GetString(base.AppContext.UserSettings.MeasurementResistomatUnitX
                    .ToString());
            base.EinheitY =
                Resources.ResourceManager.GetString(base.AppContext.UserSettings.MeasurementResistomatUnitY
                    .ToString());
        }

        // The capacity only pre-sizes the list; longer curves still fit.
        List<DC2311MeasValuesObject>
            list = new List<DC2311MeasValuesObject>(20000);
        UdapteAllUnits();


        // range and groupe are reassigned at the start of each section, and every row copies their
        // current values.
        string range = "OVERVIEW";
        string groupe = Resources.REP_Overview;
        list.Add(new DC2311MeasValuesObjectString
        {
            Range = range,
            Groupe = groupe,
            Titel = Resources.REP_CreationDate,
            Value1 = base.Info_Date.ToString()
        });
        list.Add(new DC2311MeasValuesObjectIconString
        {
            Range = range,
            Groupe = groupe,
            Titel = Resources.CreatedWithDevice,
            Value = Resources.Digiforce2311
        });
        list.Add(new DC2311MeasValuesObjectIconString
        {
            Range = range,
            Groupe = groupe,
            Titel = Resources.StationName,
            Value = DeviceStationName
        });
        list.Add(new DC2311MeasValuesObjectIconString
        {
            Range = range,
            Groupe = groupe,
            Titel = Resources.DeviceSerial,
            Value = DeviceSerialNo
        });
        // Rows with a single-space title act as visual spacers between blocks.
        list.Add(new DC2311MeasValuesObjectString
        {
            Range = range,
            Groupe = groupe,
            Titel = " "
        });
        // MeasResult is evaluated twice here, once for the text and once for the icon, and each
        // evaluation rewrites the curve's result flags.
        list.Add(new DC2311MeasValuesObjectIconString
        {
            Range = range,
            Groupe = groupe,
            Titel = Resources.REP_TotalResult,
            Value = MeasResult,
            Icon = MeasResult == Resources.UI_IO ? Resources.SmileyGreen : Resources.SmileyRed
        });
        // Shows the total point count with the count of positive Y1 values in parentheses; for
        // example, 500 points with two non-positive values give "500 (498)".
        list.Add(new DC2311MeasValuesObjectString
        {
            Range = range,
            Groupe = groupe,
            Titel = Resources.REP_MeasCount,
            Value1 = string.Format("{0} ({1})", MeasValues.ToString(), (base.Curves != null && base.Curves.Count > 0)
                ? base.Curves[0].Y1Count_OnlyPositiveValues
                : 0)
        });
        // A data source row is added only for cooling curves and datalogging curves; other curve
        // types get none.
        if (base.Curves != null && base.Curves.Count > 0 && base.Curves[0].CurveType == EBCPCurveType.CoolingCurve)
        {
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.DataSource,
                Value1 = Resources.DigiforceCoolingCurve
            });
        }
        else if (base.Curves != null && base.Curves.Count > 0 && base.Curves[0].CurveType == EBCPCurveType.Datalogging)
        {
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.DataSource,
                Value1 = Resources.DigiforceDatalogger
            });
        }

        if (base.Info_Creator != null && base.Info_Creator.Length > 0)
        {
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.REP_Creator,
                Value1 = base.Info_Creator
            });
        }

        // The CRC state row appears only for measurements loaded from a file; it shows the state
        // text with a valid or invalid icon.
        if (base.Info_Source_Current == EBCPParameterSource.File)
        {
            list.Add(new DC2311MeasValuesObjectIconString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.REP_FileCrc,
                Value = GALSAZA.Persistence.File.Crc.CBCUStringCrc.CrcStateResourceText(base.Info_CRC),
                Icon = base.Info_CRC == EBCPCRCState.Valid ? Resources.Valid : Resources.Invalid
            });
        }

        list.Add(new DC2311MeasValuesObjectString
        {
            Range = range,
            Groupe = groupe,
            Titel = " "
        });
        list.Add(new DC2311MeasValuesObjectString
        {
            Range = range,
            Groupe = groupe,
            Titel = Resources.REP_ProgramNo,
            Value1 = PRNR.ToString()
        });
        list.Add(new DC2311MeasValuesObjectString
        {
            Range = range,
            Groupe = groupe,
            Titel = Resources.REP_Programname,
            Value1 = PNAM
        });
        if (!string.IsNullOrEmpty(base.Info_Editor))
        {
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.REP_Editor,
                Value1 = base.Info_Editor
            });
        }

        if (!string.IsNullOrEmpty(base.Info_Description))
        {
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.Description,
                Value1 = base.Info_Description
            });
        }

        // With temperature compensation on, the last Y2 sample is shown if it exists and is a
        // number; otherwise the TEMP text is used instead.
        if (TEKO)
        {
            if (base.Curves != null && base.Curves.Count > 0 && base.Curves[0].Count > 0 && base.Curves[0].Y2 != null &&
                !float.IsNaN(base.Curves[0].Y2[base.Curves[0].Count - 1]))
            {
                list.Add(new DC2311MeasValuesObjectString
                {
                    Range = range,
                    Groupe = groupe,
                    Titel = Resources.Temperature,
                    Value1 = $"{base.Curves[0].Y2[base.Curves[0].Count - 1]} °C"
                });
            }
            else
            {
                list.Add(new DC2311MeasValuesObjectString
                {
                    Range = range,
                    Groupe = groupe,
                    Titel = Resources.Temperature,
                    Value1 = $"{TEMP} °C"
                });
            }
        }

        // Four-limit mode lists limits 1 to 4; any other ANGR value lists only limits 2 and 3,
        // each converted into the current Y unit.
        if (FUKO)
        {
            if (ANGR == 4)
            {
                list.Add(new DC2311MeasValuesObjectString
                {
                    Range = range,
                    Groupe = groupe,
                    Titel = Resources.GRKO_1_Value,
                    Value1 = string.Format("{0} {1}",
                        CBD2311Pluging.GetResValue(GRKO.GRKO_1_ValueOhm, base.EinheitY), base.EinheitY)
                });
            }

            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.GRKO_2_Value,
                Value1 = string.Format("{0} {1}", CBD2311Pluging.GetResValue(GRKO.GRKO_2_ValueOhm, base.EinheitY),
                    base.EinheitY)
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.GRKO_3_Value,
                Value1 = string.Format("{0} {1}", CBD2311Pluging.GetResValue(GRKO.GRKO_3_ValueOhm, base.EinheitY),
                    base.EinheitY)
            });
            if (ANGR == 4)
            {
                list.Add(new DC2311MeasValuesObjectString
                {
                    Range = range,
                    Groupe = groupe,
                    Titel = Resources.GRKO_4_Value,
                    Value1 = string.Format("{0} {1}", CBD2311Pluging.GetResValue(GRKO.GRKO_4_ValueOhm, base.EinheitY),
                        base.EinheitY)
                });
            }
        }

        // The min, max, mean and standard deviation rows consider only positive Y1 values and are
        // skipped when none exist.
        if (base.Curves != null && base.Curves.Count > 0 && base.Curves[0].Y1Count_OnlyPositiveValues > 0)
        {
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.YMin,
                Value1 =
                    string.Format("{0} {1}",
                        CBD2311Pluging.GetResValue(base.Curves[0].Y1Min_OnlyPositiveValues, base.EinheitY),
                        base.EinheitY)
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.YMax,
                Value1 =
                    string.Format("{0} {1}",
                        CBD2311Pluging.GetResValue(base.Curves[0].Y1Max_OnlyPositiveValues, base.EinheitY),
                        base.EinheitY)
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.YAverageValue,
                Value1 =
                    string.Format("{0} {1}",
                        CBD2311Pluging.GetResValue(base.Curves[0].Y1Mittelwert_OnlyPositiveValues, base.EinheitY),
                        base.EinheitY)
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.YStandardDeviation,
                Value1 =
                    string.Format("{0} {1}",
                        CBD2311Pluging.GetResValue(base.Curves[0].Y1Standardabweichung_OnlyPositiveValues,
                            base.EinheitY), base.EinheitY)
            });
        }

        list.Add(new DC2311MeasValuesObjectString
        {
            Range = range,
            Groupe = groupe,
            Titel = " "
        });
        // The order sheet needs both the application setting and a measurement that does not come
        // from the logger.
        if (currentAppContext.ApplicationSettings.PrintExportShowOrdersheet && !MeasloggerData)
        {
            range = "ORDERSHEET";
            groupe = Resources.UI_UctrlParamOrderSheet;
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.UI_UctrlSchichtAuwe,
                Value1 = AUWE
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.UI_UctrlSchichtAunr,
                Value1 = AUNR
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.UI_UctrlSchichtAuch,
                Value1 = AUCH
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.UI_UctrlSchichtAuba,
                Value1 = AUBA
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.UI_UctrlSchichtAus1,
                Value1 = AUS1
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.UI_UctrlSchichtAus2,
                Value1 = AUS2
            });
        }

        // The documentation block is triggered by a non-empty component. Batch and part number
        // follow unconditionally, while remark and group caption are added only when they are set.
        if (!MeasloggerData && !string.IsNullOrEmpty(base.DocuComponent))
        {
            range = "DOCU";
            groupe = Resources.Documentation;
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.Component,
                Value1 = base.DocuComponent
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.Batch,
                Value1 = base.DocuBatch
            });
            list.Add(new DC2311MeasValuesObjectString
            {
                Range = range,
                Groupe = groupe,
                Titel = Resources.PartNo,
                Value1 = base.DocuIndex
            });
            if (!string.IsNullOrEmpty(base.DocuRemark))
            {
                list.Add(new DC2311MeasValuesObjectString
                {
                    Range = range,
                    Groupe = groupe,
                    Titel = Resources.Remark,
                    Value1 = base.DocuRemark
                });
            }

            if (!string.IsNullOrEmpty(base.DocuGroupCaption))
            {
                list.Add(new DC2311MeasValuesObjectString
                {
                    Range = range,
                    Groupe = groupe,
                    Titel = Resources.NameInTheGroup,
                    Value1 = base.DocuGroupCaption
                });
            }
        }

        // The column caption lists counter, time, resistance, then temperature if TEKO is on and
        // comparator if FUKO is on, then status, so it matches the fields filled in below.
        if (base.Curves != null && base.Curves.Count > 0)
        {
            range = "CURVES";
            if (TEKO)
            {
                if (FUKO)
                {
                    groupe = string.Format("{0} | {1} | {2} | {3} | {4} | {5}", Resources.Counter, Resources.Time,
                        Resources.RMeasvalue, Resources.Temperature, Resources.Comparator, Resources.Status);
                }
                else
                {
                    groupe = string.Format("{0} | {1} | {2} | {3} | {4}", Resources.Counter, Resources.Time,
                        Resources.RMeasvalue, Resources.Temperature, Resources.Status);
                }
            }
            else if (FUKO)
            {
                groupe = string.Format("{0} | {1} | {2} | {3} | {4}", Resources.Counter, Resources.Time,
                    Resources.RMeasvalue, Resources.Comparator, Resources.Status);
            }
            else
            {
                groupe = string.Format("{0} | {1} | {2} | {3}", Resources.Counter, Resources.Time,
                    Resources.RMeasvalue
                    , Resources.Status);
            }

            // These locals live outside the loop. If the curve has no Y2 series, temperature stays
            // NaN for every row.
            float deltaT = 0f;
            float resistance = 0f;
            float temperature = float.NaN;
            short status = 0;
            // The counter runs from 1 so that row titles number the points from 1, while the
            // arrays are read at j - 1.
            for (int j = 1; j <= base.Curves[0].Count; j++)
            {
                // Point values are converted using the curve's own unit enums, whereas the
                // comparator below converts back using the EinheitY string chosen at the top.
                deltaT = CBD2311Pluging.GetDeltaTValue(base.Curves[0].X[j - 1], base.Curves[0].UnitX);
                resistance = CBD2311Pluging.GetResValue(base.Curves[0].Y1[j - 1], base.Curves[0].UnitY);
                if (base.Curves[0].Y2 != null)
                {
                    temperature = base.Curves[0].Y2[j - 1];
                }

                status = base.Curves[0].XStatus[j - 1];
                string titel = j.ToString("0");
                // Set on the instance for every point, always to the same value.
                base.MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourthAndFurtherBase;
                CBCGChartMarkerPoint[] graphMarkers;
                // With temperature compensation on, each point gets a second marker on the Y2 axis
                // holding the temperature, beside the resistance marker.
                if (TEKO)
                {
                    graphMarkers = new CBCGChartMarkerPoint[2]
                    {
                        new CBCGChartMarkerPoint
                        {
                            X = deltaT,
                            Y = resistance,
                            IsY2 = false
                        },
                        new CBCGChartMarkerPoint
                        {
                            X = deltaT,
                            Y = temperature,
                            IsY2 = true
                        }
                    };
                }
                else
                {
                    graphMarkers = new CBCGChartMarkerPoint[1]
                    {
                        new CBCGChartMarkerPoint
                        {
                            X = deltaT,
                            Y = resistance,
                            IsY2 = false
                        }
                    };
                }

                // The converted resistance is turned back into ohms before being compared with the
                // limits.
                if (FUKO)
                {
                    string comparatorResult = "==";
                    // With ANGR 2 only limit 2 is used: below it gives "<", above gives ">", and
                    // exactly equal stays "==". MeasResult, by contrast, uses limits 2 and 3 as
                    // the pass band.
                    if (ANGR == 2)
                    {
                        if (CBD2311Pluging.GetOhmValue(resistance, base.EinheitY) < GRKO.GRKO_2_ValueOhm)
                        {
                            comparatorResult = "<";
                        }
                        else if (CBD2311Pluging.GetOhmValue(resistance, base.EinheitY) > GRKO.GRKO_2_ValueOhm)
                        {
                            comparatorResult = ">";
                        }
                    }
                    else if (CBD2311Pluging.GetOhmValue(resistance, base.EinheitY) < GRKO.GRKO_1_ValueOhm)
                    {
                        comparatorResult = "<<";
                    }
                    else if (CBD2311Pluging.GetOhmValue(resistance, base.EinheitY) < GRKO.GRKO_2_ValueOhm)
                    {
                        comparatorResult = "<";
                    }
                    else if (CBD2311Pluging.GetOhmValue(resistance, base.EinheitY) < GRKO.GRKO_3_ValueOhm)
                    {
                        comparatorResult = "==";
                    }
                    else if (CBD2311Pluging.GetOhmValue(resistance, base.EinheitY) < GRKO.GRKO_4_ValueOhm)
                    {
                        comparatorResult = ">";
                    }
                    else
                    {
                        comparatorResult = ">>";
                    }

                    // Only the temperature variant sets UnitTemp; without TEKO, ValueTemp is still
                    // filled, with the Y2 sample or NaN.
                    if (TEKO)
                    {
                        list.Add(new DC2311MeasValuesObjectXYResComp
                        {
                            Range = range,
                            Groupe = groupe,
                            Titel = titel,
                            ValueX = deltaT,
                            ValueY = resistance,
                            UnitX = base.EinheitX,
                            UnitY = base.EinheitY,
                            ValueOhm = resistance,
                            ValueDeltaT = deltaT,
                            UnitDeltaT = base.EinheitX,
                            ValueTemp = temperature,
                            UnitTemp = Resources.UnitTemperatureCelsius,
                            Status = status,
                            ComparatorResult = comparatorResult,
                            GraphMarkers = graphMarkers
                        });
                    }
                    else
                    {
                        list.Add(new DC2311MeasValuesObjectXYResComp
                        {
                            Range = range,
                            Groupe = groupe,
                            Titel = titel,
                            ValueX = deltaT,
                            ValueY = resistance,
                            UnitX = base.EinheitX,
                            UnitY = base.EinheitY,
                            ValueOhm = resistance,
                            ValueDeltaT = deltaT,
                            UnitDeltaT = base.EinheitX,
                            ValueTemp = temperature,
                            Status = status,
                            ComparatorResult = comparatorResult,
                            GraphMarkers = graphMarkers
                        });
                    }
                }
                else if (TEKO)
                {
                    // Without the comparator, rows use the type that has no comparator column, and
                    // the same TEKO split decides whether UnitTemp is set.
                    list.Add(new DC2311MeasValuesObjectXYRes
                    {
                        Range = range,
                        Groupe = groupe,
                        Titel = titel,
                        ValueX = deltaT,
                        ValueY = resistance,
                        UnitX = base.EinheitX,
                        UnitY = base.EinheitY,
                        ValueOhm = resistance,
                        ValueDeltaT = deltaT,
                        UnitDeltaT = base.EinheitX,
                        ValueTemp = temperature,
                        UnitTemp = Resources.UnitTemperatureCelsius,
                        Status = status,
                        GraphMarkers = graphMarkers
                    });
                }
                else
                {
                    list.Add(new DC2311MeasValuesObjectXYRes
                    {
                        Range = range,
                        Groupe = groupe,
                        Titel = titel,
                        ValueX = deltaT,
                        ValueY = resistance,
                        UnitX = base.EinheitX,
                        UnitY = base.EinheitY,
                        ValueOhm = resistance,
                        ValueDeltaT = deltaT,
                        UnitDeltaT = base.EinheitX,
                        ValueTemp = temperature,
                        Status = status,
                        GraphMarkers = graphMarkers
                    });
                }
            }
        }

        // The new list replaces any earlier cached one, so every call rebuilds the whole report.
        _cacheMeasValuesObjects = list;
        return _cacheMeasValuesObjects;
    }

    /// <summary>
    /// Translates a status bit mask into text. A zero mask returns okText. Otherwise each of the
    /// low nine bits that is set adds its message, in ascending bit order and separated by ", ".
    /// For example, b = 5 gives the range overload and voltage overload texts. Bits above 0x100 are
    /// ignored, so a mask holding only such bits returns an empty string.
    /// </summary>
    public static string GetMeasStatusText(int b, string okText)
    {
        if (b == 0)
        {
            return okText;
        }

        // The first message is appended without a separator, so every later append adds ", " only
        // when something is already there.
        string statusText = "";
        if ((b & 1) == 1)
        {
            statusText += Resources.RangeOverload;
        }

        if ((b & 2) == 2)
        {
            statusText = $"{statusText}{((statusText.Length == 0) ? "" : ", ")}{Resources.CurrentOverload}";
        }

        if ((b & 4) == 4)
        {
            statusText = $"{statusText}{((statusText.Length == 0) ? "" : ", ")}{Resources.VoltageOverload}";
        }

        if ((b & 8) == 8)
        {
            statusText = $"{statusText}{((statusText.Length == 0) ? "" : ", ")}{Resources.TempCompError}";
        }

        if ((b & 0x10) == 16)
        {
            statusText = $"{statusText}{((statusText.Length == 0) ? "" : ", ")}{Resources.Pt100MeasError}";
        }

        if ((b & 0x20) == 32)
        {
            statusText = $"{statusText}{((statusText.Length == 0) ? "" : ", ")}{Resources.CableBreak}";
        }

        if ((b & 0x40) == 64)
        {
            statusText = $"{statusText}{((statusText.Length == 0) ? "" : ", ")}{Resources.NewCoolingC}";
        }

        if ((b & 0x80) == 128)
        {
            statusText = $"{statusText}{((statusText.Length == 0) ? "" : ", ")}{Resources.NewMeasurement}";
        }

        if ((b & 0x100) == 256)
        {
            statusText = $"{statusText}{((statusText.Length == 0) ? "" : ", ")}{Resources.UsbMemoryError}";
        }

        return statusText;
    }

    /// <summary>
    /// Program number shown in the overview and returned by MeasProgNo. The attributes tie it to
    /// the PRNR device command with order 1, and it is serialized in COMMON with default 0 even
    /// when unchanged.
    /// </summary>
    [Category("COMMON")]
    [Description("Derzeit eingestellte Messprogrammnummer")]
    [ABCRPropertyAttributeCommunication("PRNR{0}", IsMeasloggerChannel = true, Order = 1)]
    [ABCRPropertyAttributeSerialize("COMMON", "PRNR", "0", SaveAnyway = true)]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual int PRNR
    {
        get
        {
            return jz;
        }
        set
        {
            jz = value;
        }
    }

    /// <summary>
    /// Device information array, read-only from the device; its length decides which entry
    /// DeviceStationName returns.
    /// </summary>
    [Category("COMMON")]
    [Description("Geräteinfo")]
    [ABCRPropertyAttributeCommunication("BUID{0}", IsReadOnly = true, IsMeasloggerChannel = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "BUID", ",,,,,,,,,,,,,,,,,,,,,,")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual string[] BUID
    {
        get
        {
            return ka;
        }
        set
        {
            ka = value;
        }
    }

    /// <summary>
    /// Program name shown in the overview and returned by MeasProgName, serialized even when
    /// unchanged.
    /// </summary>
    [Category("COMMON")]
    [Description("05.2 PNAM Name des Messprogramms eingeben bzw. abfragen")]
    [ABCRPropertyAttributeCommunication("PNAM{0} {1}", IsMeasloggerChannel = true)]
    [ABCRPropertyAttributeSerialize("COMMON", "PNAM", "ProgName", SaveAnyway = true)]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual string PNAM
    {
        get
        {
            return kb;
        }
        set
        {
            kb = value;
        }
    }

    /// <summary>
    /// Comparator limits. The band checks in GetMeasValuesObjects test limits 1 to 4 in order, so
    /// they give meaningful bands only when the limits ascend, as in the default text.
    /// GetMeasValuesObjects reads them whenever FUKO is true, so they have to be set then.
    /// </summary>
    [Category("COMPARATOR")]
    [Description("2.4\tGRKO   Comparator:  Input and query of limit values")]
    [ABCRPropertyAttributeCommunication("GRKO{0} {1}", IsMeasloggerChannel = true, Order = 49)]
    [ABCRPropertyAttributeSerialize("COMPARATOR", "GRKO", "20 OHM,40 OHM,60 OHM,80 OHM")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual DC2311Grko GRKO
    {
        get
        {
            return kc;
        }
        set
        {
            kc = value;
        }
    }

    /// <summary>
    /// Comparator error behavior, exchanged with the device and serialized in COMPARATOR with
    /// default 0.
    /// </summary>
    [Category("COMPARATOR")]
    [Description("2.3\tFEKO   Comparator:  Behavior if error")]
    [ABCRPropertyAttributeCommunication("FEKO{0} {1}", IsMeasloggerChannel = true, Order = 49)]
    [ABCRPropertyAttributeSerialize("COMPARATOR", "FEKO", "0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual int FEKO
    {
        get
        {
            return kd;
        }
        set
        {
            kd = value;
        }
    }

    /// <summary>
    /// Number of comparator limits, default 2. Four-limit mode enables the outer limits and the
    /// five-band comparator, and any nonzero value enables the middle limits.
    /// </summary>
    [Category("COMPARATOR")]
    [Description("2.2\tANGR   Comparator Anzahl Grenzwerte")]
    [ABCRPropertyAttributeCommunication("ANGR{0} {1}", IsMeasloggerChannel = true, Order = 49)]
    [ABCRPropertyAttributeSerialize("COMPARATOR", "ANGR", "2")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual int ANGR
    {
        get
        {
            return ke;
        }
        set
        {
            ke = value;
        }
    }

    /// <summary>
    /// Comparator on/off, default off. It gates the MeasResult checks, the limit rows and the
    /// comparator column of each curve row.
    /// </summary>
    [Category("COMPARATOR")]
    [Description("2.1\tFUKO   Comparator Function on/off")]
    [ABCRPropertyAttributeCommunication("FUKO{0} {1}", IsMeasloggerChannel = true, Order = 49)]
    [ABCRPropertyAttributeSerialize("COMPARATOR", "FUKO", "False")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual bool FUKO
    {
        get
        {
            return kf;
        }
        set
        {
            kf = value;
        }
    }

    /// <summary>
    /// Read-only fieldbus setting; unlike most properties here it carries no logger channel flag
    /// and no order.
    /// </summary>
    [Category("FIELDBUS")]
    [Description("23.1\tFELD - Which Fieldbus is implemented on the NETX circuit board")]
    [ABCRPropertyAttributeCommunication("FELD{0}", IsReadOnly = true)]
    [ABCRPropertyAttributeSerialize("FIELDBUS", "FELD", "0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual int FELD
    {
        get
        {
            return kg;
        }
        set
        {
            kg = value;
        }
    }

    /// <summary>
    /// The six job sheet strings below default to empty and appear, in a fixed order, only in the
    /// ORDERSHEET section.
    /// </summary>
    [Category("JOBSHEET")]
    [Description("Auftragsblatt: Bauteilebezeichnung")]
    [ABCRPropertyAttributeCommunication("AUBA{0}", IsMeasloggerChannel = true)]
    [ABCRPropertyAttributeSerialize("JOBSHEET", "AUBA", "")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual string AUBA
    {
        get
        {
            return kh;
        }
        set
        {
            kh = value;
        }
    }

    [Category("JOBSHEET")]
    [Description("Auftragsblatt: Charge")]
    [ABCRPropertyAttributeCommunication("AUCH{0}", IsMeasloggerChannel = true)]
    [ABCRPropertyAttributeSerialize("JOBSHEET", "AUCH", "")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual string AUCH
    {
        get
        {
            return ki;
        }
        set
        {
            ki = value;
        }
    }

    [Category("JOBSHEET")]
    [Description("Auftragsblatt: Auftragsnummer")]
    [ABCRPropertyAttributeCommunication("AUNR{0}", IsMeasloggerChannel = true)]
    [ABCRPropertyAttributeSerialize("JOBSHEET", "AUNR", "")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual string AUNR
    {
        get
        {
            return kj;
        }
        set
        {
            kj = value;
        }
    }

    [Category("JOBSHEET")]
    [Description("Auftragsblatt: Seriennummer 1")]
    [ABCRPropertyAttributeCommunication("AUS1{0}", IsMeasloggerChannel = true)]
    [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1", "")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual string AUS1
    {
        get
        {
            return kk;
        }
        set
        {
            kk = value;
        }
    }

    [Category("JOBSHEET")]
    [Description("Auftragsblatt: Seriennummer 2")]
    [ABCRPropertyAttributeCommunication("AUS2{0}", IsMeasloggerChannel = true)]
    [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2", "")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual string AUS2
    {
        get
        {
            return kl;
        }
        set
        {
            kl = value;
        }
    }

    [Category("JOBSHEET")]
    [Description("Auftragsblatt: Werker")]
    [ABCRPropertyAttributeCommunication("AUWE{0}", IsMeasloggerChannel = true)]
    [ABCRPropertyAttributeSerialize("JOBSHEET", "AUWE", "")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual string AUWE
    {
        get
        {
            return km;
        }
        set
        {
            km = value;
        }
    }

    /// <summary>
    /// Temperature text from the device, used in the overview only when the curve has no usable
    /// last Y2 sample.
    /// </summary>
    [Category("MEASMODE")]
    [Description("32.5\tTEMP  Query Temperature")]
    [ABCRPropertyAttributeCommunication("TEMP{0}", IsReadOnly = true, IsMeasloggerChannel = true, Order = 49)]
    [ABCRPropertyAttributeSerialize("MEASMODE", "TEMP", "0.0")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual string TEMP
    {
        get
        {
            return kn;
        }
        set
        {
            kn = value;
        }
    }

    /// <summary>
    /// Reference temperature for compensation, default 20, exchanged with the device and serialized
    /// in TEMPCOMP.
    /// </summary>
    [Category("TEMPCOMP")]
    [Description("7.4\tBETE   Reference Temperature")]
    [ABCRPropertyAttributeCommunication("BETE{0} {1}", Order = 49)]
    [ABCRPropertyAttributeSerialize("TEMPCOMP", "BETE", "20")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual float BETE
    {
        get
        {
            return ko;
        }
        set
        {
            ko = value;
        }
    }

    /// <summary>
    /// Manual temperature, default 20, exchanged with the device and serialized in TEMPCOMP.
    /// </summary>
    [Category("TEMPCOMP")]
    [Description("7.3\tMATE   Manual Temperature if manual temperature detection")]
    [ABCRPropertyAttributeCommunication("MATE{0} {1}", Order = 49)]
    [ABCRPropertyAttributeSerialize("TEMPCOMP", "MATE", "20")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual float MATE
    {
        get
        {
            return kp;
        }
        set
        {
            kp = value;
        }
    }

    /// <summary>
    /// Temperature compensation switch, default off. It adds the temperature overview row, the
    /// temperature column, the second graph marker and the temperature unit on each curve row.
    /// </summary>
    [Category("TEMPCOMP")]
    [Description("7.1\tTEKO   Temperature compensation:   on or off")]
    [ABCRPropertyAttributeCommunication("TEKO{0} {1}", Order = 49)]
    [ABCRPropertyAttributeSerialize("TEMPCOMP", "TEKO", "False")]
    [ABCRPropertyAttributeMeasDataAcquisitionDepth]
    [ABCRPropertyAttributeMeasDataYChannelRelation]
    public virtual bool TEKO
    {
        get
        {
            return kq;
        }
        set
        {
            kq = value;
        }
    }
}
