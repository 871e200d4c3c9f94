/*
 * Turns one add element of the factory configuration into a service registration by reading its
 * Name, Interface, Implementation, Mode and InjectionOnInterface attributes.
 */
using System;
using System.Configuration;
using System.Xml;

namespace MeldaTra.Factory.Configuration
{
  using MeldaTra.Factory.Enums;
  using MeldaTra.Utilities.XML;
    
  internal class BCFFactoryTypSettings
  {
    internal readonly bool IsValid;
    public BCFFactoryTypSettings(XmlNode node)
    {
      this.Name = BCUXMLAttributeHelper.GetString(node, "Name");
      this.Interface = BCUXMLAttributeHelper.GetType(node, "Interface");
      this.Implementation = BCUXMLAttributeHelper.GetType(node, "Implementation");
      // The enum's default value is passed as the fallback for Mode.
      this.Mode = (EBCFFactoryServiceMode)BCUXMLAttributeHelper.GetEnum(node, "Mode", typeof(EBCFFactoryServiceMode), default(EBCFFactoryServiceMode));
      this.Injection = BCUXMLAttributeHelper.GetType(node, "InjectionOnInterface");
      // Interface and Implementation are both required. An entry missing either one stops
      // configuration loading with an exception, so any constructed instance has IsValid set to
      // true.
      if (Interface != null && Implementation != null)
      {
        IsValid = true;
      }
      else
      {
        // The message lists the name and both type names, writes NULL for each type that could not
        // be resolved, and joins the parts with carriage returns.
        throw new ConfigurationErrorsException(string.Format("Factory Error: Configuration/Service Name:{0}" + "\r"
                                                             + "Interface:{1}" + "\r"
                                                             + "Implementation:{2}",
                                                             Name, Interface != null ? Interface.FullName : "NULL",
                                                             Implementation != null ? Implementation.FullName : "NULL"));
      }
    }

    internal String Name { get; set; }
    internal Type Interface { get; set; }
    internal Type Implementation { get; set; }
    internal EBCFFactoryServiceMode Mode { get; set; }
    internal Type Injection { get; set; }

  }
}
