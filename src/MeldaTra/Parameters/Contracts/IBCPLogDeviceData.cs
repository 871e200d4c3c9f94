using System;
using MeldaTra.Communication.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The i bcp device parameters.
  /// </summary>
  public interface IBCPLogDeviceData : IBCFService, IBCRReflectionSupported
  {
    #region Properties

    /// <summary>
    /// The info_ version_ sw.
    /// </summary>
    string Info_Ident { get; }

    /// <summary>
    /// The info_ version_ sw.
    /// </summary>
    string Info_Version_SW { get; set; }

    /// <summary>
    /// The Info_CRC.
    /// </summary>
    EBCPCRCState Info_CRC { get; set; }

    /// <summary>
    /// The info_ date.
    /// </summary>
    DateTime Info_Date { get; set; }

    /// <summary>
    /// The info_ name.
    /// </summary>
    string Info_Name { get; set; }

    /// <summary>
    /// The info_ description.
    /// </summary>
    string Info_Description { get; set; }

    #endregion
  }
}
