/*
 * Forwards each measurement result to a master and a slave statistic list, so both count the same
 * results.
 */
namespace GALSAZA.Device.DC9311.Meas
{
    using MeldaTra.Parameters.Contracts;

    internal class DC9311PMeasStatisticY1Y2MasterSlaveList : CBCPMeasStatisticList
    {
      internal IBCPMeasStatisticList MasterStatisticList { get; set; }
      internal IBCPMeasStatisticList SlaveStatisticList { get; set; }

      public override void Add (EBCPMeasResult result)
      {
         // Paused and break results reach neither list; any other result needs both lists set
         // first.
         if (result == EBCPMeasResult.PAUSED || result == EBCPMeasResult.BREAK)
            return;
         MasterStatisticList.Add(result);
         SlaveStatisticList.Add(result);
      }
    }
}
