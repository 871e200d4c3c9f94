/*
 * Declares three measurement-result counters of the partial measuring parameter class, one for
 * each rectangular window numbered 1 to 3, each stored in its own UInt32 field. Attributes bind
 * each property to the device query template "FNIO{0} {1},n", where the trailing n is the window
 * number, and the value is read only when the rule on the matching FEST_0n parameter is True. Each
 * counter is serialized under WINDOW with default "0" and acquired as a full curve. It is tied to
 * the plus Y channel when the matching FKAN_0n equals 2.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9311.Parameter.Program;
using System;
using System.ComponentModel;

namespace GALSAZA.Device.DC9311.Meas
{
    /// <summary>
    /// Implements the 9311 measuring parameter class
    /// </summary>
    public partial class DC9311MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, IDC9311UnitModel
    {
        /// <summary>
        /// The window index 3 appears in the command suffix, the serialize key, both rules and the
        /// backing field, so moving a counter to another window means changing all five together.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FNIO{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FNIO_03", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.FullCurve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.plus, "", "PI:FKAN_03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.12 FNIO 03 NIO-Zähler eines Rechteckfensters abfragen")]
        public virtual UInt32 FNIO_03
        {
            get { return fnio03Count; }
            set { fnio03Count = value; }
        }

        [ABCRPropertyAttributeCommunication("FNIO{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FNIO_01", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.FullCurve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.plus, "", "PI:FKAN_01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.12 FNIO 01 NIO-Zähler eines Rechteckfensters abfragen")]
        public virtual UInt32 FNIO_01
        {
            get { return fnio01Count; }
            set { fnio01Count = value; }
        }

        [ABCRPropertyAttributeCommunication("FNIO{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FNIO_02", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.FullCurve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.plus, "", "PI:FKAN_02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.12 FNIO 02 NIO-Zähler eines Rechteckfensters abfragen")]
        public virtual UInt32 FNIO_02
        {
            get { return fnio02Count; }
            set { fnio02Count = value; }
        }
    }
}
