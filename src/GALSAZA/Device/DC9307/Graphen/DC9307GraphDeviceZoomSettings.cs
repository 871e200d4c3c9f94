/*
 * Presents a device's zoom settings as graph zoom settings by reading and writing named parameters
 * of a CBCPDataObject, with a second zoom settings object as fallback and mirror. ZoomMode comes
 * only from the boolean "ASKA" parameter: true gives Automatic and false gives Fixed. In Automatic
 * mode every axis limit is read from the wrapped settings; in any other mode it comes from float
 * "MSKA_..." parameters. Each limit setter first stores the value in the wrapped settings. Outside
 * Automatic it then writes the device parameter, but only when the float value differs.
 * UpdateModel swaps the device object and raises change notifications for the mode and all six
 * limits.
 */
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using System;

namespace GALSAZA.Device.DC9307.Graphen
{
    /// <summary>
    /// Graph-Einstellungen für die Anzeige des Zooms gemäß den Geräteparametern.
    /// </summary>
    public class DC9307GraphDeviceZoomSettings : CBCPGraphSettingsGraphZoom
    {
        #region Felder

        /// <summary>
        /// Parameter source for every getter and for every setter outside Automatic. It is set by
        /// the constructor and replaced by UpdateModel.
        /// </summary>
        private CBCPDataObject _deviceModel;

        // Grundlage
        private CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;

        #endregion

        #region Konstruktoren

