/*
 * Holds the trapezoid-window values of this measurement parameter as plain float and bool
 * auto-properties, split into window 1 and window 2 and into X and Y groups. For the TXGR, TYEA
 * and TXEA groups, an array property bundles the scalars. Its getter builds a new array from them
 * in a fixed order, and its setter writes the elements back by the same positions, so the scalar
 * properties are the only stored state. The array properties and the single-bool TYBE and TXBE
 * switches carry the communication, serialization and acquisition attributes, whose strings use
 * the window index as a suffix.
 */
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
namespace GALSAZA.Device.DC9307.Meas
{
	public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {

	    #region Properties

		#region Meas

        #region TRAPEZE

        /// <summary>
        /// TYGR_2_Xmin_U and TYGR_2_Xmax_U are standalone auto-properties: no array property in
        /// this part of the class reads or writes them, and they carry only the Category and
        /// Description attributes.
        /// </summary>
        [Category("TRAPEZE")]
        [Description("TYGR Trapezfenster Y2; Xmin Unten")]
        public virtual float TYGR_2_Xmin_U
        {
            get;
            set;
        }

        [Category("TRAPEZE")]
        [Description("TYGR Trapezfenster Y2; Xmax Unten")]
        public virtual float TYGR_2_Xmax_U
        {
            get;
            set;
        }

        /// <summary>
		/// 27.2 TXGR 2	Trapezfenster X Grenzen
		/// </summary>
        [ABCRPropertyAttributeCommunication(@"TXGR{0} {1},2", RuleRead = "PB:TXST_2 IN (True)", Order = 260)]
        [ABCRPropertyAttributeSerialize(@"TRAPEZE", @"TXGR_2", @"0|1|0|1|0|1", DefValueNotReadFromDevice = "0|0|0|0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Only_F)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YAxisPlainForw, "PI:TXKN_2 IN (1)", "PI:TXKN_2 IN (2)")]
        [Category("TRAPEZE")]
        [Description("27.2 TXGR 2 Trapezfenster X Grenzen")]
        public virtual float[] TXGR_2
        {
            // Builds a fresh six-element array on each call from the scalar properties, so
            // changing an element of the returned array does not change the object; assign a whole
            // array through the setter instead. Because the scalars are virtual, an override of
            // one of them also changes what this getter returns.
            get
            {
                return new float[] { this.TXGR_2_Xmin, this.TXGR_2_Xmax, this.TXGR_2_Ymax_L, this.TXGR_2_Ymax_R, this.TXGR_2_Ymin_L, this.TXGR_2_Ymin_R };
            }
            // Positions must match the getter: 0 Xmin, 1 Xmax, 2 Ymax_L, 3 Ymax_R, 4 Ymin_L, 5
            // Ymin_R. A null array throws NullReferenceException. An array with fewer than six
            // elements throws IndexOutOfRangeException partway through, leaving the earlier
            // scalars already overwritten. Elements past index 5 are ignored.
            set
            {
                // Example: assigning { 1, 5, 2, 3, 0, 0 } sets Xmin 1, Xmax 5, Ymax_L 2, Ymax_R 3,
                // Ymin_L 0 and Ymin_R 0, and reading TXGR_2 afterwards returns the same six values
                // in the same order.
                this.TXGR_2_Xmin = value[0];
                this.TXGR_2_Xmax = value[1];
                this.TXGR_2_Ymax_L = value[2];
                this.TXGR_2_Ymax_R = value[3];
                this.TXGR_2_Ymin_L = value[4];
                this.TXGR_2_Ymin_R = value[5];
            }
        }


		/// <summary>
		/// The six TXGR_2 scalars below hold the values behind TXGR_2; the serialize attribute's
		/// default strings on TXGR_2 list six pipe-separated entries, one per array position.
		/// </summary>
		[Category("TRAPEZE")]
		[Description("TXGR Trapezfenster X2; Xmin")]
		public virtual float TXGR_2_Xmin
		{
			get;
			set;
		}

		[Category("TRAPEZE")]
		[Description("TXGR Trapezfenster X2; Xmax")]
		public virtual float TXGR_2_Xmax
		{
			get;
			set;
		}

		[Category("TRAPEZE")]
		[Description("TXGR Trapezfenster X2; Ymax Links")]
		public virtual float TXGR_2_Ymax_L
		{
			get;
			set;
		}

		[Category("TRAPEZE")]
		[Description("TXGR Trapezfenster X2; Ymax Rechts")]
		public virtual float TXGR_2_Ymax_R
		{
			get;
			set;
		}

		[Category("TRAPEZE")]
		[Description("TXGR Trapezfenster X2; Ymin Links")]
		public virtual float TXGR_2_Ymin_L
		{
			get;
			set;
		}

		[Category("TRAPEZE")]
		[Description("TXGR Trapezfenster X2; Ymin Rechts")]
		public virtual float TXGR_2_Ymin_R
		{
			get;
			set;
		}

		/// <summary>
		/// 27.3 TYEA 2 Trapezfenster X Eintritte / Austritte
		/// </summary>
		[ABCRPropertyAttributeCommunication(@"TYEA{0} {1},2", RuleRead = "PB:TYST_2 IN (True)", Order = 260)]
        [ABCRPropertyAttributeSerialize(@"TRAPEZE", @"TYEA_2", @"False|False|False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Only_F)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YAxisPlainForw, "PI:TYKN_2 IN (1)", "PI:TYKN_2 IN (2)")]
        [Category("TRAPEZE")]
		[Description("27.3 TYEA 2 Trapezfenster X Eintritte / Austritte")]
		public virtual bool[] TYEA_2
		{
			// The order is entry bottom, entry top, exit bottom, exit top (EU, EO, AU, AO),
			// matching the four pipe-separated False entries in the serialize attribute's default.
			get
			{
				return new bool[] { this.TYEA_2_EU, this.TYEA_2_EO, this.TYEA_2_AU, this.TYEA_2_AO };
			}
			// Needs at least four elements. A shorter array throws IndexOutOfRangeException after
			// writing the elements before the missing one, and a null array throws
			// NullReferenceException.
			set
			{
				this.TYEA_2_EU = value[0];
				this.TYEA_2_EO = value[1];
				this.TYEA_2_AU = value[2];
				this.TYEA_2_AO = value[3];
			}
		}

		[Category("TRAPEZE")]
		[Description("TYEA Trapezfenster Y2; Eintritt Unten")]
		public virtual bool TYEA_2_EU
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TYEA Trapezfenster Y2; Eintritt Oben")]
		public virtual bool TYEA_2_EO
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TYEA Trapezfenster Y2; Austritt Unten")]
		public virtual bool TYEA_2_AU
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TYEA Trapezfenster Y2; Austritt Oben")]
		public virtual bool TYEA_2_AO
		{
			get;
			set;
		}

		/// <summary>
		/// 27.3 TYEA 1 Trapezfenster X Eintritte / Austritte
		/// </summary>
		[ABCRPropertyAttributeCommunication(@"TYEA{0} {1},1", RuleRead = "PB:TYST_1 IN (True)", Order = 260)]
        [ABCRPropertyAttributeSerialize(@"TRAPEZE", @"TYEA_1", @"False|False|False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Only_F)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YAxisPlainForw, "PI:TYKN_1 IN (1)", "PI:TYKN_1 IN (2)")]
        [Category("TRAPEZE")]
		[Description("27.3 TYEA 1 Trapezfenster X Eintritte / Austritte")]
		public virtual bool[] TYEA_1
		{
			// Same layout as TYEA_2 but over the window-1 scalars. The communication format, read
			// rule and channel rules all name index 1, so a copied block must have every suffix
			// changed together.
			get
			{
				return new bool[] { this.TYEA_1_EU, this.TYEA_1_EO, this.TYEA_1_AU, this.TYEA_1_AO };
			}
			set
			{
				this.TYEA_1_EU = value[0];
				this.TYEA_1_EO = value[1];
				this.TYEA_1_AU = value[2];
				this.TYEA_1_AO = value[3];
			}
		}

		[Category("TRAPEZE")]
		[Description("TYEA Trapezfenster Y1; Eintritt Unten")]
		public virtual bool TYEA_1_EU
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TYEA Trapezfenster Y1; Eintritt Oben")]
		public virtual bool TYEA_1_EO
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TYEA Trapezfenster Y1; Austritt Unten")]
		public virtual bool TYEA_1_AU
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TYEA Trapezfenster Y1; Austritt Oben")]
		public virtual bool TYEA_1_AO
		{
			get;
			set;
		}

		/// <summary>
		/// 27.3 TXEA 1 Trapezfenster X Eintritte / Austritte
		/// </summary>
		[ABCRPropertyAttributeCommunication(@"TXEA{0} {1},1", RuleRead = "PB:TXST_1 IN (True)", Order = 260)]
        [ABCRPropertyAttributeSerialize(@"TRAPEZE", @"TXEA_1", @"False|False|False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Only_F)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YAxisPlainForw, "PI:TXKN_1 IN (1)", "PI:TXKN_1 IN (2)")]
        [Category("TRAPEZE")]
		[Description("27.3 TXEA 1 Trapezfenster X Eintritte / Austritte")]
		public virtual bool[] TXEA_1
		{
			// TXEA uses left and right instead of bottom and top: the positions are EL, ER, AL,
			// AR, and the setter below writes them back in that order.
			get
			{
				return new bool[] { this.TXEA_1_EL, this.TXEA_1_ER, this.TXEA_1_AL, this.TXEA_1_AR };
			}
			set
			{
				this.TXEA_1_EL = value[0];
				this.TXEA_1_ER = value[1];
				this.TXEA_1_AL = value[2];
				this.TXEA_1_AR = value[3];
			}
		}

		[Category("TRAPEZE")]
		[Description("TXEA Trapezfenster X1; Eintritt Links")]
		public virtual bool TXEA_1_EL
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TXEA Trapezfenster X1; Eintritt Rechts")]
		public virtual bool TXEA_1_ER
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TXEA Trapezfenster X1; Austritt Links")]
		public virtual bool TXEA_1_AL
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TXEA Trapezfenster X1; Austritt Rechts")]
		public virtual bool TXEA_1_AR
		{
			get;
			set;
		}

		/// <summary>
		/// 27.3 TXEA 2 Trapezfenster X Eintritte / Austritte
		/// </summary>
		[ABCRPropertyAttributeCommunication(@"TXEA{0} {1},2", RuleRead = "PB:TXST_2 IN (True)", Order = 260)]
        [ABCRPropertyAttributeSerialize(@"TRAPEZE", @"TXEA_2", @"False|False|False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Only_F)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YAxisPlainForw, "PI:TXKN_2 IN (1)", "PI:TXKN_2 IN (2)")]
        [Category("TRAPEZE")]
		[Description("27.3 TXEA 2 Trapezfenster X Eintritte / Austritte")]
		public virtual bool[] TXEA_2
		{
			// Each call allocates a new four-element array, so results from separate reads never
			// share storage with each other or with the object.
			get
			{
				return new bool[] { this.TXEA_2_EL, this.TXEA_2_ER, this.TXEA_2_AL, this.TXEA_2_AR };
			}
			// As with the other four-element setters, positions 0 to 3 map to EL, ER, AL, AR. A
			// null or short array fails partway, and extra elements are ignored.
			set
			{
				this.TXEA_2_EL = value[0];
				this.TXEA_2_ER = value[1];
				this.TXEA_2_AL = value[2];
				this.TXEA_2_AR = value[3];
			}
		}

		[Category("TRAPEZE")]
		[Description("TXEA Trapezfenster X2; Eintritt Links")]
		public virtual bool TXEA_2_EL
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TXEA Trapezfenster X2; Eintritt Rechts")]
		public virtual bool TXEA_2_ER
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TXEA Trapezfenster X2; Austritt Links")]
		public virtual bool TXEA_2_AL
		{
			get;
			set;
		}
		
		[Category("TRAPEZE")]
		[Description("TXEA Trapezfenster X2; Austritt Rechts")]
		public virtual bool TXEA_2_AR
		{
			get;
			set;
		}

		/// <summary>
		/// 27.4 TYBE 1 Bewertung Trapezfenster Y ein- / ausschalten
		/// </summary>
		[ABCRPropertyAttributeCommunication(@"TYBE{0} {1},1", RuleRead = "PB:TYST_1 IN (True)", Order = 256)]
        [ABCRPropertyAttributeSerialize(@"TRAPEZE", @"TYBE_1", @"False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YAxisPlainForw, "PI:TYKN_1 IN (1)", "PI:TYKN_1 IN (2)")]
        [Category("TRAPEZE")]
		[Description("27.4 TYBE 1 Bewertung Trapezfenster Y ein- / ausschalten")]
		public virtual bool TYBE_1
		{
			// The TYBE and TXBE switches are single bools with no array wrapper, so their
			// attributes act on the property itself. They use Order 256 rather than the 260 of the
			// limit and entry/exit arrays, and an acquisition depth of None rather than Only_F.
			get;
			set;
		}

		/// <summary>
		/// 27.4 TXBE 1 Bewertung Trapezfenster X ein- / ausschalten
		/// </summary>
		[ABCRPropertyAttributeCommunication(@"TXBE{0} {1},1", RuleRead = "PB:TXST_1 IN (True)", Order = 256)]
        [ABCRPropertyAttributeSerialize(@"TRAPEZE", @"TXBE_1", @"False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YAxisPlainForw, "PI:TXKN_1 IN (1)", "PI:TXKN_1 IN (2)")]
        [Category("TRAPEZE")]
		[Description("27.4 TXBE 1 Bewertung Trapezfenster X ein- / ausschalten")]
		public virtual bool TXBE_1
		{
			get;
			set;
		}

		/// <summary>
		/// 27.4 TYBE 2 Bewertung Trapezfenster Y ein- / ausschalten
		/// </summary>
		[ABCRPropertyAttributeCommunication(@"TYBE{0} {1},2", RuleRead = "PB:TYST_2 IN (True)", Order = 256)]
        [ABCRPropertyAttributeSerialize(@"TRAPEZE", @"TYBE_2", @"False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YAxisPlainForw, "PI:TYKN_2 IN (1)", "PI:TYKN_2 IN (2)")]
        [Category("TRAPEZE")]
		[Description("27.4 TYBE 2 Bewertung Trapezfenster Y ein- / ausschalten")]
		public virtual bool TYBE_2
		{
			get;
			set;
		}

		/// <summary>
		/// 27.4 TXBE 2 Bewertung Trapezfenster X ein- / ausschalten
		/// </summary>
		[ABCRPropertyAttributeCommunication(@"TXBE{0} {1},2", RuleRead = "PB:TXST_2 IN (True)", Order = 256)]
        [ABCRPropertyAttributeSerialize(@"TRAPEZE", @"TXBE_2", @"False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YAxisPlainForw, "PI:TXKN_2 IN (1)", "PI:TXKN_2 IN (2)")]
        [Category("TRAPEZE")]
		[Description("27.4 TXBE 2 Bewertung Trapezfenster X ein- / ausschalten")]
		public virtual bool TXBE_2
		{
			// The serialize attribute's False default equals the default value of a C# bool
			// auto-property, so an unset TXBE_2 and its serialized default agree.
			get;
			set;
		}

        #endregion

        #endregion

        #endregion
    }
}
