/*
 * Contract for a measurement logger read through reflection: ident, version, CRC state, date, name
 * and description, a read-only array of log items, and an item initializer that takes a count.
 */
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using System;

namespace MeldaTra.Parameters.Contracts
{
  public interface IBCPDeviceMeasLoggerWithLogs : IBCRReflectionSupported
  {
    #region Properties
    #region "Factory"
    string Info_Ident { get; }

    string Info_Version_SW { get; set; }

    EBCPCRCState Info_CRC { get; set; }

    DateTime Info_Date { get; set; }

    string Info_Name { get; set; }

    string Info_Description { get; set; }

    #endregion
    IBCPDeviceMeasLogItem[] Items { get; }
    #endregion
    #region Methods
    void InitItems(int count);
    #endregion
  }

}
