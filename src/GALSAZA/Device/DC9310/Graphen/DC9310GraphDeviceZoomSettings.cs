/*
 * Combines the application zoom settings with a device parameter object, so the graph reads and
 * writes the program's manual scaling on the device while keeping the application settings in
 * step. Every getter goes through GetDeviceValue, which returns the application value when zoom is
 * automatic or no device object is set, and the device's float parameter otherwise. Every setter
 * writes the application settings first and then, through SetDeviceValue, the device parameter,
 * but only when zoom is not automatic. The zoom mode itself comes from the boolean AUSC on the
 * device. UpdateModel swaps the device object and raises change notifications so that bound views
 * read their values again.
 */
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;

namespace GALSAZA.Device.DC9310.Graphen
{
    /// <summary>
    /// Graph-Einstellungen für die Anzeige des Zooms gemäß den Geräteparametern: AUSC
    /// (Autoskalierung) and the manual scaling MSKA_Y1_* of the program. The 9310 has one Y
    /// channel, so Y2 always follows the application settings.
    /// </summary>
    public class DC9310GraphDeviceZoomSettings : CBCPGraphSettingsGraphZoom
    {
        #region Felder

        /// <summary>
        /// Device parameter object, or null. While it is null, every getter falls back to the
        /// application settings and every device write is skipped.
        /// </summary>
        private CBCPDataObject _deviceModel;

        // Grundlage
        private CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;

        #endregion

        #region Konstruktoren

        public DC9310GraphDeviceZoomSettings(object deviceModel, CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
        {
            IsDeviceZoomModel = true;
            // The as cast gives null instead of throwing when deviceModel is not a CBCPDataObject,
            // which puts the instance into application-only mode.
            _deviceModel = deviceModel as CBCPDataObject;
            _appSettingsGraphSettingsGraphZoom = appSettingsGraphSettingsGraphZoom;
        }
        #endregion

        #region Methoden

        public void UpdateModel(CBCPDataObject devPara)
        {
            _deviceModel = devPara;
            // The notifications are raised after the field is replaced so that listeners read from
            // the new object. Y2 is notified as well, even though it only reads application
            // settings.
            NotifyPropertyChanged(nameof(ZoomMode));

            NotifyPropertyChanged(nameof(XMin));
            NotifyPropertyChanged(nameof(XMax));

            NotifyPropertyChanged(nameof(Y1Min));
            NotifyPropertyChanged(nameof(Y1Max));

            NotifyPropertyChanged(nameof(Y2Min));
            NotifyPropertyChanged(nameof(Y2Max));
        }

        private double GetDeviceValue(string propName, double appValue)
        {
            // ZoomMode is evaluated on every call, so each axis read also reads AUSC from the
            // device.
            if (ZoomMode == EBCPGraphZoomMode.Automatic || _deviceModel == null)
                return appValue;
            // The device stores the value as float, and it is widened to double here. For example,
            // a stored 12.3f comes back as roughly 12.300000190734863.
            return _deviceModel.GetValue<float>(propName);
        }

        private void SetDeviceValue(string propName, double value)
        {
            if (ZoomMode == EBCPGraphZoomMode.Automatic || _deviceModel == null)
                return;
            // The comparison is done in float precision, so a double that rounds to the stored
            // float causes no write. For example, setting 10.0000000001 while 10f is stored leaves
            // the device untouched.
            if (_deviceModel.GetValue<float>(propName) != (float)value)
                _deviceModel.SetValue(propName, (float)value);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Modus, nach dem der Graph anzuzeigen ist.
        /// </summary>
        public override EBCPGraphZoomMode ZoomMode
        {
            get
            {
                // Without a device object, the application mode is returned unchanged, and it may
                // be Range.
                if (_deviceModel == null)
                    return _appSettingsGraphSettingsGraphZoom.ZoomMode;
                if (_deviceModel.GetValue<bool>("AUSC"))
                    return EBCPGraphZoomMode.Automatic;
                else
                    return EBCPGraphZoomMode.Fixed;
            }
            set
            {
                // Automatic and Fixed are passed to the application settings as they are, and
                // every other mode is stored there as Range. AUSC only receives true for
                // Automatic. For example, setting Range stores Range in the application and false
                // in AUSC, and the getter then reports Fixed.
                if (value == EBCPGraphZoomMode.Automatic || value == EBCPGraphZoomMode.Fixed)
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = value;
                else
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.Range;
                if (_deviceModel != null)
                    _deviceModel.SetValue("AUSC", value == EBCPGraphZoomMode.Automatic);
                // This notification is raised even when the mode did not change.
                NotifyPropertyChanged(nameof(ZoomMode));
            }
        }

        /// <summary>
        /// Minimalwert der X-Achse
        /// </summary>
        public override double XMin
        {
            get { return GetDeviceValue("MSKA_Y1_Xmin", _appSettingsGraphSettingsGraphZoom.XMin); }
            set
            {
                _appSettingsGraphSettingsGraphZoom.XMin = value;
                // The application value is updated unconditionally, so it keeps the latest value
                // even in automatic mode, where the device write is skipped.
                SetDeviceValue("MSKA_Y1_Xmin", value);
            }
        }

        /// <summary>
        /// Maximalwert der X-Achse
        /// </summary>
        public override double XMax
        {
            get { return GetDeviceValue("MSKA_Y1_Xmax", _appSettingsGraphSettingsGraphZoom.XMax); }
            set
            {
                _appSettingsGraphSettingsGraphZoom.XMax = value;
                SetDeviceValue("MSKA_Y1_Xmax", value);
            }
        }

        /// <summary>
        /// Minimalwert der Y-Achse 1
        /// </summary>
        public override double Y1Min
        {
            get { return GetDeviceValue("MSKA_Y1_Ymin", _appSettingsGraphSettingsGraphZoom.Y1Min); }
            set
            {
                _appSettingsGraphSettingsGraphZoom.Y1Min = value;
                // The device value for Y1 is only written while Y1Enabled is true. The application
                // settings receive the value in every case.
                if (Y1Enabled) SetDeviceValue("MSKA_Y1_Ymin", value);
            }
        }

        /// <summary>
        /// Maximalwert der Y-Achse 1
        /// </summary>
        public override double Y1Max
        {
            get { return GetDeviceValue("MSKA_Y1_Ymax", _appSettingsGraphSettingsGraphZoom.Y1Max); }
            set
            {
                _appSettingsGraphSettingsGraphZoom.Y1Max = value;
                if (Y1Enabled) SetDeviceValue("MSKA_Y1_Ymax", value);
            }
        }

        /// <summary>
        /// Minimalwert der Y-Achse 2
        /// </summary>
        public override double Y2Min
        {
            // Y2 bypasses the device and reads and writes the application settings directly.
            get { return _appSettingsGraphSettingsGraphZoom.Y2Min; }
            set { _appSettingsGraphSettingsGraphZoom.Y2Min = value; }
        }

        /// <summary>
        /// Maximalwert der Y-Achse 2
        /// </summary>
        public override double Y2Max
        {
            get { return _appSettingsGraphSettingsGraphZoom.Y2Max; }
            set { _appSettingsGraphSettingsGraphZoom.Y2Max = value; }
        }
        #endregion
    }
}
