/*
 * Two abstract base classes give log data objects a common set of INFO-section header properties:
 * identity, software version, source, date, name, description and device serial. Each serialized
 * property carries ABCRPropertyAttributeSerialize with its section, key, default text and an Order
 * of 1. Both classes declare the same members and differ only in the interface they implement.
 * Derived classes add the device-specific data.
 */
#region Usings

using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using System;
using System.Collections.Concurrent;

#endregion

namespace MeldaTra.Parameters.Contracts
{
    // Classes
    public abstract class CBCPLogDataBase : CBCPDataObject, IBCPLogDeviceData
    {
        #region Ctor
        /// <summary>
        /// Protected, so only subclasses can create instances.
        /// </summary>
        protected CBCPLogDataBase()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Carries no serialize attribute, so it stays outside the INFO section; only subclasses
        /// can read or set it.
        /// </summary>
        protected string DeviceTyp { get;set;}

        // Syntax: ABCRPropertyAttributeSerialize("SECTION", "KEY"(, "DEFAULT")
        
        [ABCRPropertyAttributeSerialize("INFO", "IDENT", "", Order = 1)]
        public string Info_Ident { get; set; }

        [ABCRPropertyAttributeSerialize("INFO", "VERSION_SW", "", Order = 1)]
        public string Info_Version_SW { get; set; }

        /// <summary>
        /// The default is the text "0", as with every attribute default here.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INFO", "SOURCE", "0", Order = 1)]
        public Enums.EBCPParameterSource Info_Source
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike Info_Source, this and Info_CRC have no serialize attribute, so they are kept on
        /// the object but not mapped to an INFO key.
        /// </summary>
        public Enums.EBCPParameterSource Info_Source_Current { get; set; }
        public EBCPCRCState Info_CRC { get;set;}

        /// <summary>
        /// The default is written as the text "01.01.1000", like the string defaults.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INFO", "DATE", "01.01.1000", Order = 1)]
        public DateTime Info_Date { get; set; }

        [ABCRPropertyAttributeSerialize("INFO", "NAME", "", Order = 1)]
        public string Info_Name { get; set; }

        [ABCRPropertyAttributeSerialize("INFO", "DESCRIPTION", "", Order = 1)]
        public string Info_Description { get; set; }

        [ABCRPropertyAttributeSerialize("INFO", "SERIAL_DEV", "", Order = 1)]
        public string Info_SerialDevice { get; set; }
        #endregion
    }

    /// <summary>
    /// Holds the same INFO members as CBCPLogDataBase but implements IBCPMeasLogData.
    /// </summary>
    public abstract class CBCPMeasLogParameter : CBCPDataObject, IBCPMeasLogData
    {
        #region Ctor
        protected CBCPMeasLogParameter()
        {
        }
        #endregion

        #region Properties

        protected string DeviceTyp { get;set;}

        // Syntax: ABCRPropertyAttributeSerialize("SECTION", "KEY"(, "DEFAULT")
        
        [ABCRPropertyAttributeSerialize("INFO", "IDENT", "", Order = 1)]
        public string Info_Ident { get; set; }

        [ABCRPropertyAttributeSerialize("INFO", "VERSION_SW", "", Order = 1)]
        public string Info_Version_SW { get; set; }

        [ABCRPropertyAttributeSerialize("INFO", "SOURCE", "0", Order = 1)]
        public Enums.EBCPParameterSource Info_Source
        {
            get;
            set;
        }

        /// <summary>
        /// As in the class above, this and Info_CRC are not mapped to INFO keys.
        /// </summary>
        public Enums.EBCPParameterSource Info_Source_Current { get; set; }
        public EBCPCRCState Info_CRC { get;set;}

        [ABCRPropertyAttributeSerialize("INFO", "DATE", "01.01.1000", Order = 1)]
        public DateTime Info_Date { get; set; }

        [ABCRPropertyAttributeSerialize("INFO", "NAME", "", Order = 1)]
        public string Info_Name { get; set; }

        [ABCRPropertyAttributeSerialize("INFO", "DESCRIPTION", "", Order = 1)]
        public string Info_Description { get; set; }

        [ABCRPropertyAttributeSerialize("INFO", "SERIAL_DEV", "", Order = 1)]
        public string Info_SerialDevice { get; set; }
        #endregion
    }
}
