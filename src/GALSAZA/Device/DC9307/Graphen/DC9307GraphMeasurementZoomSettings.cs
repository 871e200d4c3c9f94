/*
 * Presents measurement zoom settings that are held in a wrapped zoom settings object, using the
 * device data only for display in Fixed mode. ZoomMode is passed straight through to the wrapped
 * settings. Each limit getter returns the wrapped value unless the mode is Fixed; in Fixed mode it
 * reads the matching float "MSKA_..." device parameter. Setters write only to the wrapped settings
 * and never to the device. UpdateModel replaces the device object and, through ForceZoom, raises
 * change notifications for the mode and all six limits.
 */
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;

namespace GALSAZA.Device.DC9307.Graphen
{
    /// <summary>
    /// Unlike DC9307GraphDeviceZoomSettings, the mode is not taken from "ASKA", and both Automatic
    /// and Range show the wrapped values.
    /// </summary>
    public class DC9307GraphMeasurementZoomSettings : CBCPGraphSettingsGraphZoom
    {
        #region Felder

        /// <summary>
        /// Read only by the getters in Fixed mode. The as-cast in the constructor leaves it null
        /// for an object of another type.
        /// </summary>
        private CBCPDataObject _deviceModel;

        // Grundlage
        private CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;

        #endregion

        #region Konstruktoren

        public DC9307GraphMeasurementZoomSettings(object deviceModel, CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
        {
            _deviceModel = deviceModel as CBCPDataObject;
            _appSettingsGraphSettingsGraphZoom = appSettingsGraphSettingsGraphZoom;
        }


        #endregion

        #region Methoden

        /// <summary>
        /// The device object is replaced before ForceZoom, so listeners re-read the limits from the
        /// new parameters.
        /// </summary>
        public void UpdateModel(CBCPDataObject devPara)
        {
            _deviceModel = devPara;
            ForceZoom();
        }

        /// <summary>
        /// Announces the mode before the limits, since the limits' source depends on it. Nothing is
        /// stored.
        /// </summary>
        private void ForceZoom()
        {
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
            get
            {
                return _appSettingsGraphSettingsGraphZoom.ZoomMode;
            }
            set
            {
                // Assigns only when the value differs. No notification is raised by this setter.
                if (_appSettingsGraphSettingsGraphZoom.ZoomMode != value)
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = value;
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
                // Only Fixed reads the device; Automatic, Range and any other mode return the
                // wrapped value. With Y1Enabled set it reads "MSKA_Y1_Xmin". Otherwise it reads
                // "MSKA_Y2_Xmin", even when both axes are off.
                if (ZoomMode != EBCPGraphZoomMode.Fixed)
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
                    float mskaXMin = _deviceModel.GetValue<float>(mskaParameter);
                    return mskaXMin;
                }

            }
            set
            {
                // Writes only to the wrapped settings. In Fixed mode the getter keeps returning
                // the device parameter, so the new value shows only after leaving Fixed.
                if (_appSettingsGraphSettingsGraphZoom.XMin != value)
                    _appSettingsGraphSettingsGraphZoom.XMin = value;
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
                if (ZoomMode != EBCPGraphZoomMode.Fixed)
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
                // Like XMin, the device parameter is never written, so in Fixed mode this value
                // stays hidden.
                if (_appSettingsGraphSettingsGraphZoom.XMax != value)
                    _appSettingsGraphSettingsGraphZoom.XMax = value;
            }
        }

        /// <summary>
        /// Minimalwert der Y-Achse 1
        /// </summary>
        public override double Y1Min
        {
            get
            {
                // In Fixed mode, "MSKA_Y1_Ymin" is read whether or not Y1Enabled is set.
                if (ZoomMode != EBCPGraphZoomMode.Fixed)
                    return _appSettingsGraphSettingsGraphZoom.Y1Min;
                else
                {
                    float mskaY1Min = _deviceModel.GetValue<float>("MSKA_Y1_Ymin");
                    return mskaY1Min;
                }
            }
            set
            {
                // Exact double comparison: any difference, however small, is assigned.
                if (_appSettingsGraphSettingsGraphZoom.Y1Min != value)
                    _appSettingsGraphSettingsGraphZoom.Y1Min = value;
            }
        }

        /// <summary>
        /// Maximalwert der Y-Achse 1
        /// </summary>
        public override double Y1Max
        {
            get
            {
                // In Fixed mode, "MSKA_Y1_Ymax" is read regardless of Y1Enabled.
                if (ZoomMode != EBCPGraphZoomMode.Fixed)
                    return _appSettingsGraphSettingsGraphZoom.Y1Max;
                else
                {
                    float mskaY1Max = _deviceModel.GetValue<float>("MSKA_Y1_Ymax");
                    return mskaY1Max;
                }
            }
            set
            {
                if (_appSettingsGraphSettingsGraphZoom.Y1Max != value)
                    _appSettingsGraphSettingsGraphZoom.Y1Max = value;
            }
        }

        /// <summary>
        /// Minimalwert der Y-Achse 2
        /// </summary>
        public override double Y2Min
        {
            get
            {
                // In Fixed mode, "MSKA_Y2_Ymin" is read regardless of Y2Enabled.
                if (ZoomMode != EBCPGraphZoomMode.Fixed)
                    return _appSettingsGraphSettingsGraphZoom.Y2Min;
                else
                {
                    float mskaY2Min = _deviceModel.GetValue<float>("MSKA_Y2_Ymin");
                    return mskaY2Min;
                }
            }
            set
            {
                if (_appSettingsGraphSettingsGraphZoom.Y2Min != value)
                    _appSettingsGraphSettingsGraphZoom.Y2Min = value;
            }
        }

        /// <summary>
        /// Maximalwert der Y-Achse 2
        /// </summary>
        public override double Y2Max
        {
            get
            {
                // In Fixed mode, "MSKA_Y2_Ymax" is read regardless of Y2Enabled.
                if (ZoomMode != EBCPGraphZoomMode.Fixed)
                    return _appSettingsGraphSettingsGraphZoom.Y2Max;
                else
                {
                    float mskaY2Max = _deviceModel.GetValue<float>("MSKA_Y2_Ymax");
                    return mskaY2Max;
                }
            }
            set
            {
                // Stores only in the wrapped settings; the device value shown in Fixed mode is
                // unaffected.
                if (_appSettingsGraphSettingsGraphZoom.Y2Max != value)
                    _appSettingsGraphSettingsGraphZoom.Y2Max = value;
            }
        }

        #endregion
    }
}
