/*
 * Runs the DC9310 laboratory measurement mode. InitCommunication starts the protocol and fetches
 * the parameter services. Init reads the measurement parameters from the device into
 * MeasParameter, and Start then launches the base class's TriggerPolling on a background task.
 * Parameter sets loaded from disk are cloned into MeasParameter, numbered, appended to
 * MeasParameterHistory, and each addition raises NewMeasValues. InitCommunication has to run
 * before Init or Start, because _readWriteParameterTool is only assigned there.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Logging.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9310.Communication;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Utilities.Format;
using MeldaTra.Factory.Contracts;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9310.Meas
{
    public class DC9310MeasureLaboratory : DC9310MeasureModeBase
    {
        /// <summary>
        /// Nutzergesteuerte Messungen eines Programmes
        /// </summary>
        public event EventHandler<EventArgs> NewMeasValues;

        public bool IsMeaslogMode { get; set; }

        public DC9310MeasParameter MeasParameter;
        /// <summary>
        /// Every set passed to AddLoadedMeasparameter is appended here in order, and
        /// SaveParameter(filename, index) picks its source by position in this list.
        /// </summary>
        public List<DC9310MeasParameter> MeasParameterHistory = new List<DC9310MeasParameter>();
        private DC9310ReadWriteMeasParameter _readWriteParameterTool;

        private void FireNewMeasValuesEvent()
        {
            if (NewMeasValues != null) NewMeasValues(this, new EventArgs());
        }

        /// <summary>
        /// Messungen werden gestartet.
        /// Dabei wird zyklisch abgepollt, ob ein neuer Merge vorliegt.
        /// </summary>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, int programNumber)
        {
            // Stored before delegating so that Init writes it into ForcedMeasresultProgram and
            // ReadOutMeasdata sends it with MSTA?; the default -1 leaves MSTA? without a program
            // number.
            CurrentProgramNo = programNumber;
            return this.Start(measAcquisitionDepth);
        }

        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth)
        {
            // The three-argument overload is reached with deleteAvailableMeasdata true, so polling
            // uses ForceReadout.IfNew and a result already on the device at start is not reported
            // as complete.
            bool result = this.Start(measAcquisitionDepth, true);
            return result;
        }

        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            this.Init(measAcquisitionDepth, deleteAvailableMeasdata);

            // TriggerPolling's loop exits as soon as CancelToken is cancelled, so a token left
            // cancelled by an earlier stop leads to InitializeInternal running before the task
            // starts.
            if (this.CancelToken.IsCancellationRequested)
                this.InitializeInternal();

            // IfAvailable lets the first poll accept a result the device already holds; IfNew only
            // reports results whose curve counter changes after polling has started.
            TriggerTask = Task.Factory.StartNew(() => this.TriggerPolling(deleteAvailableMeasdata ? ForceReadout.IfNew : ForceReadout.IfAvailable));
            this.IsMeasTriggerModeRunning = true;

            return true;
        }

        public bool InitCommunication()
        {
            _readWriteParameterTool = AppContext.GetService<DC9310ReadWriteMeasParameter>();
            MeasParameter = this.AppContext.GetService<DC9310MeasParameter>();
            
            var error = this.Protocol.StartCommunication();
            if (error != global::MeldaTra.Communication.Enums.EBCCCommunicationErrors.None)
            {
                FireErrorEvent(error);
                return false;
            }

            return true;
        }

        public override bool Init(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            bool result = false;

            // The instance fetched by InitCommunication is reused, and Curves is replaced so
            // curves from a previous run do not carry over.
            if (MeasParameter == null)  MeasParameter = this.AppContext.GetService<DC9310MeasParameter>();
            MeasParameter.Curves = new List<Core.Parameters.Contracts.CBCPCurveDataXY1Y2>();

            MeasParameter.ForcedMeasresultProgram = this.CurrentProgramNo;
            MeasParameter.MeasDataAcquisitionDepth = measAcquisitionDepth;

            // Needs the protocol started and _readWriteParameterTool assigned by
            // InitCommunication; on failure the protocol's own error code is reported.
            result = _readWriteParameterTool.ReadMeasParameterFromDevice(this.Protocol, MeasParameter, this.FwVersion);

            if (!result)
            {
                FireErrorEvent(this.Protocol.ErrorCode);
                return false;
            }

            return true;
        }

        public bool SaveParameter(string filename, int index)
        {
            DC9310MeasParameter parameter = new DC9310MeasParameter();
            // The list indexer throws ArgumentOutOfRangeException when index is outside
            // MeasParameterHistory.
            parameter = (DC9310MeasParameter)MeasParameterHistory[index].Clone();

            return AppContext.GetService<IBCPPersistenceProvider>().Save<DC9310MeasParameter>(filename, parameter);
        }

        public override bool SaveParameter(string filename)
        {
            string fname = filename;
            // With a null filename the file goes into the laboratory directory, named from
            // MeasParameter.Info_Date with the .meas9310 extension.
            if (fname == null) fname = this.AppContext.ApplicationSettings.DirectoryLaboratory + @"\" + CBCUFormat.GetFormattedDateTime(MeasParameter.Info_Date) + ".meas9310";

            return AppContext.GetService<IBCPPersistenceProvider>().Save<DC9310MeasParameter>(fname, MeasParameter);
        }

        public override void LoadParameter()
        {
            // A null result from Load is ignored by AddLoadedMeasparameter.
            DC9310MeasParameter par = AppContext.GetService<IBCPPersistenceProvider>().Load<DC9310MeasParameter>(null);
            this.AddLoadedMeasparameter(par);
        }

        public override void LoadParameter(string filename)
        {
            // This overload expects the file to hold a list of parameter sets; they are added in
            // file order and so receive consecutive curve numbers.
            List<DC9310MeasParameter> pars = AppContext.GetService<IBCPPersistenceProvider>().Load<List<DC9310MeasParameter>>(filename);
            if (pars != null)
            {
                foreach (DC9310MeasParameter par in pars)
                {
                    this.AddLoadedMeasparameter(par);
                }
            }
        }

        private void AddLoadedMeasparameter(DC9310MeasParameter measParameter)
        {
            if (measParameter != null)
            {
                // The loaded object is cloned before it is marked as laboratory source, so the
                // caller's object is not modified, and the history entry is a further Clone result
                // rather than the MeasParameter reference.
                MeasParameter = (DC9310MeasParameter)measParameter.Clone();
                MeasParameter.Info_Source_Current = global::MeldaTra.Parameters.Enums.EBCPParameterSource.Laboratorium;
                // The curve number is the 1-based position in the history: with two entries
                // already stored, the new set's first curve gets Nr 3. Curves must hold at least
                // one element.
                MeasParameter.Curves[0].Nr = MeasParameterHistory.Count + 1;

                MeasParameterHistory.Add((DC9310MeasParameter)MeasParameter.Clone());
                FireNewMeasValuesEvent();
            }
        }

        /// <summary>
        /// Laboratory mode reads no curve data here and reports false; ReadOutMeasdata ignores this
        /// return value and judges success by the error codes.
        /// </summary>
        protected override bool ReadNewMeasValues()
        {
            return false;
        }
    }
}
