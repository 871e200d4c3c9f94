/*
 * Declares serializable data for one part of a partial measurement-parameter class: a cached list
 * of measurement value objects, three private flags, and six groups of public fields, each pairing
 * two numeric lists with a string.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9310.Meas.Parameter;
using GALSAZA.Device.DC9310.Parameter.DataTyps;
using GALSAZA.Device.DC9310.Parameter.Program;

namespace GALSAZA.Device.DC9310.Meas
{
    using System.Runtime.CompilerServices;

    [Serializable()]
    public partial class DC9310MeasParameter : CBCPMeasParameterBase, IDC9310UnitModel
    {


        /// <summary>
        /// With no access modifier this field is private, like the three flags below; nothing here
        /// initializes it, so it stays null until assigned.
        /// </summary>
        List<DC9310MeasValuesObject> _cacheMeasValuesObjects;

        private bool _TREN_1_Envelope;

        private bool _TREN_1_Online;

        private bool _TREN_1_Block;

        public List<float> KxweFloatStorage;
        public List<int> KxweIntStorage;
        public String KxweHexStorage;
        
        public List<float> KYWE_1_sng;
        public List<int> KYWE_1_i;
        public String KYWE_1_s;
        
        public List<float> KymiFloatStorage;
        public List<int> KymiIntStorage;
        public String KymiHexStorage;
        
        public List<float> KYMA_1_sng;
        public List<int> KYMA_1_i;
        public String KYMA_1_s;
        
        /// <summary>
        /// Unlike the other five groups, this one holds double and long lists rather than float and
        /// int.
        /// </summary>
        public List<double> KysuDoubleStorage;
        public List<long> KysuLongStorage;
        public String KysuHexStorage;
        
        public List<float> KYTR_1_sng;
        public List<int> KYTR_1_i;
        public String KYTR_1_s;
        
        
    }
}
