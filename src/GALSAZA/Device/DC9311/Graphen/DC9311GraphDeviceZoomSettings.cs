/*
 * Presents graph zoom settings that switch between application-stored values and device parameters
 * according to the current zoom mode. The getters read axis limits from the device object only in
 * GraphParameters mode and from the wrapped application settings otherwise. Each setter always
 * stores into the application settings first, then writes the device parameter only in
 * GraphParameters mode and only when the float value differs. UpdateModel swaps in a new device
 * object and raises change notifications so that bound views reread every limit.
 */
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;

namespace GALSAZA.Device.DC9311.Graphen
{
    public class DC9311GraphDeviceZoomSettings: CBCPGraphSettingsGraphZoom
    {
        /// <summary>
        /// Replaced by UpdateModel, so getters in GraphParameters mode always read from the most
        /// recently supplied device object.
        /// </summary>
        private CBCPDataObject _deviceModel;
        private readonly CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;

        /// <summary>
        /// The device argument is cast with as, so anything that is not a CBCPDataObject leaves the
        /// field null and later device reads or writes throw.
        /// </summary>
        public DC9311GraphDeviceZoomSettings(object deviceModel, CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
        {
            IsDeviceZoomModel = true;
            _deviceModel = deviceModel as CBCPDataObject;
            _appSettingsGraphSettingsGraphZoom = appSettingsGraphSettingsGraphZoom;
        }

        /// <summary>
        /// The notifications are needed because the getters derive their values from the device
        /// object, so swapping it changes what they return without any setter running.
        /// </summary>
        public void UpdateModel(CBCPDataObject devPara)
        {
            _deviceModel = devPara;
            NotifyPropertyChanged("ZoomMode");
            NotifyPropertyChanged("XMin");
            NotifyPropertyChanged("XMax");
            NotifyPropertyChanged("Y1Min");
            NotifyPropertyChanged("Y1Max");
            NotifyPropertyChanged("Y2Min");
            NotifyPropertyChanged("Y2Max");
        }

        /// <summary>
        /// Autoscale and GraphParameters also write the "ASKA" flag on the device, true and false
        /// respectively; any other value is stored as CustomZoom and leaves the device flag
        /// untouched.
        /// </summary>
        public override EBCPGraphZoomMode ZoomMode {
            set
            {
                if (value == EBCPGraphZoomMode.Autoscale)
                {
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.Autoscale;
                    _deviceModel.SetValue("ASKA",true);
                }
                else if (value == EBCPGraphZoomMode.GraphParameters)
                {
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.GraphParameters;
                    _deviceModel.SetValue("ASKA",false);
                }
                else
                {
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.CustomZoom;
                }
                NotifyPropertyChanged("ZoomMode");
            }
            // Zoom mode lives only in the application settings, so every axis getter and setter
            // branches on that stored mode.
            get => _appSettingsGraphSettingsGraphZoom.ZoomMode;
        }

        public override double XMin
        {
            get => ZoomMode != EBCPGraphZoomMode.GraphParameters
                ? _appSettingsGraphSettingsGraphZoom.XMin
                : _deviceModel.GetValue<float>("MSKA_Y1_Xmin");
            set
            {
                // Storing in the application settings before the mode check keeps the value
                // available if the mode later leaves GraphParameters.
                _appSettingsGraphSettingsGraphZoom.XMin = value;
                if (ZoomMode != EBCPGraphZoomMode.GraphParameters) return;
                var key = "MSKA_Y1_Xmin";
                if (IsUdateRequired(value, key))
                {
                    _deviceModel.SetValue(key, (float) value);
                }
            }
        }

        public override double XMax
        {
            get => ZoomMode != EBCPGraphZoomMode.GraphParameters
                ? _appSettingsGraphSettingsGraphZoom.XMax
                : _deviceModel.GetValue<float>("MSKA_Y1_Xmax");
            set
            {
                _appSettingsGraphSettingsGraphZoom.XMax = value;
                if (ZoomMode != EBCPGraphZoomMode.GraphParameters) return;
                var key = "MSKA_Y1_Xmax";
                if (IsUdateRequired(value, key))
                {
                    _deviceModel.SetValue(key, (float) value);
                }
            }
        }

        public override double Y1Min {
            get =>  ZoomMode != EBCPGraphZoomMode.GraphParameters
                ? _appSettingsGraphSettingsGraphZoom.Y1Min
                : _deviceModel.GetValue<float>("MSKA_Y1_Ymin");
            set
            {
                _appSettingsGraphSettingsGraphZoom.Y1Min = value;
                if (ZoomMode != EBCPGraphZoomMode.GraphParameters) return;
                var key = "MSKA_Y1_Ymin";
                if (IsUdateRequired(value, key))
                {
                    _deviceModel.SetValue(key, (float) value);
                }
            }
        }

        public override double Y1Max {
            get => ZoomMode != EBCPGraphZoomMode.GraphParameters
                ? _appSettingsGraphSettingsGraphZoom.Y1Max
                : _deviceModel.GetValue<float>("MSKA_Y1_Ymax");
            set
            {
                _appSettingsGraphSettingsGraphZoom.Y1Max = value;
                if (ZoomMode != EBCPGraphZoomMode.GraphParameters) return;
                var key = "MSKA_Y1_Ymax";
                if (IsUdateRequired(value, key))
                {
                    _deviceModel.SetValue(key, (float) value);
                }
            }
        }

        public override double Y2Min
        {
            get => ZoomMode != EBCPGraphZoomMode.GraphParameters
                ? _appSettingsGraphSettingsGraphZoom.Y2Min
                : _deviceModel.GetValue<float>("MSKA_Y1_Ymin");
            set
            {
                _appSettingsGraphSettingsGraphZoom.Y2Min = value;
                // Besides GraphParameters mode, this write also requires Y2Enabled; otherwise only
                // the application settings value changes.
                if (ZoomMode != EBCPGraphZoomMode.GraphParameters || !Y2Enabled) return;
                var key = "MSKA_Y1_Ymin";
                if (IsUdateRequired(value, key))
                {
                    _deviceModel.SetValue(key, (float) value);
                }
            }
        }

        public override double Y2Max {
            get =>  ZoomMode != EBCPGraphZoomMode.GraphParameters
                ? _appSettingsGraphSettingsGraphZoom.Y2Max
                : _deviceModel.GetValue<float>("MSKA_Y1_Ymax");
            set
            {
                _appSettingsGraphSettingsGraphZoom.Y2Max = value;
                // Same gating as the Y2 minimum: no device write unless in GraphParameters mode
                // with Y2Enabled set.
                if (ZoomMode != EBCPGraphZoomMode.GraphParameters || !Y2Enabled) return;
                var key = "MSKA_Y1_Ymax";
                if (IsUdateRequired(value, key))
                {
                    _deviceModel.SetValue(key, (float) value);
                }
            }
        }

        /// <summary>
        /// Compares at float precision, since the device stores floats; for example, a new value of
        /// 1.0000000001 casts to 1f, equals a stored 1f, and so causes no write.
        /// </summary>
        private bool IsUdateRequired(double newValue, string propName)
        {
            var setVal = _deviceModel.GetValue<float>(propName);
            var newValFlt = (float) newValue;
            return setVal != newValFlt;
        }
    }
}
