/*
 * Wraps a shared zoom settings object for the device context and decides, per limit, whether to
 * use the stored value or a value kept in the device object. Every limit setter first stores into
 * the shared settings. Only while ZoomMode reads Dynamic do the getters read device values and the
 * setters write them, and a write happens only when the float value differs. Setting ZoomMode
 * never stores Dynamic: Dynamic or Auto becomes Auto, and anything else becomes Manual.
 * UpdateModel swaps the device object and raises change notifications for ZoomMode and all six
 * limits.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using PostSharp.Patterns.Diagnostics;

namespace GALSAZA.Device.DC2311.Graphen;

public class DC2311GraphDeviceZoomSettings : CBCPGraphSettingsGraphZoom
{
    /// <summary>
    /// Null when the constructor argument is not a CBCPDataObject; the first device read or write
    /// then throws NullReferenceException.
    /// </summary>
    private CBCPDataObject _deviceModel;
    /// <summary>
    /// Holds the zoom mode and limits; the wrapper reads and writes through it rather than keeping
    /// values of its own.
    /// </summary>
    private CBCPGraphSettingsGraphZoom _appSettingsGraphSettingsGraphZoom;

    #region Constructor
    public DC2311GraphDeviceZoomSettings(object deviceModel, CBCPGraphSettingsGraphZoom appSettingsGraphSettingsGraphZoom)
    {
        IsDeviceZoomModel = true;
        _deviceModel = deviceModel as CBCPDataObject;
        _appSettingsGraphSettingsGraphZoom = appSettingsGraphSettingsGraphZoom;
    }

    public void UpdateModel(CBCPDataObject devPara)
    {
        _deviceModel = devPara;

        // Raised after the swap so each listener re-reads ZoomMode and the limits from the new
        // device object.
        NotifyPropertyChanged("ZoomMode");
        NotifyPropertyChanged("XMin");
        NotifyPropertyChanged("XMax");
        NotifyPropertyChanged("Y1Min");
        NotifyPropertyChanged("Y1Max");
        NotifyPropertyChanged("Y2Min");
        NotifyPropertyChanged("Y2Max");
    }
    #endregion

    public override EBCPGraphZoomMode ZoomMode
    {
        get { return _appSettingsGraphSettingsGraphZoom.ZoomMode; }
        set
        {
            // dynamisch NICHT ERLAUBT im Contxt Device (NoDynamicAllowed); dann standardmässig Auto
            if (value == EBCPGraphZoomMode.Dynamic || value == EBCPGraphZoomMode.Auto)
            {
                // This branch also writes "ASKA" = true to the device on every such call, even
                // when the mode was already Auto.
                _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.Auto;
                _deviceModel.SetValue("ASKA", true);
            }
            else
            {
                _appSettingsGraphSettingsGraphZoom.ZoomMode = EBCPGraphZoomMode.Manual;
            }
            // Raised on every set, changed or not; DC2311GraphDeviceSettings forwards it to the
            // secondary zoom when this is the main zoom.
            NotifyPropertyChanged("ZoomMode");
        }
    }

    public override double XMin
    {
        get
        {
            // With the shared mode Dynamic and the device MSKA_Y1_Xmin at 12.5f, the getter
            // returns 12.5 widened to double.
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.XMin;
            }

            string msgType = "MSKA_Y1_Xmin";
            return _deviceModel.GetValue<float>(msgType);

        }
        set
        {
            // Stored in the shared settings first, whatever the mode, so the value is kept after a
            // switch away from Dynamic.
            _appSettingsGraphSettingsGraphZoom.XMin = value;
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return;
            }

            string msgType = "MSKA_Y1_Xmin";
            // Skips the device write when the float-rounded value equals the one already there.
            if (IsUdateRequired(value, msgType))
            {
                _deviceModel.SetValue(msgType, (float)value);
            }
        }
    }

    public override double XMax
    {
        [Log(AttributeExclude = true)]
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.XMax;
            }

            string msgType = "MSKA_Y1_Xmax";
            return _deviceModel.GetValue<float>(msgType);

        }
        set
        {
            _appSettingsGraphSettingsGraphZoom.XMax = value;
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return;
            }
            string msgType = "MSKA_Y1_Xmax";
            if (IsUdateRequired(value, msgType))
            {
                _deviceModel.SetValue(msgType, (float)value);
            }
        }
    }

    public override double Y1Min
    {
        [Log(AttributeExclude = true)]
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.Y1Min;
            }

            return _deviceModel.GetValue<float>("MSKA_Y1_Ymin");

        }
        set
        {
            _appSettingsGraphSettingsGraphZoom.Y1Min = value;
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return;
            }
            string msgType = "MSKA_Y1_Ymin";

            if (IsUdateRequired(value, msgType))
            {
                _deviceModel.SetValue(msgType, (float)value);
            }
        }
    }

    public override double Y1Max
    {
        [Log(AttributeExclude = true)]
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.Y1Max;
            }

            return _deviceModel.GetValue<float>("MSKA_Y1_Ymax");

        }
        set
        {
            _appSettingsGraphSettingsGraphZoom.Y1Max = value;
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return;
            }
            string msgType = "MSKA_Y1_Ymax";
            if (IsUdateRequired(value, msgType))
            {
                _deviceModel.SetValue(msgType, (float)value);
            }
        }
    }

    public override double Y2Min
    {
        [Log(AttributeExclude = true)]
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.Y2Min;
            }

            // Y2Min reads the same device key as Y1Min, so in Dynamic mode both report one value.
            return _deviceModel.GetValue<float>("MSKA_Y1_Ymin");
        }
        set
        {
            _appSettingsGraphSettingsGraphZoom.Y2Min = value;
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return;
            }
            // Y2Enabled, from the base class, gates only the device write; the shared Y2Min has
            // already been stored above.
            if (Y2Enabled)
            {
                string msgType = "MSKA_Y1_Ymin";
                if (IsUdateRequired(value, msgType))
                {
                    _deviceModel.SetValue(msgType, (float)value);
                }
            }
        }
    }
    public override double Y2Max
    {
        [Log(AttributeExclude = true)]
        get
        {
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return _appSettingsGraphSettingsGraphZoom.Y2Max;
            }

            return _deviceModel.GetValue<float>("MSKA_Y1_Ymax");
        }
        set
        {
            _appSettingsGraphSettingsGraphZoom.Y2Max = value;
            if (ZoomMode != EBCPGraphZoomMode.Dynamic)
            {
                return;
            }
            if (Y2Enabled)
            {
                string msgType = "MSKA_Y1_Ymax";
                if (IsUdateRequired(value, msgType))
                {
                    _deviceModel.SetValue(msgType, (float)value);
                }
            }
        }
    }

    #region Private

    /// <summary>
    /// Reads the current device value and compares it with the new double cast to float, so
    /// differences below float precision count as equal. For example, 1.0000000001 casts to 1.0f,
    /// which matches a stored 1.0f, so the method returns false and no write happens.
    /// </summary>
    private bool IsUdateRequired(double newValue, string propName)
    {
        float val_old = _deviceModel.GetValue<float>(propName);
        float val_new = (float)newValue;

        if (val_old != val_new)
        {
            return true;
        }

        return false;
    }
    #endregion
}
