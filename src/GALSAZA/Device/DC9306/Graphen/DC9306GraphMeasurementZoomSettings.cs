/*
 * Zoom settings for measurement contexts that choose the source of the X and Y1 limits by zoom
 * mode. In Manuel mode the limits are read from the device model entries ManualZoomXMin,
 * ManualZoomXMax, ManualZoomYMin and ManualZoomYMax. Otherwise they come from the wrapped
 * application zoom settings, which every limit setter also updates. The Y2 limits and the zoom
 * mode itself always live in the application settings, and UpdateModel swaps the device data and
 * raises notifications so the graph re-reads the limits.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using PostSharp.Aspects;

namespace GALSAZA.Device.DC9306.Graphen
{
    /// <summary>
    ///     Grafikzoomeinstellungen im Moduslauf
    /// </summary>
    public class DC9306GraphMeasurementZoomSettings : CBCPGraphSettingsGraphZoom
    {
        #region private fields

        /// <summary>
        /// Source of manual limits; null when the supplied object is not a CBCPDataObject, so
        /// Manuel mode needs such a model before limits are read or written.
        /// </summary>
        private CBCPDataObject _deviceModel;
        private CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;
        #endregion private fields

        #region ctor

        public DC9306GraphMeasurementZoomSettings(object deviceModel, CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
        {            
            _deviceModel = deviceModel as CBCPDataObject;
            _appSettingsGraphSettingsGraphZoom = appSettingsGraphSettingsGraphZoom;
        }

        #endregion ctor

        /// <summary>
        ///     Aktualisierung des Datenmodels
        /// </summary>
        /// <param name="devPara"></param>
        public void UpdateModel(CBCPDataObject devPara)
        {
            _deviceModel = devPara;
            // Raised even if the model is unchanged, so passing the same object again re-applies
            // the zoom.
            ForceZoom();
        }

        /// <summary>
        ///     Erneuter Zoom der Grafik
        /// </summary>
        private void ForceZoom()
        {
            // Names match this class's properties, including Y1Min and Y1Max, so listeners re-read
            // each limit.
            NotifyPropertyChanged("ZoomMode");
            NotifyPropertyChanged("XMin");
            NotifyPropertyChanged("XMax");
            NotifyPropertyChanged("Y1Min");
            NotifyPropertyChanged("Y1Max");
        }

        public override EBCPGraphZoomMode ZoomMode
        {
            get
            {
                return _appSettingsGraphSettingsGraphZoom.ZoomMode;
            }

            set
            {
                // Writes only on an actual change, so setting the current mode again leaves the
                // application settings untouched.
                if(_appSettingsGraphSettingsGraphZoom.ZoomMode != value)
                {
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = value;
                }
            }
        }

        /// <summary>
        ///     Zoommode Manual: Kapselung von von <see cref="XMin" /> aus dem Gerätemodel
        ///     <para>Zoommode Auto: Kapselung von <see cref="XMin" /> aus der Anwendungssettings</para>
        ///         </summary>
        public override double XMin
        {
            get
            {
                // Any mode except Manuel, Automatic included, uses the application value.
                if (ZoomMode != EBCPGraphZoomMode.Manuel)
                    return _appSettingsGraphSettingsGraphZoom.XMin;

                // Stored as float and widened on read: a value set as 0.1 reads back as about
                // 0.100000001.
                return _deviceModel.GetValue<float>("ManualZoomXMin");
            }

            set
            {
                // The application value is written in every mode, so it also holds the last manual
                // entry; the device model is written only in Manuel mode. Example: in Manuel,
                // setting 12.5 stores 12.5 in both places.
                _appSettingsGraphSettingsGraphZoom.XMin = value;

                if (ZoomMode != EBCPGraphZoomMode.Manuel)
                    return;

                // Narrowed to float before storing in the device model.
                _deviceModel.SetValue("ManualZoomXMin", (float)value);
            }
        }

        /// <summary>
        ///     Zoommode Manual: Kapselung von von <see cref="XMax" /> aus dem Gerätemodel
        ///     <para>Zoommode Auto: Kapselung von <see cref="XMax" /> aus der Anwendungssettings</para>
        ///         </summary>
        public override double XMax
        {
            get
            {
                if (ZoomMode != EBCPGraphZoomMode.Manuel)
                    return _appSettingsGraphSettingsGraphZoom.XMax;

                return _deviceModel.GetValue<float>("ManualZoomXMax");
            }

             set
            {
                _appSettingsGraphSettingsGraphZoom.XMax = value;

                if (ZoomMode != EBCPGraphZoomMode.Manuel)
                    return;

                _deviceModel.SetValue("ManualZoomXMax", (float)value);
            }
        }

        public override double Y1Min
        {
            get
            {
                if (ZoomMode != EBCPGraphZoomMode.Manuel)
                    return _appSettingsGraphSettingsGraphZoom.Y1Min;

                // Y1 maps to the device entries named ManualZoomYMin and ManualZoomYMax, without
                // the 1.
                return _deviceModel.GetValue<float>("ManualZoomYMin");
            }

             set
            {
                _appSettingsGraphSettingsGraphZoom.Y1Min = value;

                if (ZoomMode != EBCPGraphZoomMode.Manuel)
                    return;

                _deviceModel.SetValue("ManualZoomYMin", (float)value);
            }
        }

        public override double Y1Max
        {
            get
            {
                if (ZoomMode != EBCPGraphZoomMode.Manuel)
                    return _appSettingsGraphSettingsGraphZoom.Y1Max;

                return _deviceModel.GetValue<float>("ManualZoomYMax");
            }

             set
            {
                _appSettingsGraphSettingsGraphZoom.Y1Max = value;

                if (ZoomMode != EBCPGraphZoomMode.Manuel)
                    return;

                _deviceModel.SetValue("ManualZoomYMax", (float)value);
            }
        }

        public override double Y2Min
        {
            // Secondary axis limits ignore both the zoom mode and the device model.
            get { return _appSettingsGraphSettingsGraphZoom.Y2Min; }

            set { _appSettingsGraphSettingsGraphZoom.Y2Min = value; }
        }

        public override double Y2Max
        {
            get
            {
                return _appSettingsGraphSettingsGraphZoom.Y2Max; }

            set { _appSettingsGraphSettingsGraphZoom.Y2Max = value; }
        }

        /// <summary>
        ///     Prüft ob ein erneutes Zoomen notwendig ist
        /// </summary>
        /// <param name="newValue">Neuer Wert der eingestellt werden soll</param>
        /// <param name="propName">Eigenschaftsname in Bezug auf die hier verglichen werden soll</param>
        /// <returns></returns>
        private bool IsUdateRequired(double newValue, string propName)
        {
            // Compares at float precision, so values that differ only beyond float resolution
            // count as equal.
            var val = _deviceModel.GetValue<float>(propName);
            var coas = (float)newValue;
            if (val != coas) return true;
            return false;
        }
    }
}
