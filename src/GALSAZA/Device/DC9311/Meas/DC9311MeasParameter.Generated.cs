/*
 * Holds the parameters of two parallel windows, told apart by the _1 and _2 suffix, plus the
 * single SDKO_1 value, as virtual properties over backing fields. Every setter stores its value
 * and then calls OnSuccess on the shared DC9311UnitModelParameterInterception.Instance singleton.
 * TREA_n and TRGR_n are array views over four and six scalar slot properties. Their getters build
 * a new array from the slots, and their setters fan the array out to the slots by index, so each
 * slot setter notifies before the combined setter notifies once more. The attributes carry command
 * formats ending in ,1 or ,2, serialize keys with defaults, and RuleRead strings that refer to
 * TRST_1, TRST_2 or SWST_1.
 */
namespace GALSAZA.Device.DC9311.Meas
{
    using MeldaTra.Parameters.Contracts;
    using System;
    using System.ComponentModel;
    using PostSharp.Aspects;

    #pragma warning disable

    public partial class DC9311MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, GALSAZA.Device.DC9311.Parameter.Program.IDC9311UnitModel
    {

        #region Properties

        ///<summary>
        ///26.23 SDKO 01 Durchtrittskoordinaten der Kurve durch eine Schwelle abfragen
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("SDKO{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 290, RuleRead = "PB:SWST_1 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("THRESHOLD", "SDKO_1", "0,0,0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = (MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth)(2))]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [Category("THRESHOLD")]
        [Description("26.23 SDKO 01 Durchtrittskoordinaten der Kurve durch eine Schwelle abfragen")]
        public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311IndexXYValues SDKO_1
        {
            // Returns whatever sdko1Points holds without rebuilding anything, unlike the TREA and
            // TRGR getters, which assemble a new array on each read.
            get
            {
                return this.sdko1Points;
            }
            // SDKO_1 is the only property here whose communication attribute sets IsReadOnly and
            // IsMeasResult. Its YChannelRelation has two rules that differ only in SKAN_1 IN (1)
            // versus SKAN_1 IN (2). The setter still takes any value and fires OnSuccess like the
            // rest.
            set
            {
                // The args wrap this instance with a null argument list, so OnSuccess gets the
                // owning object but not the new value; a handler that needs the value has to read
                // it from the instance.
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.sdko1Points = value;

                {
                    // Runs after the field store with no comparison to the old value, so assigning
                    // the same value twice produces two OnSuccess calls on the shared singleton.
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.5 	TRKA Kurvenabschnitt bei dem ein Trapezfenster bewertet wird einstellen bzw. abfragen
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TRKA{0} {1},2", RuleRead = "PB:TRST_2 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("TRAPEZE", "TRKA_2", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "PB:TRST_2 IN (True)", "PB:TRST_2 IN (True)")]
        [Category("TRAPEZE")]
        [Description("29.5 	TRKA Kurvenabschnitt bei dem ein Trapezfenster bewertet wird einstellen bzw. abfragen")]
        public virtual int TRKA_2
        {
            get
            {
                return this.trka2Value;
            }
            // Stores any int with no range check. The serialize default is 0, and the command
            // format ends in ,2, which pairs it with the window whose RuleRead names TRST_2.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trka2Value = value;

                {
                    // The bare block carries no condition, so OnSuccess runs on every assignment,
                    // including when the value is unchanged.
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.4 	TREA Trapezfenstr 1 Eintritte / Austritte eingeben bzw. abfragen
        ///</summary>
        [Category("TRAPEZE")]
        [Description("29.4 	TREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_1_Elu
        {
            // TREA_1_Elu, TREA_1_Ero, TREA_1_Alu and TREA_1_Aro carry only Category and
            // Description attributes. They have no communication or serialize attribute of their
            // own and are read and written as slots 0 to 3 of the TREA_1 array.
            get
            {
                return this.trea1Elu;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                // Slot 0 of TREA_1, which the combined setter assigns first.
                this.trea1Elu = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.4 	TREA Trapezfenstr 1 Eintritte / Austritte eingeben bzw. abfragen
        ///</summary>
        [Category("TRAPEZE")]
        [Description("29.4 	TREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_1_Ero
        {
            // Slot 1 of TREA_1, written second by the combined setter.
            get
            {
                return this.trea1Ero;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trea1Ero = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.4 	TREA Trapezfenstr 1 Eintritte / Austritte eingeben bzw. abfragen
        ///</summary>
        [Category("TRAPEZE")]
        [Description("29.4 	TREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_1_Alu
        {
            // Has the same get, store and notify shape as the other three TREA_1 slots. Setting
            // one slot through its own property leaves the other three unchanged.
            get
            {
                return this.trea1Alu;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                // The combined getter reads it back at index 2.
                this.trea1Alu = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.4 	TREA Trapezfenstr 1 Eintritte / Austritte eingeben bzw. abfragen
        ///</summary>
        [Category("TRAPEZE")]
        [Description("29.4 	TREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_1_Aro
        {
            // Slot 3 of TREA_1 and the last one the combined setter writes, so if that setter
            // throws on a short array, this slot keeps its old value.
            get
            {
                return this.trea1Aro;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trea1Aro = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.4 	TREA Trapezfenstr 1 Eintritte / Austritte eingeben bzw. abfragen
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TREA{0} {1},1", RuleRead = "PB:TRST_1 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("TRAPEZE", "TREA_1", "False|False|False|False")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "PB:TRST_1 IN (True)", "PB:TRST_1 IN (True)")]
        [Category("TRAPEZE")]
        [Description("29.4 	TREA Trapezfenstr 1 Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool[] TREA_1
        {
            // Builds a new four-element array on every read, so editing the returned array changes
            // nothing stored. For example, var t = TREA_1; t[0] = true; leaves TREA_1_Elu as it
            // was until TREA_1 = t is assigned.
            get
            {
                // The order Elu, Ero, Alu, Aro fixes the index mapping shared with the setter
                // below and matches the four entries of the serialize default
                // False|False|False|False. Reordering here without the setter would swap slots on
                // a read-then-write round trip.
                return new bool[] 
					{
						TREA_1_Elu,
						TREA_1_Ero,
						TREA_1_Alu,
						TREA_1_Aro
					};
            }
            // Expects a non-null array of at least four elements. A null value throws
            // NullReferenceException at value[0]. A two-element array writes Elu and Ero and then
            // throws IndexOutOfRangeException at value[2]. Entries past index 3 are ignored.
            set
            {
                // Created before the slot assignments but passed to OnSuccess only after them,
                // once all four slots hold their new values.
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                // Each slot assignment goes through the virtual slot setter, which fires its own
                // OnSuccess. As written, one TREA_1 assignment therefore yields five OnSuccess
                // calls: four from the slots and one below.
                TREA_1_Elu = value[0];
                TREA_1_Ero = value[1];
                TREA_1_Alu = value[2];
                TREA_1_Aro = value[3];

                {
                    // Reached only if all four slot writes succeeded, so a handler that reads
                    // TREA_1 here sees the complete new array.
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.5 	TRKA Kurvenabschnitt bei dem ein Trapezfenster bewertet wird einstellen bzw. abfragen
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TRKA{0} {1},1", RuleRead = "PB:TRST_1 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("TRAPEZE", "TRKA_1", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "PB:TRST_1 IN (True)", "PB:TRST_1 IN (True)")]
        [Category("TRAPEZE")]
        [Description("29.5 	TRKA Kurvenabschnitt bei dem ein Trapezfenster bewertet wird einstellen bzw. abfragen")]
        public virtual int TRKA_1
        {
            get
            {
                return this.trka1Value;
            }
            // Has the same shape as TRKA_2. The only differences are the backing field, the ,1
            // suffix in the command format and a RuleRead that names TRST_1.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trka1Value = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.4 	TREA Trapezfenstr 2 Eintritte / Austritte eingeben bzw. abfragen
        ///</summary>
        [Category("TRAPEZE")]
        [Description("29.4 	TREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_2_Elu
        {
            // Slot 0 of the TREA_2 array. It mirrors TREA_1_Elu but uses its own field, so the two
            // windows never share state.
            get
            {
                return this.trea2Elu;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trea2Elu = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.4 	TREA Trapezfenstr 2 Eintritte / Austritte eingeben bzw. abfragen
        ///</summary>
        [Category("TRAPEZE")]
        [Description("29.4 	TREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_2_Ero
        {
            // Slot 1 of TREA_2, set second when TREA_2 is assigned.
            get
            {
                return this.trea2Ero;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trea2Ero = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.4 	TREA Trapezfenstr 2 Eintritte / Austritte eingeben bzw. abfragen
        ///</summary>
        [Category("TRAPEZE")]
        [Description("29.4 	TREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_2_Alu
        {
            // Slot 2 of TREA_2, read back at index 2 by the combined getter.
            get
            {
                return this.trea2Alu;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trea2Alu = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.4 	TREA Trapezfenstr 2 Eintritte / Austritte eingeben bzw. abfragen
        ///</summary>
        [Category("TRAPEZE")]
        [Description("29.4 	TREA Trapezfenster Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool TREA_2_Aro
        {
            // Slot 3 of TREA_2 and the last slot written, so it keeps its old value if TREA_2 is
            // given fewer than four elements.
            get
            {
                return this.trea2Aro;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trea2Aro = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.4 	TREA Trapezfenstr 2 Eintritte / Austritte eingeben bzw. abfragen
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TREA{0} {1},2", RuleRead = "PB:TRST_2 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("TRAPEZE", "TREA_2", "False|False|False|False")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "PB:TRST_2 IN (True)", "PB:TRST_2 IN (True)")]
        [Category("TRAPEZE")]
        [Description("29.4 	TREA Trapezfenstr 2 Eintritte / Austritte eingeben bzw. abfragen")]
        public virtual bool[] TREA_2
        {
            // Like TREA_1, returns a freshly built array. The combined attributes differ only in
            // the ,2 suffix, the TREA_2 serialize key and RuleRead strings that name TRST_2.
            get
            {
                return new bool[] 
					{
						TREA_2_Elu,
						TREA_2_Ero,
						TREA_2_Alu,
						TREA_2_Aro
					};
            }
            // Has the same precondition as TREA_1: a non-null array with at least four entries,
            // indexed 0 Elu, 1 Ero, 2 Alu and 3 Aro.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                TREA_2_Elu = value[0];
                TREA_2_Ero = value[1];
                TREA_2_Alu = value[2];
                TREA_2_Aro = value[3];

                {
                    // Fires after the four slot setters have each fired their own OnSuccess.
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.2 	TTYP  Trapeztyp einstellen (X- / Y-Trapezfenster)
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TTYP{0} {1},2", Order = 287, RuleRead = "PB:TRST_2 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("TRAPEZE", "TTYP_2", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = (MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth)(2))]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "", "")]
        [Category("TRAPEZE")]
        [Description("29.2 	TTYP  Trapeztyp einstellen (X- / Y-Trapezfenster)")]
        public virtual int TTYP_2
        {
            get
            {
                return this.ttyp2Value;
            }
            // Accepts any int; the serialize default is 0. The communication attribute carries
            // Order 287, and the YChannelRelation rules are empty strings, unlike the TRKA and
            // TREA attributes, which name TRST_2.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.ttyp2Value = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.2 	TTYP  Trapeztyp einstellen (X- / Y-Trapezfenster)
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TTYP{0} {1},1", Order = 287, RuleRead = "PB:TRST_1 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("TRAPEZE", "TTYP_1", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = (MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth)(2))]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "", "")]
        [Category("TRAPEZE")]
        [Description("29.2 	TTYP  Trapeztyp einstellen (X- / Y-Trapezfenster)")]
        public virtual int TTYP_1
        {
            get
            {
                return this.ttyp1Value;
            }
            // Mirrors TTYP_2 for the ,1 command suffix, with a RuleRead that names TRST_1; both
            // carry Order 287.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.ttyp1Value = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 2; X oder Y min
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 2; X oder Y min")]
        public virtual float TRGR_2_XYmin
        {
            // TRGR_2_XYmin through TRGR_2_XorYor are the six slots of TRGR_2 at indices 0 to 5.
            // They carry only Category and Description attributes.
            get
            {
                return this.trgr2XyMin;
            }
            // Stores any float, including NaN or infinities; nothing here compares it with
            // TRGR_2_XYmax.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr2XyMin = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 2; X oder Y max
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 2; X oder Y max")]
        public virtual float TRGR_2_XYmax
        {
            // Slot 1 of TRGR_2. No ordering against slot 0 is enforced, so a max below the min is
            // stored as given.
            get
            {
                return this.trgr2XyMax;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr2XyMax = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 2; X unten links oder Y unten links
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 2; X unten links oder Y unten links")]
        public virtual float TRGR_2_XulYul
        {
            // Slot 2 of TRGR_2; it is written independently of the other five slots when set
            // directly.
            get
            {
                return this.trgr2XulYul;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr2XulYul = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 2; X unten rechts oder Y oben links
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 2; X unten rechts oder Y oben links")]
        public virtual float TRGR_2_XurYol
        {
            // Slot 3 of TRGR_2, returned at index 3 by the combined getter.
            get
            {
                return this.trgr2XurYol;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr2XurYol = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 2; X oben links oder Y unten rechts
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 2; X oben links oder Y unten rechts")]
        public virtual float TRGR_2_XolYur
        {
            // Slot 4 of TRGR_2, returned at index 4 by the combined getter.
            get
            {
                return this.trgr2XolYur;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr2XolYur = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 2; X oben rechts oder Y oben rechts
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 2; X oben rechts oder Y oben rechts")]
        public virtual float TRGR_2_XorYor
        {
            // Slot 5 of TRGR_2 and the last one the combined setter writes, so it is the slot left
            // unchanged when that setter gets only five values.
            get
            {
                return this.trgr2XorYor;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr2XorYor = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.3 	TRGR  Trapezfenster  Grenzen eingeben bzw. abfragen
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TRGR{0} {1},2", Order = 290, RuleRead = "PB:TRST_2 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("TRAPEZE", "TRGR_2", "0|0|0|0|0|0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = (MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth)(2))]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "PB:TRST_2 IN (TRUE)", "PB:TRST_2 IN (TRUE)")]
        [Category("TRAPEZE")]
        [Description("29.3 	TRGR  Trapezfenster  Grenzen eingeben bzw. abfragen")]
        public virtual float[] TRGR_2
        {
            // Rebuilds a six-element float array on each read, in slot order 0 to 5, which matches
            // the six entries of the serialize default 0|0|0|0|0|0.
            get
            {
                return new float[] 
					{
						TRGR_2_XYmin,
						TRGR_2_XYmax,
						TRGR_2_XulYul,
						TRGR_2_XurYol,
						TRGR_2_XolYur,
						TRGR_2_XorYor
					};
            }
            // Needs a non-null array with at least six entries. For example, a five-element array
            // stores slots 0 to 4, each with its own OnSuccess, then throws
            // IndexOutOfRangeException at value[5] before the final OnSuccess, leaving
            // TRGR_2_XorYor unchanged.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                // As written, one full assignment triggers seven OnSuccess calls: six from the
                // slot setters and one at the end.
                TRGR_2_XYmin = value[0];
                TRGR_2_XYmax = value[1];
                TRGR_2_XulYul = value[2];
                TRGR_2_XurYol = value[3];
                TRGR_2_XolYur = value[4];
                TRGR_2_XorYor = value[5];

                {
                    // Runs only if all six slot writes succeeded.
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 1; X oder Y min
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X oder Y min")]
        public virtual float TRGR_1_XYmin
        {
            // TRGR_1_XYmin through TRGR_1_XorYor form slots 0 to 5 of TRGR_1, with their own
            // fields, so changing window 1 never touches TRGR_2.
            get
            {
                return this.trgr1XyMin;
            }
            // Stores any float as given; no check against TRGR_1_XYmax or the corner slots is
            // made.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr1XyMin = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 1; X oder Y max
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X oder Y max")]
        public virtual float TRGR_1_XYmax
        {
            // Slot 1 of TRGR_1; assigning it alone fires one OnSuccess and leaves the other five
            // slots unchanged.
            get
            {
                return this.trgr1XyMax;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr1XyMax = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 1; X unten links oder Y unten links
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X unten links oder Y unten links")]
        public virtual float TRGR_1_XulYul
        {
            // Slot 2 of TRGR_1, assigned third by the combined setter.
            get
            {
                return this.trgr1XulYul;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr1XulYul = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 1; X unten rechts oder Y oben links
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X unten rechts oder Y oben links")]
        public virtual float TRGR_1_XurYol
        {
            // Slot 3 of TRGR_1, assigned fourth by the combined setter.
            get
            {
                return this.trgr1XurYol;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr1XurYol = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 1; X oben links oder Y unten rechts
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X oben links oder Y unten rechts")]
        public virtual float TRGR_1_XolYur
        {
            // Slot 4 of TRGR_1, assigned fifth by the combined setter.
            get
            {
                return this.trgr1XolYur;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr1XolYur = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///TRGR Trapezfenster 1; X oben rechts oder Y oben rechts
        ///</summary>
        [Category("TRAPEZE")]
        [Description("TRGR Trapezfenster 1; X oben rechts oder Y oben rechts")]
        public virtual float TRGR_1_XorYor
        {
            // Slot 5 of TRGR_1, written last, so it is the one left with its old value when the
            // combined setter gets a five-element array.
            get
            {
                return this.trgr1XorYor;
            }
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trgr1XorYor = value;

                {
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///29.3 	TRGR  Trapezfenster  Grenzen eingeben bzw. abfragen
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TRGR{0} {1},1", Order = 290, RuleRead = "PB:TRST_1 IN (True)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("TRAPEZE", "TRGR_1", "0|0|0|0|0|0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = (MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth)(2))]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "PB:TRST_1 IN (TRUE)", "PB:TRST_1 IN (TRUE)")]
        [Category("TRAPEZE")]
        [Description("29.3 	TRGR  Trapezfenster  Grenzen eingeben bzw. abfragen")]
        public virtual float[] TRGR_1
        {
            // Each read allocates a new array. For example, var g = TRGR_1; g[1] = 10f; does not
            // change TRGR_1_XYmax until TRGR_1 = g is assigned.
            get
            {
                return new float[] 
					{
						TRGR_1_XYmin,
						TRGR_1_XYmax,
						TRGR_1_XulYul,
						TRGR_1_XurYol,
						TRGR_1_XolYur,
						TRGR_1_XorYor
					};
            }
            // The array must be non-null with at least six entries. Extra entries are ignored, and
            // a shorter array leaves the slots before the failing index already written and
            // notified.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                // The slot order here must match the getter's order so that assigning TRGR_1 from
                // a value read from TRGR_1 restores every slot unchanged.
                TRGR_1_XYmin = value[0];
                TRGR_1_XYmax = value[1];
                TRGR_1_XulYul = value[2];
                TRGR_1_XurYol = value[3];
                TRGR_1_XolYur = value[4];
                TRGR_1_XorYor = value[5];

                {
                    // This is the seventh OnSuccess of a full TRGR_1 assignment and the only one
                    // that follows every slot write.
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///27.1 TRST 1 Trapezfenster ein- / ausschalten
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TRST{0} {1},1", Order = 255)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("TRAPEZE", "TRST_1", "False")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "", "")]
        [Category("TRAPEZE")]
        [Description("27.1 TRST 1 Trapezfenster ein- / ausschalten")]
        public virtual bool TRST_1
        {
            get
            {
                return this.trst1Enabled;
            }
            // Plain bool store. The RuleRead strings of TRKA_1, TREA_1, TTYP_1 and TRGR_1 name
            // PB:TRST_1 IN (True), so this value is referenced from those attributes. Its own
            // communication attribute carries Order 255, lower than the 287 and 290 used by the
            // TTYP and TRGR attributes.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trst1Enabled = value;

                {
                    // Notifies on every assignment, whether the window is being switched on,
                    // switched off or set to its current state.
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        ///<summary>
        ///27.1 TRST 2 Trapezfenster ein- / ausschalten
        ///</summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TRST{0} {1},2", Order = 255)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("TRAPEZE", "TRST_2", "False")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation((MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation)(0), "", "")]
        [Category("TRAPEZE")]
        [Description("27.1 TRST 2 Trapezfenster ein- / ausschalten")]
        public virtual bool TRST_2
        {
            get
            {
                return this.trst2Enabled;
            }
            // Counterpart of TRST_1 for the ,2 suffix. TRKA_2, TREA_2, TTYP_2 and TRGR_2 name
            // PB:TRST_2 in their RuleRead strings, and it shares Order 255 with TRST_1.
            set
            {
                MethodExecutionArgs eventArgs = new MethodExecutionArgs(this, null);
                this.trst2Enabled = value;

                {
                    // Like every setter here, notifies the shared singleton after the store, with
                    // args that carry this instance and no argument list.
                    GALSAZA.Device.DC9311.Parameter.Program.DC9311UnitModelParameterInterception.Instance.OnSuccess(eventArgs);
                }
            }
        }

        #endregion
    }
}
