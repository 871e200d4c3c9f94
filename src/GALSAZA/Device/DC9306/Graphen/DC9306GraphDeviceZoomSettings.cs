/*
 * Zoom settings for the device context that read and write the X and Y1 limits straight through to
 * a wrapped application zoom object. The ZoomMode getter always reports Automatic, while the
 * setter stores either Automatic or Manuel in the wrapped object. UpdateModel swaps the stored
 * device data and raises change notifications so bound views re-read the values.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using PostSharp.Aspects;

namespace GALSAZA.Device.DC9306.Graphen
{
    public class DC9306GraphDeviceZoomSettings : CBCPGraphSettingsGraphZoom
    {
        #region private fields

        /// <summary>
        /// Device data from the constructor or UpdateModel; null when the supplied object is not a
        /// CBCPDataObject.
        /// </summary>
        private CBCPDataObject _deviceModel;
        private CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;

        #endregion private fields

        public DC9306GraphDeviceZoomSettings(object deviceModel, CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
        {
            // Set for every instance of this class, marking it as the device zoom variant.
            IsDeviceZoomModel = true;
            _deviceModel = deviceModel as CBCPDataObject;
            _appSettingsGraphSettingsGraphZoom = appSettingsGraphSettingsGraphZoom;
        }

        /// <summary>
        ///     Aktualisierung des Datenmodels
        /// </summary>
        /// <param name="devPara"></param>
        public void UpdateModel(CBCPDataObject devPara)
        {
            // Notifications below are raised even when the same model is passed again.
            _deviceModel = devPara;
            NotifyPropertyChanged("ZoomMode");
            NotifyPropertyChanged("XMin");
            NotifyPropertyChanged("XMax");
            NotifyPropertyChanged("YMin");
            NotifyPropertyChanged("YMax");
        }

        public override EBCPGraphZoomMode ZoomMode
        {
            // Always Automatic, whatever the setter stored in the wrapped settings.
            get { return EBCPGraphZoomMode.Automatic; }

            set
            {
                // Any mode other than Automatic is stored as Manuel.
                if (value == EBCPGraphZoomMode.Automatic)
                {
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.Automatic;
                }
                else
                {
                    _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.Manuel;
                }
            }
        }

        public override double XMin
        {
            get
            {
                // Limits come only from the wrapped application settings, not from the device
                // model.
                return _appSettingsGraphSettingsGraphZoom.XMin;
            }
            set
            {
                _appSettingsGraphSettingsGraphZoom.XMin = value;
            }
        }

        public override double XMax
        {
            get { return _appSettingsGraphSettingsGraphZoom.XMax; }
            set
            {
                _appSettingsGraphSettingsGraphZoom.XMax = value;
            }
        }

        public override double Y1Min
        {
            get { return _appSettingsGraphSettingsGraphZoom.Y1Min; }

            set
            {
                _appSettingsGraphSettingsGraphZoom.Y1Min = value;
            }
        }

        public override double Y1Max
        {
            get { return _appSettingsGraphSettingsGraphZoom.Y1Max; }

            set
            {
                _appSettingsGraphSettingsGraphZoom.Y1Max = value;
            }
        }

        /// <summary>
        ///     Prüft ob ein erneutes Zoomen notwendig ist
        /// </summary>
        /// <param name="newValue">Neuer Wert der eingestellt werden soll</param>
        /// <param name="propName">Eigenschaftsname in Bezug auf die hier verglichen werden soll</param>
        /// <returns></returns>
        private bool IsUdateRequired(double newValue, string propName)
        {
            // Compares at float precision: newValue 1.00000001 casts to 1f, so against a stored 1f
            // no update is reported.
            var val = _deviceModel.GetValue<float>(propName);
            var coas = (float)newValue;
            if (val != coas) return true;
            return false;
        }
    }
}
