using System.Threading;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls
{
    public class NumericUpDownEx: NumericUpDown
    {
        /// <summary>
        /// Hides the base Value and clamps to Minimum..Maximum instead of throwing. It only assigns
        /// when the value differs, so equal values raise no ValueChanged. Code that uses a
        /// NumericUpDown reference still reaches the base setter.
        /// </summary>
        public new decimal Value
        {
            get { return base.Value; }
            set
            {
                if (value <= Maximum && value >= Minimum)
                {
                    if (base.Value != value)
                        base.Value = value;
                } else if (value > Maximum)
                {
                    if (base.Value != Maximum)
                        base.Value = Maximum;
                }
                else if (value < Minimum)
                {
                    if (base.Value != Minimum)
                        base.Value = Minimum;
                }
            }
        }

        public bool DisableMousewheelScrolling
        {
            // The getter always returns true and the setter does nothing, so OnMouseWheel never
            // scrolls.
            get { return true; } //wird nicht benötigt
            set { } //wird nicht benötigt
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (!DisableMousewheelScrolling && e.X >= 0 && e.X < this.Width && e.Y >= 0 && e.Y < this.Height)
                base.OnMouseWheel(e);
        }

        /// <summary>
        /// Float value zum einlesen da value nur vom Typ decimal ist.
        /// Somit wird automatisch mit value abgelegt.
        /// </summary>
        public float FloatValue
        {
            get { return (float)Value; }
            set { Value = (decimal)value; }
        }

        /// <summary>
        /// Integer value zum einlesen da value nur vom Typ decimal ist.
        /// Somit wird automatisch mit value abgelegt.
        /// </summary>
        public int IntValue
        {
            // The decimal-to-int cast truncates toward zero: 2.7 gives 2 and -2.7 gives -2.
            get { return (int)Value; }
            set { Value = value; }
        }

        public void SetNewMinMax(decimal newMin, decimal newMax)
        {
            // Both bounds go to the full decimal range first, then the new ones are applied. The
            // current value is then clamped into them.
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            Minimum = newMin;
            Maximum = newMax;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Blocks the separator key that does not match the current culture, such as ',' when
            // the separator is "." and '.' when it is ",".
            if (e.KeyChar == ',')
            {
                if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == '.')
            {
                if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                {
                    e.Handled = true;
                }
            }

            base.OnKeyPress(e);
        }
        /// <summary>
        /// Setzt eine neue DecimalPlace und auch einen neuen Minimalwert. Festlegen einer Minimal und Maximalwert.
        /// </summary>
        /// <param name="newDecimalPlace">Neuen DecimalPlace</param>
        /// <param name="newMinimalValue">Minimal Wert, welcher gewünscht wird.</param>
        /// <param name="newMaximalValue">Maximal Wert, welcher gewünscht wird.</param>
        /// <returns></returns>
        public bool NewDecimaPlace(int newDecimalPlace, decimal newMinimalValue, decimal newMaximalValue)
        {
            // -1 leaves the control unchanged and returns false.
            if (newDecimalPlace == -1)
                return false;

            int currentDecimalPlace = DecimalPlaces;
            // The value is rescaled by 10^(old - new) so its digits stay the same. Going from 2 to
            // 0 places turns 1.25 into 125.
            int newDecimalPlaceValue = currentDecimalPlace - newDecimalPlace;

            if (newDecimalPlaceValue != 0)
            {
                // The bounds are opened first so the rescaled value is not clamped before the
                // final bounds are set.
                Maximum = 9999999999999999;
                Minimum = -9999999999999999;
                double exponent = System.Math.Pow(10.0, newDecimalPlaceValue);
                Value *= (decimal)exponent;
            }

            DecimalPlaces = newDecimalPlace;
            Maximum = newMaximalValue;
            Minimum = newMinimalValue;
            return true;
        }

        /// <summary>
        /// Setzt eine neue DecimalPlace und auch einen neuen Minimalwert
        /// ohne festlegen einer Minimal und Maximalwert. 
        /// </summary>
        /// <param name="newDecimalPlace">Neuen DecimalPlace</param>
        /// <param name="newMinimalValue">Minimal Wert, welcher gewünscht wird.</param>
        /// <returns></returns>
        public bool NewDecimaPlace(int newDecimalPlace, decimal newMinimalValue)
        {
            // The bounds are symmetric: -100 gives -100..100.
            return NewDecimaPlace(newDecimalPlace, newMinimalValue, newMinimalValue * -1);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            // An oversized length selects the whole text whenever the control gets focus.
            Select(0, 99999999);
            base.OnGotFocus(e);
        }
    }
    
}
