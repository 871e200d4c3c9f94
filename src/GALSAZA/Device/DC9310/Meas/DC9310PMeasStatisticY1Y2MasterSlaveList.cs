/*
 * Forwards measurement results to both a master and a slave statistic list, skipping resultGOOD
 * and resultNIO; both lists must be set before Add receives any other result.
 */
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9310.Meas
{
    class DC9310PMeasStatisticY1Y2MasterSlaveList : CBCPMeasStatisticList 
    {
        internal IBCPMeasStatisticList MasterStatisticList { get; set; }
        internal IBCPMeasStatisticList SlaveStatisticList { get; set; }

        public override void Add(EBCPMeasResult result)
        {
            if (EBCPMeasResult.resultGOOD == result || EBCPMeasResult.resultNIO == result)
                return;

            MasterStatisticList.Add(result);
            SlaveStatisticList.Add(result);
        }
    }
}
