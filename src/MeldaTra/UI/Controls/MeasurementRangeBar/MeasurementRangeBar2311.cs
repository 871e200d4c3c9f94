/*
 * A measurement bar that shows either a three-band or a five-band range strip with threshold
 * labels, plus a ▲ marker under the band that holds the current value. SetLimits stores the band
 * count and thresholds, then calls ShowLimits. ShowLimits picks the visible table and fills its
 * header labels through GetDisplayValue. ShowArrow decides what to mark from which table is
 * visible, so it marks nothing until limits have been set.
 */
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.MeasurementRangeBar
{
    public partial class MeasurementRangeBar2311 : UserControl
    {

        /// <summary>
        /// Band-count selector: 4 shows the five-band table and 2 the three-band one; any other
        /// value hides both.
        /// </summary>
        int iLimits = 0;
        float fMinimum2 = float.NaN;
        float fMinimum1 = float.NaN;
        float fMiddle = float.NaN;
        float fMaximum1 = float.NaN;
        float fMaximum2 = float.NaN;
        /// <summary>
        /// Hides both tables and the five-band markers, so the control stays blank until SetLimits
        /// runs.
        /// </summary>
        public MeasurementRangeBar2311()
        {
            InitializeComponent();
            this.lab4Minimum2.Visible = false;
            this.lab4Minimum1.Visible = false;
            this.lab4Middle.Visible = false;
            this.lab4Maximum1.Visible = false;
            this.lab4Maximum2.Visible = false;
            this.tableLayoutPanel_4Range.Visible = false;
            this.tableLayoutPanel_2Range.Visible = false;
        }

        public void SetLimits(int limits,float minimum2, float minimum1, float maximum1, float maximum2)
        {
            iLimits = limits;
            fMinimum2 = minimum2;
            fMinimum1 = minimum1;
            fMaximum1 = maximum1;
            fMaximum2 = maximum2;
            ShowLimits();
        }
        public void ShowLimits()
        {
            this.tableLayoutPanel_4Range.Visible = iLimits == 4;
            this.tableLayoutPanel_2Range.Visible = iLimits == 2;
            // Each header label shows the lower edge of its band, so the first column is "0" and
            // the others step up one threshold.
            this.lab4RangeMinimum2.Text = "0";
            this.lab4RangeMinimum1.Text = this.GetDisplayValue(fMinimum2);
            this.lab4RangeMiddle.Text = this.GetDisplayValue(fMinimum1);
            this.lab4RangeMaximum1.Text = this.GetDisplayValue(fMaximum1);
            this.lab4RangeMaximum2.Text = this.GetDisplayValue(fMaximum2);

            this.lab2RangeMinimum1.Text = "0";
            this.lab2RangeMiddle.Text = this.GetDisplayValue(fMinimum1);
            this.lab2RangeMaximum1.Text = this.GetDisplayValue(fMaximum1);
        }

        public void ShowArrow(float ohmValue)
        {
            if (this.tableLayoutPanel_4Range.Visible) {
                // Bands are half-open, with the lower bound included. With ascending thresholds 0,
                // 20, 60, 80 and a value of 50, only lab4Middle shows. A NaN threshold or value
                // makes every comparison false and hides that marker.
                this.lab4Minimum2.Visible = ohmValue < this.fMinimum2 ;
                this.lab4Minimum1.Visible = ohmValue < this.fMinimum1 && ohmValue >= this.fMinimum2;
                this.lab4Middle.Visible = ohmValue < this.fMaximum1 && ohmValue >= this.fMinimum1;
                this.lab4Maximum1.Visible = ohmValue < this.fMaximum2 && ohmValue >= this.fMaximum1;
                this.lab4Maximum2.Visible = ohmValue >= this.fMaximum2;
            }
            else if (this.tableLayoutPanel_2Range.Visible) {
                // In three-band mode only fMinimum1 and fMaximum1 set the band edges.
                this.lab2Minimum1.Visible = ohmValue < this.fMinimum1 ;
                this.lab2Middle.Visible = ohmValue < this.fMaximum1 && ohmValue >= this.fMinimum1;
                this.lab2Maximum1.Visible = ohmValue >= this.fMaximum1;
            }
            
        }
        
        /// <summary>
        /// Picks a scale and suffix from the first upper bound the value fits under; for example,
        /// 1500 passes the 200000 check and gives "1.50 K". NaN fails every check and takes the
        /// final branch.
        /// </summary>
        private string GetDisplayValue(float valOhm)
        {

            if (valOhm <= 0.0000002) {
                return string.Format("{0} {1}", (valOhm * 1000000).ToString("0.00"), "n");
            }
            else if (valOhm <= 0.2) {
                return string.Format("{0} {1}", (valOhm * 1000).ToString("0.00"), "m");
            }
            else if (valOhm <= 200) {
                return string.Format("{0} {1}", valOhm.ToString("0.00"), "");
            }
            else if (valOhm <= 200000) {
                return string.Format("{0} {1}", (valOhm / 1000).ToString("0.00"), "K");
            }
            else if (valOhm <= 200000000) {
                return string.Format("{0} {1}", (valOhm / 1000000).ToString("0.00"), "M");
            }
            else {
                return string.Format("{0} {1}", (valOhm / 1000000000).ToString("0.00"), "G");
            }
        }
    }
}