        public DC9307GraphDeviceZoomSettings(object deviceModel,CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
        {
            IsDeviceZoomModel = true;
            // The as-cast gives null when deviceModel is not a CBCPDataObject, and every property
            // reads through this field.
            _deviceModel = deviceModel as CBCPDataObject;
            // The wrapped settings object is shared, not copied. Every setter here writes through
            // to it, so its holder sees each mode and limit change.
            _appSettingsGraphSettingsGraphZoom = appSettingsGraphSettingsGraphZoom;
        }
        #endregion

        #region Methoden

        /// <summary>
        /// The device object is replaced first, so handlers of the following notifications read the
        /// new parameters. The mode is announced before the limits because the limits' source
        /// depends on it.
        /// </summary>
        public void UpdateModel(CBCPDataObject devPara)
        {
            _deviceModel = devPara;
            NotifyPropertyChanged(nameof(ZoomMode));

            NotifyPropertyChanged(nameof(XMin));
            NotifyPropertyChanged(nameof(XMax));

            NotifyPropertyChanged(nameof(Y1Min));
            NotifyPropertyChanged(nameof(Y1Max));

            NotifyPropertyChanged(nameof(Y2Min));
            NotifyPropertyChanged(nameof(Y2Max));
        }
        #endregion

        #region Properties
        #region Neu
        /// <summary>
        /// Modus, nach dem der Graph anzuzeigen ist.
        /// </summary>
        public override EBCPGraphZoomMode ZoomMode
        {
            // Only Automatic or Fixed can be returned, since the mode is held in the single
            // boolean "ASKA".
            get
            {
                if (_deviceModel.GetValue<bool>("ASKA"))
                    return EBCPGraphZoomMode.Automatic;
                else
                    return EBCPGraphZoomMode.Fixed;
            }
            // The wrapped settings receive the full mode, the device only the boolean. Range, or
            // any value other than Automatic and Fixed, stores Range in the wrapped settings and
            // false in "ASKA". This getter then reports Fixed.
            set
            {
                if (value == EBCPGraphZoomMode.Automatic)
                {
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.Automatic;
                    _deviceModel.SetValue("ASKA", true);
                }
                else
                        if (value == EBCPGraphZoomMode.Fixed)
                {
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.Fixed;
                    _deviceModel.SetValue("ASKA", false);
                }
                else
                {
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.Range;
                    _deviceModel.SetValue("ASKA", false);
                }
                // Raised on every set, even when the value did not change.
                NotifyPropertyChanged(nameof(ZoomMode));
            }
        }
        #endregion

        /// <summary>
        /// Minimalwert der X-Achse
        /// </summary>
        public override double XMin
        {
            get
            {
                // Automatic uses the wrapped settings value. Otherwise the parameter depends on
                // the enabled axes. With Y1Enabled set, with or without Y2, it reads
                // "MSKA_Y1_Xmin". With Y1Enabled off it reads "MSKA_Y2_Xmin", even when Y2Enabled
                // is off too.
                if (ZoomMode == EBCPGraphZoomMode.Automatic)
                    return _appSettingsGraphSettingsGraphZoom.XMin;
                else
                {
                    string mskaParameter;
                    if (Y1Enabled && Y2Enabled)
                        mskaParameter = "MSKA_Y1_Xmin";
                    else
                        if (Y1Enabled)
                        mskaParameter = "MSKA_Y1_Xmin";
                    else
                        mskaParameter = "MSKA_Y2_Xmin";
                    // The float is widened to double on return, so a stored 0.1f comes back as
                    // 0.100000001490116.
                    float mskaXMin = _deviceModel.GetValue<float>(mskaParameter);
                    return mskaXMin;
                }

            }
            set
            {
                // The wrapped settings are updated in every mode, so after a switch to Automatic
                // the getter returns the last value set here.
                _appSettingsGraphSettingsGraphZoom.XMin = value;

                if (ZoomMode == EBCPGraphZoomMode.Automatic)
                    return;

                string mskaParameter;
                string mskaParameter2 = null;
                // With both axes enabled, the value goes to both the Y1 and the Y2 parameter,
                // which keeps the two X ranges equal. The getter reads only the Y1 one.
                if (Y1Enabled && Y2Enabled)
                {
                    mskaParameter = "MSKA_Y1_Xmin";
                    mskaParameter2 = "MSKA_Y2_Xmin";
                }
                else
                        if (Y1Enabled)
                    mskaParameter = "MSKA_Y1_Xmin";
                else
                    mskaParameter = "MSKA_Y2_Xmin";

                // Each parameter is compared and written on its own. With both axes enabled, one
                // may be written while the other is skipped because it already holds the value.
                if (IsUdateRequired(value, mskaParameter))
                {
                    _deviceModel.SetValue(mskaParameter, (float)value);
                }

                if (!string.IsNullOrEmpty(mskaParameter2) && IsUdateRequired(value, mskaParameter2))
                {
                    _deviceModel.SetValue(mskaParameter2, (float)value);
                }
            }
        }

        /// <summary>
        /// Maximalwert der X-Achse
        /// </summary>
        public override double XMax
        {
            get
            {
                // Same mode test and axis selection as XMin, on the "_Xmax" parameters.
                if (ZoomMode == EBCPGraphZoomMode.Automatic)
                    return _appSettingsGraphSettingsGraphZoom.XMax;
                else
                {
                    string mskaParameter;
                    if (Y1Enabled && Y2Enabled)
                        mskaParameter = "MSKA_Y1_Xmax";
                    else
                        if (Y1Enabled)
                        mskaParameter = "MSKA_Y1_Xmax";
                    else
                        mskaParameter = "MSKA_Y2_Xmax";
                    float mskaXMax = _deviceModel.GetValue<float>(mskaParameter);
                    return mskaXMax;
                }

            }
            set
            {
                // Same write path as XMin: the wrapped settings are always written, and the device
                // parameters only outside Automatic and only when the float value differs.
                _appSettingsGraphSettingsGraphZoom.XMax = value;

                if (ZoomMode == EBCPGraphZoomMode.Automatic)
                    return;

                string mskaParameter;
                string mskaParameter2 = null;
                if (Y1Enabled && Y2Enabled)
                {
                    mskaParameter = "MSKA_Y1_Xmax";
                    mskaParameter2 = "MSKA_Y2_Xmax";
                }
                else
                        if (Y1Enabled)
                    mskaParameter = "MSKA_Y1_Xmax";
                else
                    mskaParameter = "MSKA_Y2_Xmax";

                // Compared as floats, so a value that differs from the stored one only beyond
                // float precision leaves the device untouched.
                if (IsUdateRequired(value, mskaParameter))
                {
                    _deviceModel.SetValue(mskaParameter, (float)value);
                }

                if (!string.IsNullOrEmpty(mskaParameter2) && IsUdateRequired(value, mskaParameter2))
                {
                    _deviceModel.SetValue(mskaParameter2, (float)value);
                }
            }
        }

        /// <summary>
        /// Minimalwert der Y-Achse 1
        /// </summary>
        public override double Y1Min
        {
            get
            {
                // Outside Automatic, "MSKA_Y1_Ymin" is read whether or not Y1Enabled is set; only
                // the setter checks that flag.
                if (ZoomMode == EBCPGraphZoomMode.Automatic)
                    return _appSettingsGraphSettingsGraphZoom.Y1Min;
                else
                {
                    float mskaY1Min = _deviceModel.GetValue<float>("MSKA_Y1_Ymin");
                    return mskaY1Min;
                }
            }
            set
            {
                _appSettingsGraphSettingsGraphZoom.Y1Min = value;
                // The device parameter is written only outside Automatic and only while Y1Enabled
                // is set. Otherwise the value lands in the wrapped settings alone.
                if (!(ZoomMode == EBCPGraphZoomMode.Automatic))
                {
                    if (Y1Enabled)
                    {
                        string mskaParameter = "MSKA_Y1_Ymin";
                        if (IsUdateRequired(value, mskaParameter))
                        {
                            _deviceModel.SetValue(mskaParameter, (float)value);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Maximalwert der Y-Achse 1
        /// </summary>
        public override double Y1Max
        {
            get
            {
                // Like Y1Min: the parameter is read outside Automatic regardless of Y1Enabled.
                if (ZoomMode == EBCPGraphZoomMode.Automatic)
                    return _appSettingsGraphSettingsGraphZoom.Y1Max;
                else
                {
                    float mskaY1Max = _deviceModel.GetValue<float>("MSKA_Y1_Ymax");
                    return mskaY1Max;
                }
            }
            set
            {
                _appSettingsGraphSettingsGraphZoom.Y1Max = value;
                // Written to the device only outside Automatic, while Y1Enabled is set, and when
                // the float value differs.
                if (!(ZoomMode == EBCPGraphZoomMode.Automatic))
                {
                    if (Y1Enabled)
                    {
                        string mskaParameter = "MSKA_Y1_Ymax";
                        if (IsUdateRequired(value, mskaParameter))
                        {
                            _deviceModel.SetValue(mskaParameter, (float)value);
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Minimalwert der Y-Achse 2
        /// </summary>
        public override double Y2Min
        {
            get
            {
                // Outside Automatic, "MSKA_Y2_Ymin" is read whether or not Y2Enabled is set.
                if (ZoomMode == EBCPGraphZoomMode.Automatic)
                    return _appSettingsGraphSettingsGraphZoom.Y2Min;
                else
                {
                    float mskaY2Min = _deviceModel.GetValue<float>("MSKA_Y2_Ymin");
                    return mskaY2Min;
                }
            }
            set
            {
                _appSettingsGraphSettingsGraphZoom.Y2Min = value;
                // Here the Y2Enabled flag, not Y1Enabled, decides whether the device parameter is
                // written.
                if (!(ZoomMode == EBCPGraphZoomMode.Automatic))
                {
                    if (Y2Enabled)
                    {
                        string mskaParameter = "MSKA_Y2_Ymin";
                        if (IsUdateRequired(value, mskaParameter))
                        {
                            _deviceModel.SetValue(mskaParameter, (float)value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maximalwert der Y-Achse 2
        /// </summary>
        public override double Y2Max
        {
            get
            {
                // Reads "MSKA_Y2_Ymax" outside Automatic, independent of Y2Enabled.
                if (ZoomMode == EBCPGraphZoomMode.Automatic)
                    return _appSettingsGraphSettingsGraphZoom.Y2Max;
                else
                {
                    float mskaY2Max = _deviceModel.GetValue<float>("MSKA_Y2_Ymax");
                    return mskaY2Max;
                }
            }
            set
            {
                _appSettingsGraphSettingsGraphZoom.Y2Max = value;
                // Written to the device only outside Automatic, while Y2Enabled is set, and when
                // the float value differs.
                if (!(ZoomMode == EBCPGraphZoomMode.Automatic))
                {
                    if (Y2Enabled)
                    {
                        string mskaParameter = "MSKA_Y2_Ymax";
                        if (IsUdateRequired(value, mskaParameter))
                        {
                            _deviceModel.SetValue(mskaParameter, (float)value);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Both sides are cast to float before comparing, so values that differ only beyond float
        /// precision count as equal. For example, 1.0 and 1.00000001 both become 1.0f, and no write
        /// happens. A stored NaN never equals anything, so it is always overwritten.
        /// </summary>
        private bool IsUdateRequired(double newValue, string propName)
        {
            float old = _deviceModel.GetValue<float>(propName);
            float newV = (float)newValue;
            if (old != newV)
                return true;
            else
                return false;
        }
        #endregion
    }
}
