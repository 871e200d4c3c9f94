/*
 * Part of a measurement-parameter class that holds per-channel device values as plain properties.
 * The SFLA and SGRA readings are floats in the THRESHOLD category. The TXST switches are booleans.
 * The TXGR and TYGR trapezoid-window limits can be read or written either as a six-element float
 * array or as six separate float components. The array properties have no field of their own: each
 * one packs and unpacks its component properties, so both views always show the same state.
 * Attributes on each property carry the metadata: serialization keys and defaults, command format
 * strings with Order values and read conditions, acquisition depth and Y-channel relations.
 */
using System.ComponentModel;

using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// 083 0017587 00 DC 9307 Parameterisation
    /// </summary>
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>26.30 SFLA 02 Fläche innerhalb einer Y-Schwelle abfragen</summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SFLA_2", "0")]
        [ABCRPropertyAttributeCommunication("SFLA{0} {1},2", Order = 290,RuleRead ="PB:SwitchEnabled2 IN (True)|PI:ScanType2 IN (1)|PB:SFLF_2 IN (True)", IsReadOnly = true)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth =BCRMeasDataAcquisitionDepth.Total)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)", "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [Category("THRESHOLD"), Description("26.30 SFLA 02 Fläche innerhalb einer Y-Schwelle abfragen")]
        public virtual float SFLA_2
        {
            // Returns the stored value unchanged. The communication attribute marks SFLA_2 as
            // read-only and gives a read rule of three terms joined by vertical bars:
            // SwitchEnabled2, ScanType2 and SFLF_2.
            get { return this._SFLA_2; }
            // The public setter assigns without a range or validity check, so any float is kept
            // exactly as given, including NaN and infinities.
            set
            {

                // Only the backing field changes here; this setter raises no notification and
                // touches no other property.
                this._SFLA_2 = value;
            }
        }



        /// <summary>26.30 SFLA 04 Fläche innerhalb einer Y-Schwelle abfragen</summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SFLA_4", "0")]
        [ABCRPropertyAttributeCommunication("SFLA{0} {1},4", Order = 290, RuleRead ="PB:SwitchEnabled4 IN (True)|PI:ScanType4 IN (1)|PB:SFLF_4 IN (True)", IsReadOnly = true)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Total)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)", "PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
        [Category("THRESHOLD"), Description("26.30 SFLA 04 Fläche innerhalb einer Y-Schwelle abfragen")]
        public virtual float SFLA_4
        {
            // Channel 4 counterpart of SFLA_2. It has the same Order 290 and read-only flag, every
            // rule term uses index 4, and the command ends in ",4".
            get { return this._SFLA_4; }
            set
            {

                // Plain store with no side effects, same as the other channel setters.
                this._SFLA_4 = value;
            }
        }



        /// <summary>26.30 SFLA 01 Fläche innerhalb einer Y-Schwelle abfragen</summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SFLA_1", "0")]
        [ABCRPropertyAttributeCommunication("SFLA{0} {1},1", Order = 290, RuleRead ="PB:SwitchEnabled1 IN (True)|PI:ScanType1 IN (1)|PB:SFLF_1 IN (True)", IsReadOnly = true)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Total)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)", "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [Category("THRESHOLD"), Description("26.30 SFLA 01 Fläche innerhalb einer Y-Schwelle abfragen")]
        public virtual float SFLA_1
        {
            // Channel 1 counterpart. Its Y-channel relation lists two conditions, YChannel1 equal
            // to 1 and YChannel1 equal to 2, and each also requires SwitchEnabled1 to be true.
            get { return this._SFLA_1; }
            set
            {

                // Plain store; validation, if any is needed, must happen before this call.
                this._SFLA_1 = value;
            }
        }



        /// <summary>26.31 SGRA 02 Gradient innerhalb einer Y-Schwelle abfragen</summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRA_2", "0")]
        [ABCRPropertyAttributeCommunication("SGRA{0} {1},2", Order = 290, RuleRead ="PB:SwitchEnabled2 IN (True)|PI:ScanType2 IN (1)|PB:SGRF_2 IN (True)", IsReadOnly = true)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Total)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)", "PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
        [Category("THRESHOLD"), Description("26.31 SGRA 02 Gradient innerhalb einer Y-Schwelle abfragen")]
        public virtual float SGRA_2
        {
            // SGRA_2 has the same attributes as SFLA_2 for channel 2, except that its read rule
            // names SGRF_2 in place of SFLF_2 and its command string starts with SGRA.
            get { return this._SGRA_2; }
            set
            {

                // Stores the value as given, with no check against the channel's switch state.
                this._SGRA_2 = value;
            }
        }



        /// <summary>26.31 SGRA 01 Gradient innerhalb einer Y-Schwelle abfragen</summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRA_1", "0")]
        [ABCRPropertyAttributeCommunication("SGRA{0} {1},1", Order = 290, RuleRead ="PB:SwitchEnabled1 IN (True)|PI:ScanType1 IN (1)|PB:SGRF_1 IN (True)", IsReadOnly = true)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Total)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)", "PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
        [Category("THRESHOLD"), Description("26.31 SGRA 01 Gradient innerhalb einer Y-Schwelle abfragen")]
        public virtual float SGRA_1
        {
            // Channel 1 counterpart of SGRA_2. Its read rule checks SwitchEnabled1, ScanType1 and
            // SGRF_1.
            get { return this._SGRA_1; }
            set
            {

                this._SGRA_1 = value;
            }
        }



        /// <summary>26.31 SGRA 03 Gradient innerhalb einer Y-Schwelle abfragen</summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRA_3", "0")]
        [ABCRPropertyAttributeCommunication("SGRA{0} {1},3", Order = 290, RuleRead ="PB:SwitchEnabled3 IN (True)|PI:ScanType3 IN (1)|PB:SGRF_3 IN (True)", IsReadOnly = true)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Total)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)", "PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
        [Category("THRESHOLD"), Description("26.31 SGRA 03 Gradient innerhalb einer Y-Schwelle abfragen")]
        public virtual float SGRA_3
        {
            // Channel 3 counterpart. Among the SFLA and SGRA properties here, only SGRA has a
            // channel 3 entry.
            get { return this._SGRA_3; }
            set
            {

                this._SGRA_3 = value;
            }
        }



        /// <summary>26.31 SGRA 04 Gradient innerhalb einer Y-Schwelle abfragen</summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRA_4", "0")]
        [ABCRPropertyAttributeCommunication("SGRA{0} {1},4", Order = 290, RuleRead ="PB:SwitchEnabled4 IN (True)|PI:ScanType4 IN (1)|PB:SGRF_4 IN (True)", IsReadOnly = true)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Total)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)", "PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
        [Category("THRESHOLD"), Description("26.31 SGRA 04 Gradient innerhalb einer Y-Schwelle abfragen")]
        public virtual float SGRA_4
        {
            // Channel 4 counterpart, with index 4 in the read rule, the Y-channel terms and the
            // command suffix.
            get { return this._SGRA_4; }
            set
            {

                // Plain store, like the other threshold setters.
                this._SGRA_4 = value;
            }
        }



        /// <summary>27.1 TXST 1 Trapezfenster X ein- / ausschalten</summary>
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TXST_1", "False")]
        [ABCRPropertyAttributeCommunication("TXST{0} {1},1", Order = 255)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.NoSave)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PI:TXKN_1 IN (1)", "PI:TXKN_1 IN (2)")]
        [Category("TRAPEZE"), Description("27.1 TXST 1 Trapezfenster X ein- / ausschalten")]
        public virtual bool TXST_1
        {
            // Boolean switch with command "TXST{0} {1},1" and Order 255, which is lower than the
            // 260 on TXGR_1, whose read rule refers to TXST_1. Unlike the threshold values it has
            // no IsReadOnly flag and no read rule, and its acquisition depth is NoSave rather than
            // Total.
            get { return this._TXST_1; }
            // Assigning false here does not clear or reset the TXGR_1 components; they keep their
            // last values.
            set
            {

                this._TXST_1 = value;
            }
        }



        /// <summary>27.1 TXST 2 Trapezfenster X ein- / ausschalten</summary>
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TXST_2", "False")]
        [ABCRPropertyAttributeCommunication("TXST{0} {1},2", Order = 255)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.NoSave)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PI:TXKN_2 IN (1)", "PI:TXKN_2 IN (2)")]
        [Category("TRAPEZE"), Description("27.1 TXST 2 Trapezfenster X ein- / ausschalten")]
        public virtual bool TXST_2
        {
            // Channel 2 switch. Its Y-channel relation tests TXKN_2 for the values 1 and 2.
            get { return this._TXST_2; }
            set
            {

                // Plain store of the flag.
                this._TXST_2 = value;
            }
        }



        /// <summary>27.2 TXGR 1 Trapezfenster X Grenzen</summary>
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TXGR_1", "0|1|0|1|0|1", DefValueNotReadFromDevice = "0|0|0|0|0|0")]
        [ABCRPropertyAttributeCommunication("TXGR{0} {1},1", Order = 260, RuleRead ="PB:TXST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Total)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PI:TXKN_1 IN (1)", "PI:TXKN_1 IN (2)")]
        [Category("TRAPEZE"), Description("27.2 TXGR 1 Trapezfenster X Grenzen")]
        public virtual float[] TXGR_1
        {
            // Unpacks the caller's array into six components in a fixed slot order: 0 Xmin, 1
            // Xmax, 2 Ymax_L, 3 Ymax_R, 4 Ymin_L, 5 Ymin_R. The array itself is not kept. Both the
            // serialize default and DefValueNotReadFromDevice have six pipe-separated entries, the
            // same count as the array.
            set
            {
                // A null value throws NullReferenceException at this first index, before any
                // component is assigned. Elements past index 5 are ignored.
                TXGR_1_Xmin = value[0];
                TXGR_1_Xmax = value[1];
                TXGR_1_Ymax_L = value[2];
                TXGR_1_Ymax_R = value[3];
                // Given a four-element array, slots 0 to 3 are stored and then reading value[4]
                // throws IndexOutOfRangeException, leaving Ymin_L and Ymin_R at their earlier
                // values.
                TXGR_1_Ymin_L = value[4];
                TXGR_1_Ymin_R = value[5];
            }
            // Builds a new array on every read, so editing the returned array changes nothing
            // here. To apply a change, write the edited array back through the setter.
            get

            {
                // The slot order below must match the setter exactly, so that a get followed by a
                // set returns every component unchanged.
                float[] fltTmp = new float[6];
                fltTmp[0] = TXGR_1_Xmin;
                fltTmp[1] = TXGR_1_Xmax;
                fltTmp[2] = TXGR_1_Ymax_L;
                fltTmp[3] = TXGR_1_Ymax_R;
                fltTmp[4] = TXGR_1_Ymin_L;
                fltTmp[5] = TXGR_1_Ymin_R;
                // The caller owns this array; two reads return two separate arrays with equal
                // contents.
                return fltTmp;
            }
        }

        

        /// <summary>TXGR Trapezfenster X1; Xmin</summary>
        [Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Xmin")]
        public virtual float TXGR_1_Xmin
        {
            // Slot 0 of TXGR_1. This component has only Category and Description attributes, while
            // the serialization and communication metadata sit on TXGR_1, which reads and writes
            // it.
            get { return this._TXGR_1_Xmin; }
            // The array setter assigns through this virtual property, so an override in a derived
            // class also runs when TXGR_1 is set.
            set
            {

                this._TXGR_1_Xmin = value;
            }
        }



        /// <summary>TXGR Trapezfenster X1; Xmax</summary>
        [Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Xmax")]
        public virtual float TXGR_1_Xmax
        {
            // Slot 1 of TXGR_1. Nothing here enforces that it is at least Xmin.
            get { return this._TXGR_1_Xmax; }
            set
            {

                this._TXGR_1_Xmax = value;
            }
        }



        /// <summary>TXGR Trapezfenster X1; Ymax Links</summary>
        [Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Ymax Links")]
        public virtual float TXGR_1_Ymax_L
        {
            // Slot 2 of TXGR_1.
            get { return this._TXGR_1_Ymax_L; }
            set
            {

                this._TXGR_1_Ymax_L = value;
            }
        }



        /// <summary>TXGR Trapezfenster X1; Ymax Rechts</summary>
        [Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Ymax Rechts")]
        public virtual float TXGR_1_Ymax_R
        {
            // Slot 3 of TXGR_1.
            get { return this._TXGR_1_Ymax_R; }
            set
            {

                this._TXGR_1_Ymax_R = value;
            }
        }



        /// <summary>TXGR Trapezfenster X1; Ymin Links</summary>
        [Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Ymin Links")]
        public virtual float TXGR_1_Ymin_L
        {
            // Slot 4 of TXGR_1.
            get { return this._TXGR_1_Ymin_L; }
            set
            {

                this._TXGR_1_Ymin_L = value;
            }
        }



        /// <summary>TXGR Trapezfenster X1; Ymin Rechts</summary>
        [Category("TRAPEZE"), Description("TXGR Trapezfenster X1; Ymin Rechts")]
        public virtual float TXGR_1_Ymin_R
        {
            // Slot 5, the last slot of TXGR_1. A source array must have at least six elements to
            // reach it.
            get { return this._TXGR_1_Ymin_R; }
            set
            {

                this._TXGR_1_Ymin_R = value;
            }
        }



        /// <summary>27.2 TYGR 1 Trapezfenster Y Grenzen</summary>
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYGR_1", "0|1|0|1|0|1", DefValueNotReadFromDevice = "0|0|0|0|0|0")]
        [ABCRPropertyAttributeCommunication("TYGR{0} {1},1", Order = 260, RuleRead = "PB:TYST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Total)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PI:TYKN_1 IN (1)", "PI:TYKN_1 IN (2)")]
        [Category("TRAPEZE"), Description("27.2 TYGR 1 Trapezfenster Y Grenzen")]
        public virtual float[] TYGR_1
        {
            // Same packing scheme as TXGR_1, with the Y bounds first: 0 Ymin, 1 Ymax, 2 Xmin_O, 3
            // Xmax_O, 4 Xmin_U, 5 Xmax_U. Its read rule checks TYST_1 and its Y-channel relation
            // checks TYKN_1.
            set
            {
                // A null or short array fails part-way, as in TXGR_1: the components before the
                // failing index are already updated. For example, a two-element array sets Ymin
                // and Ymax, then throws at value[2].
                TYGR_1_Ymin = value[0];
                TYGR_1_Ymax = value[1];
                TYGR_1_Xmin_O = value[2];
                TYGR_1_Xmax_O = value[3];
                TYGR_1_Xmin_U = value[4];
                TYGR_1_Xmax_U = value[5];
            }
            // Returns a new six-element snapshot on every read; later changes to the components do
            // not reach a snapshot already returned.
            get

            {
                // Slot order must mirror the setter above; swapping two lines in only one of them
                // would exchange those components on every round trip.
                float[] fltTmp = new float[6];
                fltTmp[0] = TYGR_1_Ymin;
                fltTmp[1] = TYGR_1_Ymax;
                fltTmp[2] = TYGR_1_Xmin_O;
                fltTmp[3] = TYGR_1_Xmax_O;
                fltTmp[4] = TYGR_1_Xmin_U;
                fltTmp[5] = TYGR_1_Xmax_U;
                return fltTmp;
            }
        }


        /// <summary>TYGR Trapezfenster X1; Xmin</summary>
        [Category("TRAPEZE"), Description("TYGR Trapezfenster X1; Xmin")]
        public virtual float TYGR_1_Ymin
        {
            // Slot 0 of TYGR_1. The component has only display attributes; TYGR_1 carries the
            // serialization and communication metadata.
            get { return this._TYGR_1_Ymin; }
            set
            {

                // Plain store; the virtual property means a derived override also runs when the
                // TYGR_1 array is assigned.
                this._TYGR_1_Ymin = value;
            }
        }



        /// <summary>TYGR Trapezfenster X1; Xmax</summary>
        [Category("TRAPEZE"), Description("TYGR Trapezfenster X1; Xmax")]
        public virtual float TYGR_1_Ymax
        {
            // Slot 1 of TYGR_1.
            get { return this._TYGR_1_Ymax; }
            set
            {

                this._TYGR_1_Ymax = value;
            }
        }



        /// <summary>TYGR Trapezfenster Y1; Xmin Oben</summary>
        [Category("TRAPEZE"), Description("TYGR Trapezfenster Y1; Xmin Oben")]
        public virtual float TYGR_1_Xmin_O
        {
            // Slot 2 of TYGR_1.
            get { return this._TYGR_1_Xmin_O; }
            set
            {

                this._TYGR_1_Xmin_O = value;
            }
        }

        /// <summary>TYGR Trapezfenster Y1; Xmax Oben</summary>
        [Category("TRAPEZE"), Description("TYGR Trapezfenster Y1; Xmax Oben")]
        public virtual float TYGR_1_Xmax_O
        {
            // Slot 3 of TYGR_1.
            get { return this._TYGR_1_Xmax_O; }
            set
            {

                this._TYGR_1_Xmax_O = value;
            }
        }



        /// <summary>TYGR Trapezfenster Y1; Xmin Unten</summary>
        [Category("TRAPEZE"), Description("TYGR Trapezfenster Y1; Xmin Unten")]
        public virtual float TYGR_1_Xmin_U
        {
            // Slot 4 of TYGR_1.
            get { return this._TYGR_1_Xmin_U; }
            set
            {

                this._TYGR_1_Xmin_U = value;
            }
        }




        /// <summary>TYGR Trapezfenster Y1; Xmax Unten</summary>
        [Category("TRAPEZE"), Description("TYGR Trapezfenster Y1; Xmax Unten")]
        public virtual float TYGR_1_Xmax_U
        {
            // Slot 5 of TYGR_1, so a source array needs at least six elements to set it.
            get { return this._TYGR_1_Xmax_U; }
            set
            {

                this._TYGR_1_Xmax_U = value;
            }
        }



        /// <summary>27.2 TYGR 2 Trapezfenster Y Grenzen</summary>
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYGR_2", "0|1|0|1|0|1", DefValueNotReadFromDevice = "0|0|0|0|0|0")]
        [ABCRPropertyAttributeCommunication("TYGR{0} {1},2", Order = 260, RuleRead = "PB:TYST_2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Total)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Statistic, "PI:TYKN_2 IN (1)", "PI:TYKN_2 IN (2)")]
        [Category("TRAPEZE"), Description("27.2 TYGR 2 Trapezfenster Y Grenzen")]
        public virtual float[] TYGR_2
        {
            // Channel 2 version of TYGR_1 with the same six-slot layout. Its command ends in ",2",
            // and its rules name TYST_2 and TYKN_2.
            set
            {
                // A null array throws here before any TYGR_2 component changes. A short array
                // throws at its first missing index, after the earlier slots are stored.
                TYGR_2_Ymin = value[0];
                TYGR_2_Ymax = value[1];
                TYGR_2_Xmin_O = value[2];
                TYGR_2_Xmax_O = value[3];
                TYGR_2_Xmin_U = value[4];
                TYGR_2_Xmax_U = value[5];
            }
            // Fresh array per read, built from the current component values in setter order.
            get
            {
                float[] fltTmp = new float[6];
                fltTmp[0] = TYGR_2_Ymin;
                fltTmp[1] = TYGR_2_Ymax;
                fltTmp[2] = TYGR_2_Xmin_O;
                fltTmp[3] = TYGR_2_Xmax_O;
                fltTmp[4] = TYGR_2_Xmin_U;
                fltTmp[5] = TYGR_2_Xmax_U;
                return fltTmp;
            }
        }
        /// <summary>TYGR Trapezfenster X2; Xmin</summary>
        [Category("TRAPEZE"), Description("TYGR Trapezfenster X2; Xmin")]
        public virtual float TYGR_2_Ymin
        {
            // Slot 0 of TYGR_2.
            get { return this._TYGR_2_Ymin; }
            set
            {

                // Plain store; the virtual property means an override also runs when the TYGR_2
                // array is set.
                this._TYGR_2_Ymin = value;
            }
        }



        /// <summary>TYGR Trapezfenster X2; Xmax</summary>
        [Category("TRAPEZE"), Description("TYGR Trapezfenster X2; Xmax")]
        public virtual float TYGR_2_Ymax
        {
            // Slot 1 of TYGR_2.
            get { return this._TYGR_2_Ymax; }
            set
            {

                this._TYGR_2_Ymax = value;
            }
        }



        /// <summary>TYGR Trapezfenster Y2; Xmin Oben</summary>
        [Category("TRAPEZE"), Description("TYGR Trapezfenster Y2; Xmin Oben")]
        public virtual float TYGR_2_Xmin_O
        {
            // Slot 2 of TYGR_2.
            get { return this._TYGR_2_Xmin_O; }
            set
            {

                this._TYGR_2_Xmin_O = value;
            }
        }



        /// <summary>TYGR Trapezfenster Y2; XmaxOben</summary>
        [Category("TRAPEZE"), Description("TYGR Trapezfenster Y2; XmaxOben")]
        public virtual float TYGR_2_Xmax_O
        {
            // Slot 3 of TYGR_2.
            get { return this._TYGR_2_Xmax_O; }
            set
            {

                this._TYGR_2_Xmax_O = value;
            }
        }
    }
}
