/*
 * Exposes the upper X bound and both Y bounds of window 03 as plain read/write float properties,
 * and derives three read-only enabled flags from the FTYP settings.
 */
#region Using Directives

using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9310.Parameter.Program;
using System.Drawing.Design;
using System.Xml.Serialization;

#endregion Using Directives

namespace GALSAZA.Device.DC9310.Meas
{
    /// <summary>
    /// Descriptions of the device-specific parameters with this
    /// data structure.
    /// </summary>
    public partial class DC9310MeasParameter : CBCPMeasParameterBase, IDC9310UnitModel
    {
        #region Properties

        /// <summary>
        /// Setters store the value as given, so nothing here keeps a minimum below its maximum.
        /// </summary>
        public float Fenster_03_MaxX
        {
            get => fenster03MaxX;
            set => fenster03MaxX = value;
        }

        public float Fenster_03_MinY
        {
            get => fenster03MinY;
            set => fenster03MinY = value;
        }

        public float Fenster_03_MaxY
        {
            get => fenster03MaxY;
            set => fenster03MaxY = value;
        }

        public bool FTYP_Enabled_01
        {
            // Any value other than "AUS" counts as enabled, and the flag is recomputed on each
            // read from the current FTYP setting.
            get { return FTYP_01 != "AUS"; }
        }

        public bool FTYP_Enabled_02
        {
            get { return FTYP_02 != "AUS"; }
        }

        public bool FTYP_Enabled_03
        {
            get { return FTYP_03 != "AUS"; }
        }


        #endregion Properties
    }
}
