/*
 * Adds window settings to the DC9310 program parameter object. Each device-linked property carries
 * a communication attribute with a command template, an Order value and read/write rule strings.
 * It also carries a serialization attribute giving the WINDOW section, a key and a default text,
 * while Category and Description feed property display. FGRZ_03 stores nothing itself; it packs
 * the four scalar FGRZ_03 limits into one array, so a single four-value field is exchanged while
 * the scalars stay separately editable.
 */
using System;

using MeldaTra.Parameters.Data;
using MeldaTra.Measurement.Contracts;

using MeldaTra.Reflection;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;

using System.ComponentModel;

namespace GALSAZA.Device.DC9310.Parameter.Program
{
    public partial class D9310ParameterProgram : CBCPDataObject, IDC9310UnitModel
    {
        /// <summary>
        /// In this part these two limits carry only display attributes, with no communication or
        /// serialization attribute.
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Ymin")]
        public virtual Single FGRZ_02_Ymin{get;set;}

        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Ymax")]
        public virtual Single FGRZ_02_Ymax{get;set;}

        /// <summary>
        /// Reading and writing are both gated by the same rule on FTYP_03, and the default text
        /// gives two zeros for the array.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FTRE{0} 3", Order = 233, RuleRead = "PW:FTYP_03 NOT IN (AUS)", RuleWrite = "PW:FTYP_03 NOT IN (AUS)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FTRE_03", "0|0")]
        [Category("WINDOW")]
        [Description("2.2.6.1.3\t FTRE  Feste Fenstergrenzen bei Trendnachführung")]
        public virtual Single[] FTRE_03 { get; set; }

        [ABCRPropertyAttributeCommunication("FGRZ{0} 3", Order = 232, RuleRead = "PW:FTYP_03 NOT IN (AUS)", RuleWrite = "PW:FTYP_03 NOT IN (AUS)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_03", "0|1|0|1")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FGRZ Fenstergrenzen")]
        public virtual Single[] FGRZ_03
        {
            // Builds a fresh array on each read, so changing an element of the returned array does
            // not change the scalar limits; assign a whole array instead.
            get
            {
                return new Single[]{ FGRZ_03_Xmin, FGRZ_03_Xmax, FGRZ_03_Ymin, FGRZ_03_Ymax };
            }
            // Elements map in the order Xmin, Xmax, Ymin, Ymax, matching the default 0|1|0|1. The
            // value needs at least four elements or indexing throws; any extra elements are
            // ignored.
            set
            {
                FGRZ_03_Xmin = value[0];
                FGRZ_03_Xmax = value[1];
                FGRZ_03_Ymin = value[2];
                FGRZ_03_Ymax = value[3];
            }
        }

        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Xmin")]
        public virtual Single FGRZ_03_Xmin{get;set;}

        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Xmax")]
        public virtual Single FGRZ_03_Xmax{get;set;}

        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Ymin")]
        public virtual Single FGRZ_03_Ymin{get;set;}

        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Ymax")]
        public virtual Single FGRZ_03_Ymax{get;set;}

        /// <summary>
        /// FEIN and FAUS use function rules that take the window number as their argument; all
        /// three FEIN properties share Order 234 and all three FAUS properties share 235.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEIN{0} 3", Order = 234, RuleRead = "PF:ComRuleGetFein(3)", RuleWrite = "PF:ComRuleGetFein(3)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_03", "EGAL")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FEIN Fenstereintritt")]
        public virtual String FEIN_03{get;set;}

        [ABCRPropertyAttributeCommunication("FEIN{0} 2", Order = 234, RuleRead = "PF:ComRuleGetFein(2)", RuleWrite = "PF:ComRuleGetFein(2)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_02", "EGAL")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FEIN Fenstereintritt")]
        public virtual String FEIN_02{get;set;}

        [ABCRPropertyAttributeCommunication("FAUS{0} 3", Order = 235, RuleRead = "PF:ComRuleGetFaus(3)", RuleWrite = "PF:ComRuleGetFaus(3)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_03", "EGAL")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FAUS Fensteraustritt")]
        public virtual String FAUS_03{get;set;}

        [ABCRPropertyAttributeCommunication("FAUS{0} 1", Order = 235, RuleRead = "PF:ComRuleGetFaus(1)", RuleWrite = "PF:ComRuleGetFaus(1)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_01", "EGAL")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FAUS Fensteraustritt")]
        public virtual String FAUS_01{get;set;}

        [ABCRPropertyAttributeCommunication("FAUS{0} 2", Order = 235, RuleRead = "PF:ComRuleGetFaus(2)", RuleWrite = "PF:ComRuleGetFaus(2)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_02", "EGAL")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FAUS Fensteraustritt")]
        public virtual String FAUS_02{get;set;}

        [ABCRPropertyAttributeCommunication("FEIN{0} 1", Order = 234, RuleRead = "PF:ComRuleGetFein(1)", RuleWrite = "PF:ComRuleGetFein(1)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_01", "EGAL")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FEIN Fenstereintritt")]
        public virtual String FEIN_01{get;set;}

        /// <summary>
        /// Marked read-only for communication, with three zero counters as the serialized default.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FCNT{0}", Order = 130, IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FCNT", "0|0|0")]
        [Category("WINDOW")]
        [Description("2.2.8.1.7\t  FCNT  Fenster NIO Zähler")]
        public virtual Int32[] FCNT{get;set;}
    }
}
