using GALSAZA.Device.DC9310.Parameter.DataTyps;

namespace GALSAZA.Device.DC9310.Parameter.Program
{
    /// <summary>
    /// Interface IDC9310UnitModel
    /// </summary>
    public interface IDC9310UnitModel
    {
        #region Properties

        /// <summary>
        /// Gets or sets the SCHA.
        /// </summary>
        /// <value>The SCHA.</value>
        DC9310SwitchPoints SCHA { get; set; }

        /// <summary>
        /// Gets or sets the switch points B.
        /// </summary>
        /// <value>The switch points B.</value>
        DC9310SwitchPoints SwitchPointsB { get; set; }

        /// <summary>
        /// Gets or sets the reference setting.
        /// </summary>
        /// <value>The reference setting.</value>
        string ReferenceSetting { get; set; }

        /// <summary>
        /// Gets or sets the control mode.
        /// </summary>
        /// <value>The control mode.</value>
        string ControlMode { get; set; }

        /// <summary>
        /// Gets or sets the measure function.
        /// </summary>
        /// <value>The measure function.</value>
        string MeasureFunction { get; set; }

        /// <summary>
        /// Gets or sets the BDEX.
        /// </summary>
        /// <value>The BDEX.</value>
        string BDEX { get; set; }

        /// <summary>
        /// Gets or sets the BDEY.
        /// </summary>
        /// <value>The BDEY.</value>
        string BDEY { get; set; }

        /// <summary>
        /// Gets or sets the x sensor.
        /// </summary>
        /// <value>The x sensor.</value>
        int XSensor { get; set; }

        /// <summary>
        /// Gets or sets the y sensor.
        /// </summary>
        /// <value>The y sensor.</value>
        int YSensor { get; set; }

        /// <summary>
        /// Gets or sets the input scale x.
        /// </summary>
        /// <value>The input scale x.</value>
        int InputScaleX { get; set;}

        /// <summary>
        /// Gets or sets the einy.
        /// </summary>
        /// <value>The einy.</value>
        int EINY { get; set; }

        /// <summary>
        /// Gets or sets the calibration point 1.
        /// </summary>
        /// <value>The calibration point 1.</value>
        int CalibrationPoint1 { get; set; }

        /// <summary>
        /// Gets or sets the device units x.
        /// </summary>
        /// <value>The device units x.</value>
        string[] DeviceUnitsX { get; set; }

        /// <summary>
        /// Gets or sets the device units y.
        /// </summary>
        /// <value>The device units y.</value>
        string[] DeviceUnitsY { get; set; }

        /// <summary>
        /// Gets or sets the einheit x.
        /// </summary>
        /// <value>The einheit x.</value>
        string EinheitX { get; set; }

        /// <summary>
        /// Gets or sets the einheit y.
        /// </summary>
        /// <value>The einheit y.</value>
        string EinheitY { get; set; }

        /// <summary>
        /// Gets or sets the kal unit x.
        /// </summary>
        /// <value>The kal unit x.</value>
        string KalUnitX { get; set; }

        /// <summary>
        /// Gets or sets the kal unit y.
        /// </summary>
        /// <value>The kal unit y.</value>
        string KalUnitY { get; set; }

        /// <summary>
        /// Gets or sets the SCH a_ unit.
        /// </summary>
        /// <value>The SCH a_ unit.</value>
        string SCHA_Unit { get; set; }

        /// <summary>
        /// Gets or sets the SCH b_ unit.
        /// </summary>
        /// <value>The SCH b_ unit.</value>
        string SCHB_Unit { get; set; }

        /// <summary>
        /// Gets or sets the rast_ unit.
        /// </summary>
        /// <value>The rast_ unit.</value>
        string RAST_Unit { get; set; }

        /// <summary>
        /// Gets or sets the bzug_ y unit.
        /// </summary>
        /// <value>The bzug_ y unit.</value>
        string BZUG_YUnit { get; set; }

        /// <summary>
        /// Gets or sets the stsp_ unit.
        /// </summary>
        /// <value>The stsp_ unit.</value>
        string STSP_Unit { get; set; }

        #endregion Properties
    }
}
