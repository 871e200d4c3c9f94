/*
 * Exposes part of the device's program parameters: reference-curve (envelope) data and per-channel
 * settings. Each envelope is stored as a compressed hex string and shown as a list of numbers; the
 * list getters decode the string again on every read with DC9310EnvelopeConverter, scaled by
 * EnvelopeScale. The list setters re-encode into the string only while HK_1_EditChanel is in edit
 * mode with take-over or new-envelope set. Composite channel settings (YDMS, XNOR) are built from,
 * and written back to, separate flat properties. Attributes give each property its command
 * pattern, transfer order, read/write rules and serialize section.
 */
using MeldaTra.Graph.EvalObjects.Envelope;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9310.Converter;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Parameter.DataTyps;
using PostSharp.Patterns.Threading;
using System.Collections.Generic;
using System.ComponentModel;

namespace GALSAZA.Device.DC9310.Parameter.Program
{
    /// <summary>
    /// The program parameters of the device.
    /// </summary>
    public partial class D9310ParameterProgram : CBCPDataObject, IDC9310UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region Properties

        #region KYWE

        /// <summary>
        /// Float view of the KYWE_1_ hex string, with KYWE_1_i kept as the matching integer decode.
        /// A list stored through the setter outside edit mode is returned only while KYWE_1_ is
        /// empty; once the string has content, every get replaces the cache with the decoded
        /// string.
        /// </summary>
        public virtual List<float> EnvelopeScaleValues
        {
            get
            {
                // Only the float cache is tested, but both caches are reset together, so a null
                // float list also discards any integer list.
                if (this.KYWE_1_sng == null)
                {
                    this.KYWE_1_i = new List<int>();
                    this.KYWE_1_sng = new List<float>();
                }
                // An empty or null string leaves the current caches untouched, so the getter
                // returns either the fresh empty lists or whatever the setter last stored.
                if (!string.IsNullOrEmpty(this.KYWE_1_))
                {
                    this.KYWE_1_i = DC9310EnvelopeConverter.ComprHexBufIntoIntArray(this.KYWE_1_);
                    // Decodes with offset 0f and the current EnvelopeScale. Changing EnvelopeScale
                    // changes the floats returned for the same string on the next read.
                    this.KYWE_1_sng = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(this.KYWE_1_, 0f, this.EnvelopeScale, false);
                }
                return this.KYWE_1_sng;
            }

            set
            {
                // The list is stored before the edit check, so outside the edit conditions the
                // assignment only changes the cache and never the hex string.
                this.KYWE_1_sng = value;
                // Encoding requires EditMode plus either EditTakeOver or EnvelopeNew. For example,
                // EditMode true with both flags false skips the encode.
                if (this.HK_1_EditChanel.EditMode && (this.HK_1_EditChanel.EditTakeOver || this.HK_1_EditChanel.EnvelopeNew))
                {
                    // Encodes the new floats into the hex string, then decodes it back into both
                    // caches. After a set, the list therefore holds the values as the encoding can
                    // represent them, not the exact floats passed in.
                    this.KYWE_1_ = DC9310EnvelopeConverter.KmSngArrayIntoComprHexBuf(this.KYWE_1_sng, 0f, this.EnvelopeScale);
                    this.KYWE_1_i = DC9310EnvelopeConverter.ComprHexBufIntoIntArray(this.KYWE_1_);
                    this.KYWE_1_sng = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(this.KYWE_1_, 0f, this.EnvelopeScale, false);
                }
            }
        }

        #endregion

        #region KYMI

        /// <summary>
        /// Transferred with pattern "KYMI{0}" at order 84. Reading is gated by the RuleRead
        /// expression over MeasuringRange and StatusActive, and the value is serialized under
        /// ENVELOPE as KYMI_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KYMI{0}", Order = 84, RuleRead = "PI:MeasuringRange NOT IN (0)|PI:MeasuringRange NOT IN (1)|PB:StatusActive IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "KYMI_1", "")]
        [Category("ENVELOPE")]
        [Description("4.2.5	KYMI  Delta Y Minimalwerte der Referenzkurve optimiert übertragen")]
        public virtual string MinEnvelopeCode
        {
            // Plain pass-through to KymiTextValue; assigning here does not refresh the decoded
            // lists until MinEnvelopeValues is next read.
            get { return this.KymiTextValue; }
            set { this.KymiTextValue = value; }
        }

