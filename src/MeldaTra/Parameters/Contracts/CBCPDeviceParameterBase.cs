/*
 * Abstract base for device parameter sets that adds INFO properties to CBCPDataObject. Most of
 * these properties carry a serialize attribute whose arguments are "INFO", a key and a string. Its
 * initialization runs the base step first and then records the current username as the creator.
 */
using System;
using MeldaTra.Parameters.Data;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;

namespace MeldaTra.Parameters.Contracts
{
  public abstract class CBCPDeviceParameterBase : CBCPDataObject, IBCPDeviceParameters
  {
    [ABCRPropertyAttributeSerialize("INFO", "IDENT", "", Order = 1)]
    public String Info_Ident {get; set;}

    [ABCRPropertyAttributeSerialize("INFO", "VERSION_SW", "", Order = 1)]
    public String Info_Version_SW {get; set;}

    [ABCRPropertyAttributeSerialize("INFO", "SOURCE", "0", Order = 1)]
    public EBCPParameterSource Info_Source { get; set; }

    /// <summary>
    /// Carries no serialize attribute, unlike Info_Source, and neither does Info_CRC.
    /// </summary>
    public EBCPParameterSource Info_Source_Current { get; set; }

    public EBCPCRCState Info_CRC { get; set; }

    [ABCRPropertyAttributeSerialize("INFO", "DATE", "01.01.1000", Order = 1)]
    public DateTime Info_Date { get; set; }


    [ABCRPropertyAttributeSerialize("INFO", "NAME", "", Order = 1)]
    public String Info_Name {get; set;}

    [ABCRPropertyAttributeSerialize("INFO", "DESCRIPTION", "", Order = 1)]
    public String Info_Description { get; set; }

    [ABCRPropertyAttributeSerialize("INFO", "CREATOR", "", Order = 1)]
    public String Info_Creator { get; set; }

    protected string DeviceTyp { get; set; }

    protected override void InitializeInternal()
    {
      base.InitializeInternal();
      // Runs after the base initialization and replaces any creator value set before it.
      Info_Creator = base.AppContext.ApplicationSettings.CurrentUsername;
    }
  }
}
