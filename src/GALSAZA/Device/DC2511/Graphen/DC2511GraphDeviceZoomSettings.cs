/*
 * Zoom limits for the device graph that read from and write to a device data record, while
 * mirroring each written limit into the application zoom settings passed in. ZoomMode reads as
 * NaturalScale, so each limit getter skips its GivenValues branch and returns the record value
 * found through the MSKA_Xmin, MSKA_Xmax, MSKA_Ymin or MSKA_Ymax key. Setters store the value in
 * the application settings first, then write the record only when IsUdateRequired sees a change
 * after float rounding. Setting ZoomMode raises a "ZoomMode" change, which
 * DC2511GraphDeviceSettings turns into a "ZoomModeForce" notice on its secondary zoom when it
 * comes from the main zoom.
 */
using MeldaTra.Utilities.Extemsions;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Meas.Parameter.MeasMode;

namespace GALSAZA.Device.DC2511.Graphen
{
    #region Class Definition
    public class DC2511GraphDeviceZoomSettings : CBCPGraphSettingsGraphZoom
    {
        #region Fields

        /// <summary>
        /// Record the limits are read from and written to; it is null when the constructor receives
        /// an object that is not a CBCPDataObject, until UpdateModel supplies one.
        /// </summary>
        private CBCPDataObject _deviceModel;
        /// <summary>
        /// Application zoom settings that every limit setter updates and that receive the mapped
        /// ZoomMode.
        /// </summary>
        private CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;

        #endregion Fields

        #region Constructor / Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DC2511GraphDeviceZoomSettings" /> class.
        /// </summary>
        /// <param name="deviceModel">The device model.</param>
        /// <param name="appSettingsGraphSettingsGraphZoom">The application settings graph settings graph zoom.</param>
        public DC2511GraphDeviceZoomSettings(object deviceModel, CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
        {
            this.IsDeviceZoomModel = true;
            this._deviceModel = deviceModel as CBCPDataObject;
            this._appSettingsGraphSettingsGraphZoom = appSettingsGraphSettingsGraphZoom;
        }

        #endregion Constructor / Destructor

        #region Methods

        /// <summary>
        /// Updates the model.
        /// </summary>
        /// <param name="devPara">The dev para.</param>
        public void UpdateModel(CBCPDataObject devPara)
        {
            // Later limit reads and writes go to the new record, but no PropertyChanged is raised
            // here for the limits that now read differently.
            this._deviceModel = devPara;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets or sets the zoom mode.
        /// </summary>
        /// <value>
        /// The zoom mode.
        /// </value>
        public override EBCPGraphZoomMode ZoomMode
        {
            get
            {
                // Fixed whatever was last set, so every limit getter's GivenValues test is false
                // and the record values are returned.
                return EBCPGraphZoomMode.NaturalScale;
            }
            // The value set is not kept on this object; it is only mapped onto the application
            // settings, and the getter keeps returning NaturalScale.
            set
            {
                #region CodeContracts
                #endregion CodeContracts

                //Vor und zurücksetzen des Zoomsettings außer Laufzeit
                if (value == EBCPGraphZoomMode.UserSettings)
                {
                    this._appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.UserSettings;
                }
                else
                {
                    // Every value other than UserSettings, for example GivenValues or
                    // NaturalScale, is stored as FitToGraphContent.
                    this._appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.FitToGraphContent;
                }

                // Raised on every set, even when the stored mode is unchanged; for the main zoom
                // this triggers a "ZoomModeForce" notice on the secondary zoom.
                base.NotifyPropertyChanged("ZoomMode");
            }
        }
        /// <summary>
        /// Gets or sets the x minimum.
        /// </summary>
        /// <value>
        /// The x minimum.
        /// </value>
        public override double XMin
        {
            get
            {
                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.XMin;

                // The key for the Xmin mask value is resolved from the
                // CBCPMeasStateModelMskAreaTime member through DC2511MeasAppSettings, and the
                // float read from the record widens to double.
                string propName = DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Xmin);
                return this._deviceModel.GetValue<float>(propName);
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                // Stored before the mode test, so the application settings keep the last value set
                // even when the record is not written.
                this._appSettingsGraphSettingsGraphZoom.XMin = value;

                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return;

                string _propName = DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Xmin);

                // Skips the record write when the stored float already equals the new value after
                // narrowing; e.g. a new value of 2.000000001 narrows to 2.0f, and with 2.0f stored
                // nothing is written.
                if (this.IsUdateRequired(value, _propName))
                    this._deviceModel.SetValue(_propName, (float)value);                
            }
        }
        /// <summary>
        /// Gets or sets the x maximum.
        /// </summary>
        /// <value>
        /// The x maximum.
        /// </value>
        public override double XMax
        {
            get
            {
                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.XMax;

                string propName = DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Xmax);
                return this._deviceModel.GetValue<float>(propName);
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                this._appSettingsGraphSettingsGraphZoom.XMax = value;

                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return;

                string _propName = DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Xmax);