        /// <summary>
        /// Same decode-on-read and encode-in-edit-mode scheme as EnvelopeScaleValues, over
        /// MinEnvelopeCode with the KymiIntValues and KymiFloatValues caches.
        /// </summary>
        public virtual List<float> MinEnvelopeValues
        {
            get
            {
                if (this.KymiFloatValues == null)
                {
                    this.KymiIntValues = new List<int>();
                    this.KymiFloatValues = new List<float>();
                }
                if (!string.IsNullOrEmpty(this.MinEnvelopeCode))
                {
                    this.KymiIntValues = DC9310EnvelopeConverter.ComprHexBufIntoIntArray(this.MinEnvelopeCode);
                    this.KymiFloatValues = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(this.MinEnvelopeCode, 0f, this.EnvelopeScale, false);
                }
                return this.KymiFloatValues;
            }

            set
            {
                this.KymiFloatValues = value;
                // The same edit-channel gate as the other envelope lists. All of these share
                // HK_1_EditChanel, so one flag change enables or blocks encoding for every
                // envelope at once.
                if (this.HK_1_EditChanel.EditMode && (this.HK_1_EditChanel.EditTakeOver || this.HK_1_EditChanel.EnvelopeNew))
                {
                    this.MinEnvelopeCode = DC9310EnvelopeConverter.KmSngArrayIntoComprHexBuf(this.KymiFloatValues, 0f, this.EnvelopeScale);
                    this.KymiIntValues = DC9310EnvelopeConverter.ComprHexBufIntoIntArray(this.MinEnvelopeCode);
                    this.KymiFloatValues = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(this.MinEnvelopeCode, 0f, this.EnvelopeScale, false);
                }
            }
        }

        #endregion

        #region KYMA

        /// <summary>
        /// Transferred with pattern "KYMA{0}" at order 85, under the same read rule as KYMI, and
        /// serialized under ENVELOPE as KYMA_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KYMA{0}", Order = 85, RuleRead = "PI:MeasuringRange NOT IN (0)|PI:MeasuringRange NOT IN (1)|PB:StatusActive IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "KYMA_1", "")]
        [Category("ENVELOPE")]
        [Description("4.2.6	KYMA  Delta Y Maximalwerte der Referenzkurve optimiert übertragen")]
        public virtual string KYMA_1_
        {
            get { return this.KYMA_1_s; }
            set { this.KYMA_1_s = value; }
        }

        /// <summary>
        /// Maximum-curve list over KYMA_1_, using the same decode, cache and round-trip pattern as
        /// MinEnvelopeValues.
        /// </summary>
        public virtual List<float> MaxEnvelopeValues
        {
            get
            {
                if (this.KYMA_1_sng == null)
                {
                    this.KYMA_1_i = new List<int>();
                    this.KYMA_1_sng = new List<float>();
                }
                if (!string.IsNullOrEmpty(this.KYMA_1_))
                {
                    this.KYMA_1_i = DC9310EnvelopeConverter.ComprHexBufIntoIntArray(this.KYMA_1_);
                    this.KYMA_1_sng = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(this.KYMA_1_, 0f, this.EnvelopeScale, false);
                }
                return this.KYMA_1_sng;
            }

            set
            {
                this.KYMA_1_sng = value;
                if (this.HK_1_EditChanel.EditMode && (this.HK_1_EditChanel.EditTakeOver || this.HK_1_EditChanel.EnvelopeNew))
                {
                    this.KYMA_1_ = DC9310EnvelopeConverter.KmSngArrayIntoComprHexBuf(this.KYMA_1_sng, 0f, this.EnvelopeScale);
                    this.KYMA_1_i = DC9310EnvelopeConverter.ComprHexBufIntoIntArray(this.KYMA_1_);
                    this.KYMA_1_sng = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(this.KYMA_1_, 0f, this.EnvelopeScale, false);
                }
            }
        }

