/*
 * A TrackBar whose Value clamps instead of throwing: a value below Minimum or above Maximum is
 * stored as that bound. For example, 150 with a range of 0 to 100 becomes 100.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls
{
    public class TrackBarEx : TrackBar
    {
        public TrackBarEx()
            : base()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Marked bindable so data binding can drive the clamping setter.
        /// </summary>
        [Bindable(true)]
        public new int Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                if (value >= this.Minimum && value <= this.Maximum)
                {
                    base.Value = value;
                }
                else
                {
                    if (value < this.Minimum)
                        base.Value = this.Minimum;
                    if (value > this.Maximum)
                        base.Value = this.Maximum;
                }
            }
        }
    }
}