                if (this.IsUdateRequired(value, _propName))
                    this._deviceModel.SetValue(_propName, (float)value);
            }
        }
        /// <summary>
        /// Gets or sets the y1 minimum.
        /// </summary>
        /// <value>
        /// The y1 minimum.
        /// </value>
        public override double Y1Min
        {
            get
            {
                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.Y1Min;

                // Y1 reads the MSKA_Ymin key, the same key Y2Min reads, so both axes share one
                // lower limit in the record.
                return this._deviceModel.GetValue<float>(DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymin));
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                this._appSettingsGraphSettingsGraphZoom.Y1Min = value;

                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return;

                string _propName = DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymin);

                if (this.IsUdateRequired(value, _propName))
                    this._deviceModel.SetValue(_propName, (float)value);
            }
        }
        /// <summary>
        /// Gets or sets the y1 maximum.
        /// </summary>
        /// <value>
        /// The y1 maximum.
        /// </value>
        public override double Y1Max
        {
            get
            {
                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.Y1Max;

                return this._deviceModel.GetValue<float>(DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymax));
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                this._appSettingsGraphSettingsGraphZoom.Y1Max = value;

                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return;

                string _propName = DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymax);

                if (this.IsUdateRequired(value, _propName))
                    this._deviceModel.SetValue(_propName, (float)value);
            }
        }
        /// <summary>
        /// Gets or sets the y2 minimum.
        /// </summary>
        /// <value>
        /// The y2 minimum.
        /// </value>
        public override double Y2Min
        {
            get
            {
                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.Y2Min;

                // Same MSKA_Ymin key as Y1Min, so while Y2 is enabled a write to Y2Min also
                // changes the value Y1Min returns.
                return this._deviceModel.GetValue<float>(DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymin));
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                this._appSettingsGraphSettingsGraphZoom.Y2Min = value;

                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return;

                // With Y2 disabled only the application settings change, so the record keeps the
                // Y1 limits that share these keys.
                if (Y2Enabled)
                {
                    string _propName = DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymin);

                    if (this.IsUdateRequired(value, _propName))
                        this._deviceModel.SetValue(_propName, (float)value);
                }
            }
        }
        /// <summary>
        /// Gets or sets the y2 maximum.
        /// </summary>
        /// <value>
        /// The y2 maximum.
        /// </value>
        public override double Y2Max
        {
            get
            {
                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.Y2Max;

                // Reads MSKA_Ymax, the key Y1Max also uses.
                return this._deviceModel.GetValue<float>(DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymax));
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                this._appSettingsGraphSettingsGraphZoom.Y2Max = value;

                if (this.ZoomMode == EBCPGraphZoomMode.GivenValues)
                    return;

                if (Y2Enabled)
                {
                    string _propName = DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymax);

                    if (this.IsUdateRequired(value, _propName))
                        this._deviceModel.SetValue(_propName, (float)value);
                }
            }
        }

        /// <summary>
        /// Compares in float because the record is read and written as float; a double that narrows
        /// to the stored value, such as 0.1 against a stored 0.1f, returns false and no SetValue
        /// follows.
        /// </summary>
        private bool IsUdateRequired(double newValue, string propName)
        {
            //Laufendes Upadte versäumt eine Aktualisierung des Zooms!
            float xMax = this._deviceModel.GetValue<float>(propName);
            float xMaxNewValue = (float)newValue;
            // Exact float comparison: a NaN value always counts as a change, since NaN never
            // equals itself.
            if (xMax != xMaxNewValue)
            {
                return true;
            }
            return false;
        }

        #endregion Properties
    }
    #endregion Class Definition
}