        #endregion

        #region KYSU

        /// <summary>
        /// Uses order 87, the same number KYTR uses, so the relative order of these two transfers
        /// is not fixed by this value alone.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KYSU{0}", Order = 87, RuleRead = "PI:MeasuringRange NOT IN (0)|PI:MeasuringRange NOT IN (1)|PB:StatusActive IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "KYSU_1", "")]
        [Category("ENVELOPE")]
        [Description("4.2.3	KYSU   Y Summenwerte der Referenzkurve optimiert übertragen")]
        public virtual string SumEnvelopeCode
        {
            get { return this.KysuTextValue; }
            set { this.KysuTextValue = value; }
        }

        /// <summary>
        /// Unlike the other envelopes, the sum curve decodes to long and double lists
        /// (ComprHexBufIntoLngArray, ComprHexBufIntoKmDblArray), and the double decode takes no
        /// trailing bool argument.
        /// </summary>
        public virtual List<double> SumEnvelopeValues
        {
            get
            {
                if (this.KysuDoubleValues == null)
                {
                    this.KysuLongValues = new List<long>();
                    this.KysuDoubleValues = new List<double>();
                }
                if (!string.IsNullOrEmpty(this.SumEnvelopeCode))
                {
                    this.KysuLongValues = DC9310EnvelopeConverter.ComprHexBufIntoLngArray(this.SumEnvelopeCode);
                    this.KysuDoubleValues = DC9310EnvelopeConverter.ComprHexBufIntoKmDblArray(this.SumEnvelopeCode, 0f, this.EnvelopeScale);
                }
                return this.KysuDoubleValues;
            }

            set
            {
                // The encode path uses KmDblArrayIntoComprHexBuf, the double counterpart of the
                // float encoder, with offset 0f and EnvelopeScale as the other curves do.
                this.KysuDoubleValues = value;
                if (this.HK_1_EditChanel.EditMode && (this.HK_1_EditChanel.EditTakeOver || this.HK_1_EditChanel.EnvelopeNew))
                {
                    this.SumEnvelopeCode = DC9310EnvelopeConverter.KmDblArrayIntoComprHexBuf(this.KysuDoubleValues, 0f, this.EnvelopeScale);
                    this.KysuLongValues = DC9310EnvelopeConverter.ComprHexBufIntoLngArray(this.SumEnvelopeCode);
                    this.KysuDoubleValues = DC9310EnvelopeConverter.ComprHexBufIntoKmDblArray(this.SumEnvelopeCode, 0f, this.EnvelopeScale);
                }
            }
        }

        #endregion

        #region KYTR

        /// <summary>
        /// Read under the same MeasuringRange/StatusActive rule as the other envelope codes and
        /// serialized under ENVELOPE as KYTR_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KYTR{0}", Order = 87, RuleRead = "PI:MeasuringRange NOT IN (0)|PI:MeasuringRange NOT IN (1)|PB:StatusActive IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "KYTR_1", "")]
        [Category("ENVELOPE")]
        [Description("4.2.4	KYTR  Y Mittelwerte der Referenzkurve (nicht nachgeführte Werte) ")]
        public virtual string KYTR_1_
        {
            get { return this.KYTR_1_s; }
            set { this.KYTR_1_s = value; }
        }

