/*
 * Holds rectangular window bounds as float values grouped by an index, each group offering Xmin,
 * Xmax, Ymin and Ymax scalar properties in the WINDOW category. Every scalar setter first stores
 * the new value in its backing field. It then runs two PostSharp aspect behaviors in a fixed
 * order: a property-changed behavior, then a notify behavior. The array properties for groups 04
 * to 09 bundle the four scalars in Xmin, Xmax, Ymin, Ymax order and carry communication and
 * serialization attributes. They write through the scalar setters, so the per-field behaviors all
 * run before the single group-level notify.
 */
namespace GALSAZA.Device.DC9307.Parameter.Program
{
    using System.Diagnostics;
    using PostSharp.Aspects;
    using PostSharp.Aspects.Internals;
    using System;
    using System.Windows.Forms;
    
    public partial class D9307ParameterProgram : MeldaTra.Parameters.Data.CBCPDataObject, GALSAZA.Device.DC9307.Parameter.Program.IDC9307UnitModel, MeldaTra.Parameters.Contracts.IBCPDeviceParameterPrograms, MeldaTra.Reflection.Contracts.IBCRReflectionSupported
    {
        
        /// <summary>
        /// Lower X bound of window group 3. There is no range check, so a value above FGRZ_03_Xmax
        /// is stored exactly as given.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 3 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_03_Xmin
        {
            // DebuggerStepThrough makes the debugger step over this accessor instead of into it;
            // the same attribute sits on every accessor here.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz03Xmin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                // The args object names this instance as the target and starts with null
                // arguments. The next line fills in the arguments so the aspect behaviors can read
                // the incoming value.
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                // The field is written before either behavior runs, so a handler reading
                // FGRZ_03_Xmin sees the new value. There is no equality check, so assigning the
                // current value again still runs both behaviors.
                this.fgrz03Xmin = value;
                // The property-changed behavior runs first and the notify behavior second. Each
                // setter uses its own numbered pair of cached behaviors, here 942 then 941, and no
                // pair is shared between properties.
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior942.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior941.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper X bound of window group 3. It is stored and announced like FGRZ_03_Xmin, through
        /// behaviors 944 then 943.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 3 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_03_Xmax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz03Xmax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                // The setter does no validation, so NaN or infinity is kept as is and passed on to
                // both behaviors.
                this.fgrz03Xmax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior944.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior943.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower Y bound of window group 3. Like the X bounds, it is independent of its partner, so
        /// a Ymin greater than FGRZ_03_Ymax is accepted.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 3 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_03_Ymin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz03Ymin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz03Ymin = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior946.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior945.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper Y bound of window group 3, announced through behaviors 948 then 947.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 3 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_03_Ymax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz03Ymax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz03Ymax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior948.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior947.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Group 4 as one four-element array. The communication format string ends in ",4",
        /// matching the group index, and uses Order=240 like every other group array here. The
        /// serialization attribute stores the array under key FGRZ_04 in WINDOW, with a default of
        /// four "|"-separated zeros, one per element.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FGRZ{0} {1},4", Order=240)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_04", "0|0|0|0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.02 FGRZ 04 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_04
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // Builds a fresh array on every read from the virtual scalar getters, in Xmin,
                // Xmax, Ymin, Ymax order. Changing an element of the returned array does not
                // change the object, so callers must assign the whole array back. Example: bounds
                // Xmin 1, Xmax 5, Ymin 2, Ymax 8 read as {1, 5, 2, 8}.
                return new float[] {
                        this.FGRZ_04_Xmin,
                        this.FGRZ_04_Xmax,
                        this.FGRZ_04_Ymin,
                        this.FGRZ_04_Ymax};
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                // Unlike in the scalar setters, these args get no Arguments. The group-level
                // notify behavior therefore sees the target but not the array value.
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                // The array must be non-null and have at least four elements; any extra elements
                // are ignored. Each element goes through its scalar setter, so its own
                // property-changed and notify behaviors fire one by one. With a two-element array,
                // Xmin and Xmax are stored and announced, then value[2] throws
                // IndexOutOfRangeException. Ymin and Ymax stay unchanged, and the group notify
                // never runs.
                this.FGRZ_04_Xmin = value[0];
                this.FGRZ_04_Xmax = value[1];
                this.FGRZ_04_Ymin = value[2];
                this.FGRZ_04_Ymax = value[3];
                // Runs once, after all four scalar assignments, so a listener here sees the
                // complete rectangle. For {0, 10, 0, 20}, the four per-field notifications come
                // first and this one last.
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior949.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower X bound of window group 4, which is also element 0 of FGRZ_04.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 4 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_04_Xmin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz04Xmin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz04Xmin = value;
                // Behaviors 951 then 950. When this setter is reached through FGRZ_04, the pair
                // fires before the group-level NotifyBehavior949.
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior951.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior950.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper X bound of group 4 and element 1 of FGRZ_04. Setting it alone runs only its own
        /// two behaviors, not the group notify of FGRZ_04.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 4 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_04_Xmax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz04Xmax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                // Stored before behaviors 953 and 952 run, so both see the new upper X bound
                // through the getter.
                this.fgrz04Xmax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior953.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior952.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower Y bound of group 4 and element 2 of FGRZ_04; it is not compared with FGRZ_04_Ymax.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 4 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_04_Ymin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz04Ymin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz04Ymin = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior955.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior954.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper Y bound of group 4 and element 3 of FGRZ_04. It is assigned last in the array
        /// setter, so its behaviors 957 and 956 are the final per-field ones before the group
        /// notify.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 4 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_04_Ymax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz04Ymax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz04Ymax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior957.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior956.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Group 5 array with the same layout and Order as FGRZ_04. The communication format ends
        /// in ",5", and the serialization key is FGRZ_05 with the same four-zero default.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FGRZ{0} {1},5", Order=240)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_05", "0|0|0|0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.02 FGRZ 05 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_05
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // Reads through the virtual scalar properties, so a subclass that overrides
                // FGRZ_05_Xmin also changes element 0 of this array.
                return new float[] {
                        this.FGRZ_05_Xmin,
                        this.FGRZ_05_Xmax,
                        this.FGRZ_05_Ymin,
                        this.FGRZ_05_Ymax};
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                // The args carry only the target, as in every group setter, because the array
                // value is not attached.
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                // Elements map by position, not by size: {9, 1, 0, 0} stores Xmin 9 and Xmax 1
                // without swapping them.
                this.FGRZ_05_Xmin = value[0];
                this.FGRZ_05_Xmax = value[1];
                this.FGRZ_05_Ymin = value[2];
                this.FGRZ_05_Ymax = value[3];
                // Group notify 958 runs only on whole-array assignment, after the four per-field
                // notify pairs, 960/959 through 966/965.
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior958.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower X bound of window group 5 and element 0 of FGRZ_05.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 5 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_05_Xmin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz05Xmin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz05Xmin = value;
                // Property-changed behavior 960 runs before notify behavior 959, matching the
                // order used by every scalar setter.
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior960.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior959.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper X bound of group 5 and element 1 of FGRZ_05.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 5 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_05_Xmax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz05Xmax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz05Xmax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior962.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior961.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower Y bound of group 5 and element 2 of FGRZ_05.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 5 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_05_Ymin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz05Ymin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz05Ymin = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior964.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior963.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper Y bound of group 5 and element 3 of FGRZ_05, announced through behaviors 966 then
        /// 965.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 5 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_05_Ymax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz05Ymax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz05Ymax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior966.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior965.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Group 6 array. The communication format ends in ",6", it is serialized under FGRZ_06 in
        /// WINDOW, and its default holds four zeros.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FGRZ{0} {1},6", Order=240)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_06", "0|0|0|0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.02 FGRZ 06 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_06
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // A new array is allocated on every read, so two reads return distinct arrays with
                // equal contents, and reference comparison between them is false.
                return new float[] {
                        this.FGRZ_06_Xmin,
                        this.FGRZ_06_Xmax,
                        this.FGRZ_06_Ymin,
                        this.FGRZ_06_Ymax};
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                // Assigning null here throws NullReferenceException at value[0] before any field
                // changes. A short array fails partway, keeping the elements already written.
                this.FGRZ_06_Xmin = value[0];
                this.FGRZ_06_Xmax = value[1];
                this.FGRZ_06_Ymin = value[2];
                this.FGRZ_06_Ymax = value[3];
                // Group notify 967 follows the per-field pairs 969/968 through 975/974.
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior967.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower X bound of window group 6 and element 0 of FGRZ_06.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 6 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_06_Xmin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz06Xmin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz06Xmin = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior969.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior968.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper X bound of group 6 and element 1 of FGRZ_06.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 6 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_06_Xmax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz06Xmax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz06Xmax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior971.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior970.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower Y bound of group 6 and element 2 of FGRZ_06.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 6 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_06_Ymin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz06Ymin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz06Ymin = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior973.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior972.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper Y bound of group 6 and element 3 of FGRZ_06, announced through behaviors 975 then
        /// 974.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 6 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_06_Ymax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz06Ymax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz06Ymax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior975.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior974.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Group 7 array. The communication format ends in ",7", it is serialized under FGRZ_07,
        /// and it shares Order=240 with the other group arrays.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FGRZ{0} {1},7", Order=240)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_07", "0|0|0|0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.02 FGRZ 07 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_07
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // Example: after FGRZ_07 = {3, 4, 5, 6}, this getter returns a new {3, 4, 5, 6}
                // built from the four fields.
                return new float[] {
                        this.FGRZ_07_Xmin,
                        this.FGRZ_07_Xmax,
                        this.FGRZ_07_Ymin,
                        this.FGRZ_07_Ymax};
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                // Writes go through the virtual setters in Xmin, Xmax, Ymin, Ymax order, so an
                // overriding subclass sees each element in turn.
                this.FGRZ_07_Xmin = value[0];
                this.FGRZ_07_Xmax = value[1];
                this.FGRZ_07_Ymin = value[2];
                this.FGRZ_07_Ymax = value[3];
                // Group notify 976 runs once per array assignment, after the pairs 978/977 through
                // 984/983.
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior976.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower X bound of window group 7 and element 0 of FGRZ_07.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 7 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_07_Xmin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz07Xmin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz07Xmin = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior978.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior977.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper X bound of group 7 and element 1 of FGRZ_07.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 7 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_07_Xmax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz07Xmax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz07Xmax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior980.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior979.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower Y bound of group 7 and element 2 of FGRZ_07.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 7 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_07_Ymin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz07Ymin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz07Ymin = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior982.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior981.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper Y bound of group 7 and element 3 of FGRZ_07, announced through behaviors 984 then
        /// 983.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 7 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_07_Ymax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz07Ymax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz07Ymax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior984.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior983.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Group 8 array. The communication format ends in ",8", it is serialized under FGRZ_08 in
        /// WINDOW, and its default holds four "|"-separated zeros.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FGRZ{0} {1},8", Order=240)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_08", "0|0|0|0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.02 FGRZ 08 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_08
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // Because the getter copies values out, code that edits returned[0] must write the
                // array back through the setter for the change to take effect and be announced.
                return new float[] {
                        this.FGRZ_08_Xmin,
                        this.FGRZ_08_Xmax,
                        this.FGRZ_08_Ymin,
                        this.FGRZ_08_Ymax};
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                // Needs at least four elements. Each assignment below fires that field's own
                // behavior pair before the next element is written.
                this.FGRZ_08_Xmin = value[0];
                this.FGRZ_08_Xmax = value[1];
                this.FGRZ_08_Ymin = value[2];
                this.FGRZ_08_Ymax = value[3];
                // Group notify 985 runs after the four per-field pairs, 987/986 through 993/992.
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior985.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower X bound of window group 8 and element 0 of FGRZ_08.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 8 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_08_Xmin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz08Xmin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz08Xmin = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior987.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior986.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper X bound of group 8 and element 1 of FGRZ_08.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 8 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_08_Xmax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz08Xmax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz08Xmax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior989.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior988.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower Y bound of group 8 and element 2 of FGRZ_08.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 8 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_08_Ymin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz08Ymin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz08Ymin = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior991.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior990.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Upper Y bound of group 8 and element 3 of FGRZ_08, announced through behaviors 993 then
        /// 992.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 8 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_08_Ymax
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz08Ymax;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                this.fgrz08Ymax = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior993.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior992.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Group 9 array. The communication format ends in ",9", it is serialized under FGRZ_09,
        /// and it keeps the same Order and four-zero default as the other groups.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FGRZ{0} {1},9", Order=240)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_09", "0|0|0|0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.02 FGRZ 09 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_09
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // Reads FGRZ_09_Xmin, FGRZ_09_Xmax, FGRZ_09_Ymin and FGRZ_09_Ymax, in that order,
                // into a new array.
                return new float[] {
                        this.FGRZ_09_Xmin,
                        this.FGRZ_09_Xmax,
                        this.FGRZ_09_Ymin,
                        this.FGRZ_09_Ymax};
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                // As in the other groups, a non-null array of at least four elements is needed,
                // and elements past index 3 are ignored.
                this.FGRZ_09_Xmin = value[0];
                this.FGRZ_09_Xmax = value[1];
                this.FGRZ_09_Ymin = value[2];
                this.FGRZ_09_Ymax = value[3];
                // Group notify 994 runs once, after all four scalar setters have finished.
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior994.OnSuccess(args);
            }
        }
        
        /// <summary>
        /// Lower X bound of window group 9 and element 0 of FGRZ_09.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FGRZ 9 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_09_Xmin
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this.fgrz09Xmin;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                args.Arguments = new PostSharp.Aspects.Internals.Arguments<float> { Arg0 = value };
                // The field is stored before property-changed behavior 996 and notify behavior 995
                // run, so both observe the new lower X bound.
                this.fgrz09Xmin = value;
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.PropertyChangedBehavior996.OnSuccess(args);
                PostSharp.ImplementationDetails_c7d704ea.AspectBehaviorCache.NotifyBehavior995.OnSuccess(args);
            }
        }
    }
}
