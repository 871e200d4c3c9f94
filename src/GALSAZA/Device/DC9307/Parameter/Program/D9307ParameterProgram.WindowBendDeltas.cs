using System.ComponentModel;
using MeldaTra.Parameters.Data;
using MeldaTra.Resources;
using MeldaTra.Reflection.Attribute.Propertys;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel
    {
        #region Gruppe 25  FDYK FDSK

        /// <summary>
        /// 25.31 FDYK 05 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDYK{0} {1},5", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDYK_05", "0")]
        [Category("WINDOW")]
        [Description("25.31 FDYK 05 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")] 
        public virtual float FDYK_05 { get; set; }

        /// <summary>
        /// 25.31 FDYK 06 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDYK{0} {1},6", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDYK_06", "0")]
        [Category("WINDOW")]
        [Description("25.31 FDYK 06 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDYK_06 { get; set; }

        /// <summary>
        /// 25.31 FDYK 07 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDYK{0} {1},7", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDYK_07", "0")]
        [Category("WINDOW")]
        [Description("25.31 FDYK 07 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDYK_07 { get; set; }

        /// <summary>
        /// 25.31 FDYK 08 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDYK{0} {1},8", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDYK_08", "0")]
        [Category("WINDOW")]
        [Description("25.31 FDYK 08 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDYK_08 { get; set; }

        /// <summary>
        /// 25.31 FDYK 09 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDYK{0} {1},9", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDYK_09", "0")]
        [Category("WINDOW")]
        [Description("25.31 FDYK 09 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDYK_09 { get; set; }

        /// <summary>
        /// 25.31 FDYK 10 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDYK{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDYK_10", "0")]
        [Category("WINDOW")]
        [Description("25.31 FDYK 10 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDYK_10 { get; set; }

        /// <summary>
        /// 25.32 FDSK 01 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDSK{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDSK_01", "0")]
        [Category("WINDOW")]
        [Description("25.32 FDSK 01 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_01 { get; set; }

        /// <summary>
        /// 25.32 FDSK 02 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDSK{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDSK_02", "0")]
        [Category("WINDOW")]
        [Description("25.32 FDSK 02 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_02 { get; set; }

        /// <summary>
        /// 25.32 FDSK 03 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDSK{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDSK_03", "0")]
        [Category("WINDOW")]
        [Description("25.32 FDSK 03 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_03 { get; set; }

        /// <summary>
        /// 25.32 FDSK 04 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDSK{0} {1},4", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDSK_04", "0")]
        [Category("WINDOW")]
        [Description("25.32 FDSK 04 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_04 { get; set; }

        /// <summary>
        /// 25.32 FDSK 05 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDSK{0} {1},5", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDSK_05", "0")]
        [Category("WINDOW")]
        [Description("25.32 FDSK 05 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_05 { get; set; }

        /// <summary>
        /// 25.32 FDSK 06 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDSK{0} {1},6", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDSK_06", "0")]
        [Category("WINDOW")]
        [Description("25.32 FDSK 06 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_06 { get; set; }

        /// <summary>
        /// 25.32 FDSK 07 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDSK{0} {1},7", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDSK_07", "0")]
        [Category("WINDOW")]
        [Description("25.32 FDSK 07 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_07 { get; set; }

        /// <summary>
        /// 25.32 FDSK 08 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDSK{0} {1},8", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDSK_08", "0")]
        [Category("WINDOW")]
        [Description("25.32 FDSK 08 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_08 { get; set; }

        /// <summary>
        /// 25.32 FDSK 09 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDSK{0} {1},9", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDSK_09", "0")]
        [Category("WINDOW")]
        [Description("25.32 FDSK 09 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_09 { get; set; }

        /// <summary>
        /// 25.32 FDSK 10 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen 
        /// bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FDSK{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDSK_10", "0")]
        [Category("WINDOW")]
        [Description("25.32 FDSK 10 Y Deltawert zur Bestimmung des Knickpunktes innerhalb eines Fensterseinstellen bzw. abfragen")]
        public virtual float FDSK_10 { get; set; }
        #endregion

    }
}