        /// <summary>
        /// Mean-curve list over KYTR_1_, with the same float decode and edit-mode round trip as the
        /// min and max curves.
        /// </summary>
        public virtual List<float> MeanEnvelopeValues
        {
            get
            {
                if (this.KYTR_1_sng == null)
                {
                    this.KYTR_1_i = new List<int>();
                    this.KYTR_1_sng = new List<float>();
                }
                if (!string.IsNullOrEmpty(this.KYTR_1_))
                {
                    this.KYTR_1_i = DC9310EnvelopeConverter.ComprHexBufIntoIntArray(this.KYTR_1_);
                    this.KYTR_1_sng = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(this.KYTR_1_, 0f, this.EnvelopeScale, false);
                }
                return this.KYTR_1_sng;
            }

            set
            {
                this.KYTR_1_sng = value;
                if (this.HK_1_EditChanel.EditMode && (this.HK_1_EditChanel.EditTakeOver || this.HK_1_EditChanel.EnvelopeNew))
                {
                    this.KYTR_1_ = DC9310EnvelopeConverter.KmSngArrayIntoComprHexBuf(this.KYTR_1_sng, 0f, this.EnvelopeScale);
                    this.KYTR_1_i = DC9310EnvelopeConverter.ComprHexBufIntoIntArray(this.KYTR_1_);
                    this.KYTR_1_sng = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(this.KYTR_1_, 0f, this.EnvelopeScale, false);
                }
            }
        }

        #endregion

        #region RACC

        /// <summary>
        /// Holds no state: the getter always returns an empty string. The attribute marks it
        /// write-only at order 89, with a write rule on MeasuringRange and StatusActive, and it has
        /// no serialize attribute.
        /// </summary>
        [ABCRPropertyAttributeCommunication("RACC{0}", IsWriteOnly = true, Order = 89, RuleWrite = "PI:MeasuringRange NOT IN (0)|PI:MeasuringRange NOT IN (1)|PB:StatusActive IN (True)")]
        [Category("CHANEL")]
        [Description("2.2.9.3.12	 RACC  Berechne Hüllkurve  ")]
        public virtual string RACC { get { return ""; } }

        #endregion

        #region DOH

        /// <summary>
        /// Write-only like RACC: an empty-string getter with no backing field. It is ordered 27,
        /// and DOHY below is ordered 30.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DOHX{0}", IsWriteOnly = true, Order = 27)]
        [Category("CHANEL")]
        [Description("2.2.3.1.20	DOHX Kalibrierung X-Kanal ausführen mit Hüllkurven Korrektur")]
        public virtual string DOHX { get { return ""; } }

        [ABCRPropertyAttributeCommunication("DOHY{0}", IsWriteOnly = true, Order = 30)]
        [Category("CHANEL")]
        [Description("2.2.3.1.20	DOHY Kalibrierung Y-Kanal ausführen mit Hüllkurven Korrektur")]
        public virtual string DOHY { get { return ""; } }

        #endregion

        #region INV

        /// <summary>
        /// Teach-in relevant and serialized under CHANEL with default "False". INVX and INVY both
        /// carry order 3.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INVX{0}", IsTeachInRelevant = true, Order = 3)]
        [ABCRPropertyAttributeSerialize("CHANEL", "INVX", "False")]
        [Category("CHANEL")]
        [Description("2.2.3.1.11	 INVX Invertierung X-Kanal")]
        public virtual bool INVX
        {
            // Simple pass-through to the invx field with no validation or side effects.
            get { return this.invx; }
            set { this.invx = value; }
        }

        [ABCRPropertyAttributeCommunication("INVY{0}", IsTeachInRelevant = true, Order = 3)]
        [ABCRPropertyAttributeSerialize("CHANEL", "INVY", "False")]
        [Category("CHANEL")]
        [Description("2.2.3.1.12	 INVY Invertierung Y-Kanal")]
        public virtual bool INVY
        {
            get { return this.invy; }
            set { this.invy = value; }
        }

        #endregion

        #region YDMS

