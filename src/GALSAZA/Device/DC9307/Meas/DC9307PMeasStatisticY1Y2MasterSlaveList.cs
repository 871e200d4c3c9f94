/*
 * Passes each counted measurement result to both a master and a slave statistic list, which must
 * both be set before Add is called; the two ignored result kinds are dropped.
 */
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    class DC9307PMeasStatisticY1Y2MasterSlaveList : CBCPMeasStatisticList
    {
        internal IBCPMeasStatisticList MasterStatisticList { get; set; }
        internal IBCPMeasStatisticList SlaveStatisticList { get; set; }

        public override void Add(EBCPMeasResult result)
        {
            if (result == EBCPMeasResult.IgnoredNoError || result == EBCPMeasResult.IgnoredWithError) return;
            
            MasterStatisticList.Add(result);
            SlaveStatisticList.Add(result);
        }
    }
}
