/*
 * Zoom settings for a printed chart: auto flags and explicit axis limits, plus a Y range, margin
 * and tick steps derived from those limits.
 */
using System;

namespace MeldaTra.Reporting.Contracts.Options
{
    public class CBCPPrintChartZoomEx
    {
        public bool IsAutoZoomX;
        public bool IsAutoZoomWithSetpoints = true;
        public bool IsAutoZoomY = true;
        public bool IsXMinAuto;
        public double XMax;
        public double XMin;
        public double YMax;
        public double YMin;
        // 2017.03.16 add
        public double GraceY
        {
            get
            {
                // One twentieth of RangeY: YMin 0 and YMax 100 give 5, and equal limits give 0.05.
                return RangeY / 20.0;
            }
        }

        // 2017.03.16 add
        public double RangeY
        {
            get
            {

                // Equal limits give 1 instead of 0, so GraceY and StepY always work on a nonzero
                // span.
                if (YMax - YMin == 0)
                    return 1;
                else
                    return YMax - YMin;

            }
        }

        // 2017.03.16 add
        public double RangeX
        {
            get { return XMax - XMin; }
        }

        // 2017.03.16 add
        public double StepY(int Factor, int Decimalplace)
        {
            // With RangeY 0.3, Factor 10 and Decimalplace 1, the value 0.03 rounds to 0.0, so the
            // fallback 1/Factor = 0.1 is returned; a negative range also falls back.
            double val = Math.Round(RangeY / Factor, Decimalplace);
            if (val > 0.0)
                return val;
            else
                return 1.0 / Factor;
        }

        // 2017.03.16 add
        public double StepX(int Factor, int Decimalplace)
        {
            // RangeX has no zero guard, so equal X limits reach the 1/Factor fallback here.
            double val = Math.Round(RangeX / Factor, Decimalplace);
            if (val > 0.0)
                return val;
            else
                return 1.0 / Factor;
        }
    }
}
