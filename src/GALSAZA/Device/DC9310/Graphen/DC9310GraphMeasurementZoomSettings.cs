/*
 * Shows the zoom of a measurement graph. The axis limits come from the measurement's float
 * parameters only in Fixed mode and from the application zoom settings in every other mode. The
 * getters resolve this through GetValue, which checks ZoomMode on each read. The setters write
 * only to the application settings, so the measurement data is never changed. UpdateModel replaces
 * the measurement object and raises change notifications for every axis value.
 */
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;

namespace GALSAZA.Device.DC9310.Graphen
{
    /// <summary>
    /// Zoom view for the measurement graph: in Fixed mode the getters read the manual scaling
    /// MSKA_Y1_* of the measurement, in every other mode the application zoom settings. Setters
    /// write the application settings only. Y2 always follows the application settings.
    /// </summary>
    public class DC9310GraphMeasurementZoomSettings : CBCPGraphSettingsGraphZoom
    {
        #region Felder

        /// <summary>
        /// Measurement object that supplies the fixed scaling. When it is null, every getter
        /// returns the application value.
        /// </summary>
        private CBCPDataObject _deviceModel;

        // Grundlage
        private CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;

        #endregion

        #region Konstruktoren

        public DC9310GraphMeasurementZoomSettings(object deviceModel, CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
        {
            // A deviceModel that is not a CBCPDataObject becomes null here, which makes the zoom
            // follow the application settings only.
            _deviceModel = deviceModel as CBCPDataObject;
            _appSettingsGraphSettingsGraphZoom = appSettingsGraphSettingsGraphZoom;
        }
        #endregion

        #region Methoden

        public void UpdateModel(CBCPDataObject devPara)
        {
            _deviceModel = devPara;

            // Notifications are raised after the swap so that bound views read the limits from the
            // new measurement.
            NotifyPropertyChanged(nameof(ZoomMode));

            NotifyPropertyChanged(nameof(XMin));
            NotifyPropertyChanged(nameof(XMax));

            NotifyPropertyChanged(nameof(Y1Min));
            NotifyPropertyChanged(nameof(Y1Max));

            NotifyPropertyChanged(nameof(Y2Min));
            NotifyPropertyChanged(nameof(Y2Max));
        }

        private double GetValue(string propName, double appValue)
        {
            // Only Fixed reads from the measurement. Automatic, Range and any other mode return
            // the application value, unlike the device variant, where only Automatic falls back.
            if (ZoomMode != EBCPGraphZoomMode.Fixed || _deviceModel == null)
                return appValue;
            return _deviceModel.GetValue<float>(propName);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Modus, nach dem der Graph anzuzeigen ist.
        /// </summary>
        public override EBCPGraphZoomMode ZoomMode
        {
            get { return _appSettingsGraphSettingsGraphZoom.ZoomMode; }
            set
            {
                // The application settings are only written when the mode actually changes.
                if (_appSettingsGraphSettingsGraphZoom.ZoomMode != value)
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = value;
            }
        }

        public override double XMin
        {
            get { return GetValue("MSKA_Y1_Xmin", _appSettingsGraphSettingsGraphZoom.XMin); }
            // In Fixed mode, setting XMin to 5 stores 5 in the application settings, but the
            // getter still returns MSKA_Y1_Xmin from the measurement.
            set { _appSettingsGraphSettingsGraphZoom.XMin = value; }
        }

        public override double XMax
        {
            get { return GetValue("MSKA_Y1_Xmax", _appSettingsGraphSettingsGraphZoom.XMax); }
            set { _appSettingsGraphSettingsGraphZoom.XMax = value; }
        }

        public override double Y1Min
        {
            get { return GetValue("MSKA_Y1_Ymin", _appSettingsGraphSettingsGraphZoom.Y1Min); }
            set { _appSettingsGraphSettingsGraphZoom.Y1Min = value; }
        }

        public override double Y1Max
        {
            get { return GetValue("MSKA_Y1_Ymax", _appSettingsGraphSettingsGraphZoom.Y1Max); }
            set { _appSettingsGraphSettingsGraphZoom.Y1Max = value; }
        }

        public override double Y2Min
        {
            // Y2 has no measurement-side value and always reads and writes the application
            // settings.
            get { return _appSettingsGraphSettingsGraphZoom.Y2Min; }
            set { _appSettingsGraphSettingsGraphZoom.Y2Min = value; }
        }

        public override double Y2Max
        {
            get { return _appSettingsGraphSettingsGraphZoom.Y2Max; }
            set { _appSettingsGraphSettingsGraphZoom.Y2Max = value; }
        }
        #endregion
    }
}
