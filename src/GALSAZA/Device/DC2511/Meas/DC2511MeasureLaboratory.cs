/*
 * Runs one DC2511 laboratory measurement from start to the saved result. Start calls Init, which
 * reads the measurement parameters from the device, and then runs TriggerPolling on a background
 * task. ReadNewMeasValues reads the X and Y1 curves and the results into the shared MeasParameter.
 * It then appends a clone of that object to MeasParameterHistory and raises NewMeasValues. Loading
 * from a file follows the same path: MeasParameter is replaced, a clone is appended to the
 * history, and the event is raised. The persistence provider does the saving and loading.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC2511.Communication;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core = MeldaTra;

namespace GALSAZA.Device.DC2511.Meas
{
    public class DC2511MeasureLaboratory : DC2511MeasureModeBase
    {
        /// <summary>
        /// Each entry is a separate clone, so later changes to MeasParameter leave stored entries
        /// alone; an entry's position plus one is the Nr given to its curve.
        /// </summary>
        public List<DC2511MeasParameter> MeasParameterHistory = new List<DC2511MeasParameter>();
        /// <summary>
        /// The working set: Init, ReadNewMeasValues and the load methods all write into it, and it
        /// holds the last read or loaded values.
        /// </summary>
        public DC2511MeasParameter MeasParameter;
        public bool IsMeaslogMode { get; set; }
        private DC2511ReadWriteMeasParameter _readWriteParameterTool;
        /// <summary>
        /// Raised after each successful device read and after each parameter set loaded from a
        /// file.
        /// </summary>
        public event EventHandler<EventArgs> NewMeasValues;

        private void FireNewMeasValuesEvent()
        {
            NewMeasValues?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Sets the program number first, so that Init copies it into ForcedMeasresultProgram and
        /// the curve commands send it as their argument.
        /// </summary>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, int programNumber)
        {
            CurrentProgramNo = programNumber;
            return Start(measAcquisitionDepth);
        }

        /// <summary>
        /// Defaults to discarding measurement data already available, so polling uses
        /// ForceReadout.IfNew.
        /// </summary>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth)
        {
            return Start(measAcquisitionDepth, true);
        }

        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            Init(measAcquisitionDepth, deleteAvailableMeasdata);

            // TriggerPolling checks this token before every pass, so a token left cancelled would
            // end polling before its first pass; InitializeInternal runs first in that case.
            if (CancelToken.IsCancellationRequested)
            {
                this.InitializeInternal();
            }

            TriggerTask = Task.Factory.StartNew(()
                =>
            {
                // true maps to IfNew, false to IfAvailable; these share their values with the
                // aliases None and LastCurve.
                ForceReadout forceReadout = deleteAvailableMeasdata ? ForceReadout.IfNew : ForceReadout.IfAvailable;

                TriggerPolling(forceReadout);
            });
            // Set as soon as the task is queued, before polling has run even once.
            IsMeasTriggerModeRunning = true;

            return true;
        }


        /// <summary>
        /// Must run before Init or Start, because it is the only place that assigns
        /// _readWriteParameterTool. It also replaces MeasParameter with a fresh service instance.
        /// </summary>
        public bool InitCommunication()
        {
            _readWriteParameterTool = AppContext.GetService<DC2511ReadWriteMeasParameter>();
            MeasParameter = AppContext.GetService<DC2511MeasParameter>();

            var errorCode = this.Protocol.StartCommunication();
            if (errorCode != EBCCCommunicationErrors.None)
            {
                this.FireErrorEvent(errorCode);
                return false;
            }

            return true;
        }

        public override bool Init(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            // Resolves MeasParameter only when it is missing; an existing object is reused and its
            // curves are cleared below.
            if (MeasParameter == null)
            {
                MeasParameter = this.AppContext.GetService<DC2511MeasParameter>();
            }
            MeasParameter.Curves = new List<CBCPCurveDataXY1Y2>();
            // Takes -1 when no program number was given through Start.
            MeasParameter.ForcedMeasresultProgram = CurrentProgramNo;
            MeasParameter.MeasDataAcquisitionDepth = measAcquisitionDepth;

            // The device values are written into MeasParameter itself, so a failed read can leave
            // it partly updated.
            var result = _readWriteParameterTool.ReadMeasParameterFromDevice(this.Protocol, MeasParameter, this.FwVersion);
            if (!result)
            {
                this.FireErrorEvent(this.Protocol.ErrorCode);
                return false;
            }

            return result;
        }

        public bool SaveParameter(string filename, int index)
        {
            DC2511MeasParameter paraToSave = new DC2511MeasParameter();
            // An index outside the history throws ArgumentOutOfRangeException; the provider saves
            // a clone, never the stored entry.
            paraToSave = (DC2511MeasParameter)MeasParameterHistory[index].Clone();
            return AppContext.GetService<IBCPPersistenceProvider>().Save(filename, paraToSave);
        }

        public override bool SaveParameter(string filename)
        {
            // A null filename builds a default path in the laboratory directory, named after the
            // formatted Info_Date with the extension .meas2511.
            string fileToSave = filename ?? AppContext.ApplicationSettings.DirectoryLaboratory + "\\" + CBCUFormat.GetFormattedDateTime(MeasParameter.Info_Date) + ".meas2511";
            return AppContext.GetService<IBCPPersistenceProvider>().Save(fileToSave, MeasParameter);
        }

        public override void LoadParameter()
        {
            DC2511MeasParameter measParameters = AppContext.GetService<IBCPPersistenceProvider>().Load<DC2511MeasParameter>(null);
            AddLoadedMeasparameter(measParameters);
        }

        public override void LoadParameter(string filename)
        {
            // Each loaded set goes through AddLoadedMeasparameter in file order, so MeasParameter
            // ends up holding the last one. The event fires once per set.
            List<DC2511MeasParameter> measParameterList = AppContext.GetService<IBCPPersistenceProvider>().Load<List<DC2511MeasParameter>>(filename);
            if (measParameterList != null)
            {
                foreach (DC2511MeasParameter measParameter in measParameterList)
                {
                    AddLoadedMeasparameter(measParameter);
                }
            }
        }

        /// <summary>
        /// A null set is ignored. Otherwise Curves must hold at least one element, because the
        /// first curve is renumbered; with three history entries it gets Nr 4.
        /// </summary>
        private void AddLoadedMeasparameter(DC2511MeasParameter measParameter)
        {
            if (measParameter != null)
            {
                MeasParameter = (DC2511MeasParameter)measParameter.Clone();
                MeasParameter.Info_Source_Current = Core.Parameters.Enums.EBCPParameterSource.FromFile;
                MeasParameter.Curves[0].Nr = MeasParameterHistory.Count + 1;
                // Clones again, so the history entry and MeasParameter are separate objects.
                MeasParameterHistory.Add((DC2511MeasParameter)MeasParameter.Clone());
                FireNewMeasValuesEvent();
            }
        }

        /// <summary>
        /// If the X or Y1 curve read fails, it returns false with only the source marker changed
        /// and nothing added to the history.
        /// </summary>
        protected override bool ReadNewMeasValues()
        {
            List<float> listValues = new List<float>();
            List<float> listValuesX;
            List<float> listValuesY1;

            MeasParameter.Info_Source_Current = Core.Parameters.Enums.EBCPParameterSource.FromDevice;

            if (!ReadKurvX(Protocol, out listValuesX))
            {
                return false;
            }

            if (!ReadKurY1(Protocol, out listValuesY1))
            {
                return false;
            }

            // Results are read before the check below, so the curves are replaced and units updated
            // even when this read fails.
            var result = _readWriteParameterTool.ReadMeasResultsParameterFromDevice(this.Protocol, MeasParameter, this.FwVersion);

            MeasParameter.Info_Creator = AppContext.ApplicationSettings.CurrentUsername;

            // clear meascurves (jic)
            int cntMeasLogCurves = 0;
            // Capacity zero; the list then takes the curve read above.
            MeasParameter.Curves = new List<CBCPCurveDataXY1Y2>(cntMeasLogCurves);
            // Numbered from the history count, like loaded sets, and built from the PRNR and
            // Result values just read.
            MeasParameter.Curves.Add(new CBCPCurveDataXY1Y2(MeasParameterHistory.Count + 1, MeasParameter.Info_Date, MeasParameter.PRNR, MeasParameter.Result, MeasParameter.Result, false, listValuesX, listValuesY1));

            MeasParameter.UdapteAllUnits();

            if (!result)
            {
                FireErrorEvent(this.Protocol.ErrorCode);
                return false;
            }

            // Dauer Datenaustausch tragen wir in den Abschlüsse ein.
            MeasParameter.ReadOutDuration = MeasdataDuration;
            // These are set only on success, just before the clone is stored, so every stored
            // device read carries them.
            MeasParameter.Info_Ident = "2511";
            MeasParameter.Info_Version_SW = AppContext.Version;
            MeasParameterHistory.Add((DC2511MeasParameter)MeasParameter.Clone());
            FireNewMeasValuesEvent();

            return true;
        }

        public bool ReadOutMeasdatalogger(BCRMeasDataAcquisitionDepth depth)
        {
            throw new NotImplementedException($"{"This Function is not supported by this device"}: {"DoReadMeasLoggerCurvesFromDevice"}!");
        }
    }
}