        /// <summary>
        /// Composite Y strain-gauge setting. Read and write are gated by ComRuleCheckIsNotPiezo,
        /// while YPIE uses ComRuleCheckIsPiezo. The serialize default is a single composite string.
        /// </summary>
        [ABCRPropertyAttributeCommunication("YDMS{0}", IsTeachInRelevant = true, Order = 14, RuleRead = "PF:ComRuleCheckIsNotPiezo", RuleWrite = "PF:ComRuleCheckIsNotPiezo")]
        [ABCRPropertyAttributeSerialize("CHANEL", "YDMS", "0,5V, 2.500mV/V, 10.00N, 10.00N")]
        [Category("CHANEL")]
        [Description("2.2.3.1.6	 YDMS Kanaleinstellung Y DMS")]
        public virtual DC9310Ydms YDMS
        {
            set
            {
                // Copies the five fields of the assigned value into the flat YDMS_* properties.
                // The incoming object is not kept, so later changes to it have no effect here.
                var raw = new DC9310Ydms();
                raw = value;
                this.YDMS_State = raw.State;
                this.YDMS_Voltage = raw.Voltage;
                this.YDMS_Kennwert = raw.Kennwert;
                this.YDMS_Endwert = raw.Endwert;
                this.YDMS_Nutzbereich = raw.Nutzbereich;
            }
            get
            {
                // Builds a new object from the flat properties on every get. Editing a returned
                // instance does not change the stored settings, so callers must assign YDMS again
                // to apply changes.
                var raw = new DC9310Ydms();
                raw.State = this.YDMS_State;
                raw.Voltage = this.YDMS_Voltage;
                raw.Kennwert = this.YDMS_Kennwert;
                raw.Endwert = this.YDMS_Endwert;
                raw.Nutzbereich = this.YDMS_Nutzbereich;
                return raw;
            }
        }

        /// <summary>
        /// The flat YDMS_* properties have no communication or serialize attribute; they reach the
        /// device and the saved file through the YDMS composite.
        /// </summary>
        [Category("CHANEL")]
        [Description("YDMS Zustand")]
        public virtual bool YDMS_State
        {
            get { return this.ydmsState; }
            set { this.ydmsState = value; }
        }

        [Category("CHANEL")]
        [Description("YDMS Spannung")]
        public virtual string YDMS_Voltage
        {
            get { return this.ydmsVoltage; }
            set { this.ydmsVoltage = value; }
        }

        /// <summary>
        /// Float part of the YDMS composite, copied in by the YDMS setter and read back by its
        /// getter.
        /// </summary>
        [Category("CHANEL")]
        [Description("YDMS Kennwert")]
        public virtual float YDMS_Kennwert
        {
            get { return this.ydmsKennwert; }
            set { this.ydmsKennwert = value; }
        }

        [Category("CHANEL")]
        [Description("YDMS Endwert")]
        public virtual float YDMS_Endwert
        {
            get { return this.ydmsEndwert; }
            set { this.ydmsEndwert = value; }
        }

        [Category("CHANEL")]
        [Description("YDMS Nutzbereich")]
        public virtual float YDMS_Nutzbereich
        {
            get { return this.ydmsNutzbereich; }
            set { this.ydmsNutzbereich = value; }
        }
        #endregion

        #region XPOT

        /// <summary>
        /// Teach-in relevant at order 40 and serialized with default "0", although the property is
        /// a bool.
        /// </summary>
        [ABCRPropertyAttributeCommunication("XPOT{0}", IsTeachInRelevant = true, Order = 40)]
        [ABCRPropertyAttributeSerialize("CHANEL", "XPOT", "0")]
        [Category("CHANEL")]
        [Description("2.2.3.1.3	 XPOT Kanaleinstellung X Potentiometer")]
        public virtual bool XPOT
        {
            get => this.xpot;
            set
            {
                this.xpot = value;
            }
        }

        #endregion

        #region YNOR

        /// <summary>
        /// Gated by ComRuleCheckIsNotPiezo like YDMS, at order 15 with serialize default "0".
        /// </summary>
        [ABCRPropertyAttributeCommunication("YNOR{0}", IsTeachInRelevant = true, Order = 15, RuleRead = "PF:ComRuleCheckIsNotPiezo", RuleWrite = "PF:ComRuleCheckIsNotPiezo")]
        [ABCRPropertyAttributeSerialize("CHANEL", "YNOR", "0")]
        [Category("CHANEL")]
        [Description("2.2.3.1.5	 YNOR Kanaleinstellung Y Normsignal")]
        public virtual bool YNOR
        {
            get => this.ynor;
            set
            {
                this.ynor = value;
            }
        }
        #endregion

        #region YPIE

