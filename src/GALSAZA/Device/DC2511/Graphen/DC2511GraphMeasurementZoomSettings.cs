using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Meas.Parameter.MeasMode;

namespace GALSAZA.Device.DC2511.Graphen
{
    #region Class Definition
    /// <summary>
    /// Zoom settings for the measurement graph: limits are the saved application settings (a 2511
    /// record holds no mask area parameters), and writes go only to them.
    /// </summary>
    public class DC2511GraphMeasurementZoomSettings : CBCPGraphSettingsGraphZoom
    {
        #region Fields

        private CBCPDataObject _deviceModel;
        private CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;

        #endregion Fields

        #region Constructor / Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DC2511GraphMeasurementZoomSettings" /> class.
        /// </summary>
        /// <param name="deviceModel">The device model.</param>
        /// <param name="appSettingsGraphSettingsGraphZoom">The application settings graph settings graph zoom.</param>
        public DC2511GraphMeasurementZoomSettings(object deviceModel, CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
        {
            // Device data that is not a CBCPDataObject leaves the model null.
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
            // Later limit reads use the new model.
            this._deviceModel = devPara;
            this.ForceZoom();
        }


        /// <summary>
        /// Forces the zoom.
        /// </summary>
        private void ForceZoom()
        {
            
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
                // Always FitToGraphContent, so the limit getters always return the saved settings
                // and never ask the record for mask area values.
                return EBCPGraphZoomMode.FitToGraphContent;
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                // The assigned value is ignored; the saved settings are only ever pushed to
                // FitToGraphContent, and only when they differ.
                if(this._appSettingsGraphSettingsGraphZoom.ZoomMode != EBCPGraphZoomMode.FitToGraphContent)
                   this._appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.FitToGraphContent;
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
                if (this.ZoomMode != EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.XMin;

                // The mask area key is resolved from the property expression; the stored float is
                // widened to double.
                string propName = DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Xmin); 
                return this._deviceModel.GetValue<float>(propName);
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                // Only the saved settings change.
                if (this._appSettingsGraphSettingsGraphZoom.XMin != value)
                    this._appSettingsGraphSettingsGraphZoom.XMin = value;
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
                if (this.ZoomMode != EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.XMax;

                string propName = DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Xmax); 
                return this._deviceModel.GetValue<float>(propName);
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                if (this._appSettingsGraphSettingsGraphZoom.XMax != value)
                    this._appSettingsGraphSettingsGraphZoom.XMax = value;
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
                if (this.ZoomMode != EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.Y1Min;

                return this._deviceModel.GetValue<float>(DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymin));
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                if (this._appSettingsGraphSettingsGraphZoom.Y1Min != value)
                    this._appSettingsGraphSettingsGraphZoom.Y1Min = value;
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
                if (this.ZoomMode != EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.Y1Max;

                return this._deviceModel.GetValue<float>(DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymax));
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                if (this._appSettingsGraphSettingsGraphZoom.Y1Max != value)
                    this._appSettingsGraphSettingsGraphZoom.Y1Max = value;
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
                if (this.ZoomMode != EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.Y2Min;

                // Y2 uses the same Ymin and Ymax mask keys as Y1.
                return this._deviceModel.GetValue<float>(DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymin));
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                if (this._appSettingsGraphSettingsGraphZoom.Y2Min != value)
                    this._appSettingsGraphSettingsGraphZoom.Y2Min = value;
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
                if (this.ZoomMode != EBCPGraphZoomMode.GivenValues)
                    return this._appSettingsGraphSettingsGraphZoom.Y2Max;

                return this._deviceModel.GetValue<float>(DC2511MeasAppSettings.GetKeyValueFor<CBCPMeasStateModelMskAreaTime>(x => x.MSKA_Ymax));
            }
            set
            {
                #region CodeContracts
                #endregion CodeContracts
                if (this._appSettingsGraphSettingsGraphZoom.Y2Max != value)
                    this._appSettingsGraphSettingsGraphZoom.Y2Max = value;
            }
        }

        #endregion Properties
    }
    #endregion Class Definition
}
