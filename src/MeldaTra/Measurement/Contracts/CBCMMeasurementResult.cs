/*
 * Records a program number with a Total result and two further results, Y1 and Y2. Two factories
 * build it, and Clone copies it.
 */
using System;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Measurement.Contracts
{
    public class CBCMMeasurementResult : ICloneable
    {
        public int ProgramNo { get; set; }
        public EBCPMeasResult Total { get; set; }
        public EBCPMeasResult Y1 { get; set; }
        public EBCPMeasResult Y2 { get; set; }

        public static CBCMMeasurementResult CreateResult(int programNo, EBCPMeasResult total, EBCPMeasResult y1, EBCPMeasResult y2)
        {
            return new CBCMMeasurementResult { ProgramNo = programNo, Total = total, Y1 = y1, Y2 = y2 };
        }

        /// <summary>
        /// Shorthand for the case where all three results agree: the one value is written to Total,
        /// Y1 and Y2 alike.
        /// </summary>
        public static CBCMMeasurementResult CreateResult(int programNo, EBCPMeasResult all)
        {
            return new CBCMMeasurementResult { ProgramNo = programNo, Total = all, Y1 = all, Y2 = all };
        }

        /// <summary>
        /// Builds a new instance with each of the four properties assigned from this one.
        /// </summary>
        public object Clone()
        {
            var clonedProgNo = ProgramNo;
            var clonedTotalResult = Total;
            var clonedY1Result = Y1;
            var clonedY2Result = Y2;

            return new CBCMMeasurementResult { ProgramNo = clonedProgNo, Total = clonedTotalResult, Y1 = clonedY1Result, Y2 = clonedY2Result };

        }
    }
}
