/*
 * Wraps a shared zoom settings object for the measurement context and reports a stored Dynamic
 * mode as Auto. Each limit getter returns the shared value unless the reported mode is Dynamic, in
 * which case it reads the device object's XMin, XMax, YMin or YMax; Y1 and Y2 use the same Y keys.
 * Setters write only the shared settings, and only when the value differs, without raising
 * notifications. UpdateModel swaps the device object, then ForceZoom raises change notifications
 * so listeners re-read.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;

namespace GALSAZA.Device.DC2311.Graphen;

/// <summary>
/// Calculation based on measurement
/// </summary>
/// <seealso cref="MeldaTra.Parameters.Contracts.Graph.CBCPGraphSettingsGraphZoom" />
public class DC2311GraphMeasurementZoomSettings: CBCPGraphSettingsGraphZoom
{
    private CBCPDataObject _deviceModel;
    private CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;

    #region Constructor

    public DC2311GraphMeasurementZoomSettings(object deviceModel, CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
    {
        // Null when the argument is not a CBCPDataObject; device reads then throw
        // NullReferenceException.
        _deviceModel = deviceModel as CBCPDataObject;
        _appSettingsGraphSettingsGraphZoom = appSettingsGraphSettingsGraphZoom;
    }

    public void UpdateModel(CBCPDataObject devPara)
    {
        _deviceModel = devPara;
        // Called after the swap so notified listeners read from the new device object.
        ForceZoom();
    }
        
    private void ForceZoom()
    {
        // ZoomMode is not announced in Manual; the six limits are announced in every mode.
        if (ZoomMode != EBCPGraphZoomMode.Manual)
        {
            NotifyPropertyChanged("ZoomMode");
        }

        NotifyPropertyChanged("XMin");
        NotifyPropertyChanged("XMax");
        NotifyPropertyChanged("Y1Min");
        NotifyPropertyChanged("Y1Max");
        NotifyPropertyChanged("Y2Min");
        NotifyPropertyChanged("Y2Max");
    }
    #endregion

    /// <summary>
    /// No dynamic allowed. 
    /// </summary>
    /// <value>
    /// The zoom mode.
    /// </value>
    public override EBCPGraphZoomMode ZoomMode
    {
        get
        {
            // A Dynamic value in the shared settings, which the setter below accepts unchanged, is
            // reported here as Auto; other modes pass through.
            if (_appSettingsGraphSettingsGraphZoom.ZoomMode == EBCPGraphZoomMode.Dynamic)
            {
                return EBCPGraphZoomMode.Auto;
            }

            return _appSettingsGraphSettingsGraphZoom.ZoomMode;
        }
        set
        {
            // Writes through only on change, so the shared settings are not touched when the same
            // mode is set again. Unlike the device wrapper, this setter stores Dynamic as given
            // and raises no notification.
            if (_appSettingsGraphSettingsGraphZoom.ZoomMode != value)
            {
                _appSettingsGraphSettingsGraphZoom.ZoomMode = value;
            }
        }
    }

    public override double XMin
    {
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.XMin;
            }

            // The device value is a float, widened to double on return.
            return _deviceModel.GetValue<float>("XMin");
        }
        set
        {
            // Exact double comparison, so any difference, however small, is stored; the same
            // pattern holds for the other five limits.
            if (_appSettingsGraphSettingsGraphZoom.XMin != value)
            {
                _appSettingsGraphSettingsGraphZoom.XMin = value;
            }
        }
    }

    public override double XMax
    {
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.XMax;
            }

            return _deviceModel.GetValue<float>("XMax");
        }
        set
        {
            if (_appSettingsGraphSettingsGraphZoom.XMax != value)
            {
                _appSettingsGraphSettingsGraphZoom.XMax = value;
            }
        }
    }

    public override double Y1Min
    {
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.Y1Min;
            }

            return _deviceModel.GetValue<float>("YMin");
        }
        set
        {
            if (_appSettingsGraphSettingsGraphZoom.Y1Min != value)
            {
                _appSettingsGraphSettingsGraphZoom.Y1Min = value;
            }
        }
    }

    public override double Y1Max
    {
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.Y1Max;
            }

            return _deviceModel.GetValue<float>("YMax");
        }
        set
        {
            if (_appSettingsGraphSettingsGraphZoom.Y1Max != value)
            {
                _appSettingsGraphSettingsGraphZoom.Y1Max = value;
            }
        }
    }

    public override double Y2Min
    {
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.Y2Min;
            }

            return _deviceModel.GetValue<float>("YMin");
        }
        set
        {
            if (_appSettingsGraphSettingsGraphZoom.Y2Min != value)
            {
                _appSettingsGraphSettingsGraphZoom.Y2Min = value;
            }
        }
    }

    public override double Y2Max
    {
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.Y2Max;
            }

            return _deviceModel.GetValue<float>("YMax");
        }
        set
        {
            if (_appSettingsGraphSettingsGraphZoom.Y2Max != value)
            {
                _appSettingsGraphSettingsGraphZoom.Y2Max = value;
            }
        }
    }
}
