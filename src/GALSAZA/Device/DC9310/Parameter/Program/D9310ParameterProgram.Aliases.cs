using System.ComponentModel;
using MeldaTra.Parameters.Data;
using GALSAZA.Device.DC9310.Parameter.DataTyps;

namespace GALSAZA.Device.DC9310.Parameter.Program
{
    /// <summary>
    /// Device command names of program values that are kept under other property names. The old
    /// parameter merger, the 9311 converter, the rules ("PI:RANZ_1", "PB:HSTA_1") and the
    /// reflection lookups (GetValue("BZUG")) address them by the command name.
    /// </summary>
    public partial class D9310ParameterProgram : CBCPDataObject
    {
        [Browsable(false)]
        public virtual int EINX
        {
            get { return InputScaleX; }
            set { InputScaleX = value; }
        }

        [Browsable(false)]
        public virtual string MFKT
        {
            get { return MeasureFunction; }
            set { MeasureFunction = value; }
        }

        [Browsable(false)]
        public virtual string BZUG
        {
            get { return ReferenceSetting; }
            set { ReferenceSetting = value; }
        }

        [Browsable(false)]
        public virtual string UKPT
        {
            get { return ReturnPointMode; }
            set { ReturnPointMode = value; }
        }

        [Browsable(false)]
        public virtual string STMD
        {
            get { return ControlMode; }
            set { ControlMode = value; }
        }

        [Browsable(false)]
        public virtual DC9310SwitchPoints SCHB
        {
            get { return SwitchPointsB; }
            set { SwitchPointsB = value; }
        }

        [Browsable(false)]
        public virtual bool HSTA_1
        {
            get { return StatusActive; }
            set { StatusActive = value; }
        }

        [Browsable(false)]
        public virtual int RANZ_1
        {
            get { return MeasuringRange; }
            set { MeasuringRange = value; }
        }

        [Browsable(false)]
        public virtual string KYMI_1_
        {
            get { return MinEnvelopeCode; }
            set { MinEnvelopeCode = value; }
        }

        [Browsable(false)]
        public virtual string KYSU_1_
        {
            get { return SumEnvelopeCode; }
            set { SumEnvelopeCode = value; }
        }

        /// <summary>
        /// HKES Eintrittsseite der Hüllkurve; no longer part of the backup, the old parameter
        /// merger resets it to 0.
        /// </summary>
        [Category("ENVELOPE")]
        [Description("HKES Eintrittsseite der Hüllkurve")]
        public virtual int HKES_1 { get; set; }
    }
}