        /// <summary>
        /// Only property here gated by ComRuleCheckIsPiezo. It is a free string with an empty
        /// serialize default and no format check on assignment.
        /// </summary>
        [ABCRPropertyAttributeCommunication("YPIE{0}", IsTeachInRelevant = true, Order = 16, RuleRead = "PF:ComRuleCheckIsPiezo", RuleWrite = "PF:ComRuleCheckIsPiezo")]
        [ABCRPropertyAttributeSerialize("CHANEL", "YPIE", "")]
        [Category("CHANEL")]
        [Description("2.2.3.1.7	 YPIE Bereich von Piezo Sensor einstellen")]
        public virtual string YPIE
        {
            get => this.ypie;
            set
            {
                this.ypie = value;
            }
        }

        #endregion

        #region XNOR

        /// <summary>
        /// Composite X standard-signal setting at order 41 with serialize default "False,5V". It
        /// follows the same copy-in/copy-out pattern as YDMS, over XNOR_State and XNOR_Voltage.
        /// </summary>
        [ABCRPropertyAttributeCommunication("XNOR{0}", IsTeachInRelevant = true, Order = 41)]
        [ABCRPropertyAttributeSerialize("CHANEL", "XNOR", "False,5V")]
        [Category("CHANEL")]
        [Description("2.2.3.1.4	 XNOR Kanaleinstellung X Normsignalr")]
        public virtual DC9310Xnor XNOR
        {
            set
            {
                // Splits the assigned value into the two flat properties; the instance itself is
                // not retained.
                var raw = new DC9310Xnor();
                raw = value;
                this.XNOR_State = raw.State;
                this.XNOR_Voltage = raw.Voltage;
            }
            get
            {
                // Returns a fresh instance each time, so changes to it must be written back
                // through this setter.
                var raw = new DC9310Xnor();
                raw.State = this.XNOR_State;
                raw.Voltage = this.XNOR_Voltage;
                return raw;
            }
        }

        [Category("CHANEL")]
        [Description("XNOR Zustand")]
        public virtual bool XNOR_State
        {
            get { return this.xnorState; }
            set { this.xnorState = value; }
        }

        [Category("CHANEL")]
        [Description("XNOR Spannung")]
        public virtual string XNOR_Voltage
        {
            get { return this.xnorVoltage; }
            set { this.xnorVoltage = value; }
        }
        #endregion

        #region FILX

        /// <summary>
        /// String filter setting, teach-in relevant, serialize default "50HZ". FILX and FILY both
        /// use order 6.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FILX{0}", IsTeachInRelevant = true, Order = 6)]
        [ABCRPropertyAttributeSerialize("CHANEL", "FILX", "50HZ")]
        [Category("CHANEL")]
        [Description("2.2.3.1.9	 FILX Filter X")]
        public virtual string FILX
        {
            get => this.filx;
            set
            {
                this.filx = value;
            }
        }
        #endregion

        #region FILY

        /// <summary>
        /// Mirrors FILX for the Y channel, with the same order 6 and default "50HZ". The value is
        /// stored as given, with no check against allowed filter values.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FILY{0}", IsTeachInRelevant = true, Order = 6)]
        [ABCRPropertyAttributeSerialize("CHANEL", "FILY", "50HZ")]
        [Category("CHANEL")]
        [Description("2.2.3.1.10	 FILY Filter Y")]
        public virtual string FILY
        {
            get => this.fily;
            set
            {
                this.fily = value;
            }
        }
        #endregion

        #region TRAX

        /// <summary>
        /// Transferred at order 5, read and written only when ComRuleCheckIsBlackbox passes, with
        /// serialize default "False".
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRAX{0}", IsTeachInRelevant = true, Order = 5, RuleRead = "PF:ComRuleCheckIsBlackbox", RuleWrite = "PF:ComRuleCheckIsBlackbox")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TRAX", "False")]
        [Category("CHANEL")]
        [Description("5.1	  TRAX	Transmitterversorgung X Kanal")]
        public virtual bool TRAX
        {
            get => this.trax;
            set
            {
                this.trax = value;
            }
        }
        #endregion

        #endregion
    }
}
