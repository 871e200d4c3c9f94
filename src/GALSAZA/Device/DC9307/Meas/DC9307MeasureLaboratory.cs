/*
 * Reads measurement curves from a DC9307 device in laboratory mode and keeps each reading as a
 * cloned parameter set in MeasParameterHistory. Start runs Init, which loads the device parameters
 * into MeasParameter. It then starts the base class polling task, which calls ReadNewMeasValues
 * when a new curve is due. That override reads the X, Y1, optional Y2 and pretrigger series,
 * checks their lengths, stores a clone and raises NewMeasValues. ReadOutMeasdatalogger sends
 * stored logger datasets through the same path, and the Save and Load methods persist parameter
 * sets and add loaded ones to the history. InitCommunication must run before Init, because it
 * supplies the tool both readers use.
 */
namespace GALSAZA.Device.DC9307.Meas
{
    #region -- using ------------------------------------------

    using GALSAZA.Device.DC9307.Communication;
    using GALSAZA.Device.DC9307.Parameter;
    using MeldaTra.Communication.Enums;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.DeviceManager.Contracts.Enums;
    using MeldaTra.Factory.Contracts;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Data;
    using MeldaTra.Parameters.Enums;
    using MeldaTra.Persistence.Contracts;
    using MeldaTra.Reflection.Contracts;
    using MeldaTra.Utilities.Format;
    using GALSAZA.Device.DC9307.Parameter.DataTyps;
    using GALSAZA.Device.DC9307.Properties;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// </summary>
    public class DC9307MeasureLaboratory : DC9307MeasureModeBase
    {

        #region -- Member ---------------------------------
        /// <summary>
        /// </summary>
        public DC9307MeasParameter MeasParameter;
        /// <summary>
        /// </summary>
        public List<DC9307MeasParameter> MeasParameterHistory = new List<DC9307MeasParameter>();

        /// <summary>
        /// Null until InitCommunication assigns it; Init and ReadNewMeasValues dereference it
        /// without a check.
        /// </summary>
        private DC9307ReadWriteMeasParameter _readWriteParameterTool = null;

        #endregion

        #region -- Properties --------------------------------

        /// <summary></summary>
        public bool IsMeaslogMode { get; set; }
        /// <summary></summary>
        public event EventHandler<EventArgs> NewMeasValues;

        #endregion

        #region -- Create\Destroy ----------------------------

        #endregion

        #region -- Functions ---------------------------------

        /// <summary>
        /// Raised after a curve is added to MeasParameterHistory, whether it came from the device
        /// or from a loaded file; the null check skips the call when nobody is subscribed.
        /// </summary>
        private void FireNewMeasValuesEvent()
        {
            if (NewMeasValues != null)
                this.NewMeasValues.Invoke(this, new EventArgs());
        }

        #region -- IBCMeasuringTask --

        /// <summary>
        /// The stored number is what Init writes into ForcedMeasresultProgram; during polling
        /// GetNextReadoutProgram overwrites CurrentProgramNo with the program of the pending slot.
        /// </summary>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, int programNumber)
        {
            CurrentProgramNo = programNumber;
            return Start(measAcquisitionDepth);
        }
        /// <summary>
        /// Starts polling without discarding measurement data that is already available.
        /// </summary>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth)
        {
            // Passing false makes polling use ForceReadout.IfAvailable, so a finished measurement
            // already on the device is read on the first pass.
            bool result = Start(measAcquisitionDepth, false);
            return result;
        }

        /// <summary></summary>
        /// <param name="measAcquisitionDepth"></param>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            Init(measAcquisitionDepth, deleteAvailableMeasdata);

            if (CancelToken.IsCancellationRequested)
                InitializeInternal();

            // True maps to IfNew: the first pass only records the device counter in
            // oldCurveCounter, so data present before the start is skipped and a curve is read
            // only once the counter changes. The loop runs on its own task until one of the
            // cancellation tokens is set.
            this.TriggerTask = Task.Factory.StartNew(() => this.TriggerPolling(deleteAvailableMeasdata ? ForceReadout.IfNew : ForceReadout.IfAvailable));

            this.IsMeasTriggerModeRunning = true;
            return true;
        }

        #endregion --IBCMeasuringTask --

        #region -- Communication --

        /// <summary></summary>
        /// <returns></returns>
        public bool InitCommunication()
        {
            // Both objects come from the application context and are needed by Init and
            // ReadNewMeasValues. A StartCommunication error is reported through the error event
            // and ends the call with false.
            _readWriteParameterTool = this.AppContext.GetService<DC9307ReadWriteMeasParameter>();
            MeasParameter = this.AppContext.GetService<DC9307MeasParameter>();

            EBCCCommunicationErrors error = Protocol.StartCommunication();
            if (error != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(error);
                return false;
            }
            return true;
        }

        #endregion -- Communication --

        /// <summary>
        /// </summary>
        /// <param name="measAcquisitionDepth"></param>
        public override bool Init(BCRMeasDataAcquisitionDepth measAcquisitionDepth,
            bool deleteAvailableMeasdata)
        {
            bool boolResult = false;
            if (MeasParameter == null)
                this.MeasParameter = AppContext.GetService<DC9307MeasParameter>();
            // Clears the curves of the previous reading. The program number is -1 unless Start was
            // given one or the logger readout set it.
            MeasParameter.Curves = new List<CBCPCurveDataXY1Y2>();
            MeasParameter.ForcedMeasresultProgram = CurrentProgramNo;
            MeasParameter.MeasDataAcquisitionDepth = measAcquisitionDepth;

            #region -- Protocol / Measparameter --

            // Fills MeasParameter with settings read from the device for this firmware version; on
            // failure the protocol error code is reported and false returned.
            boolResult = _readWriteParameterTool.ReadMeasParameterFromDevice(Protocol, MeasParameter, FwVersion);
            if (!boolResult)
            {
                FireErrorEvent(Protocol.ErrorCode);
                return false;
            }

            #endregion
            return true;
        }

        #region -- Save / Load --

        /// <summary></summary>
        /// <param name="filename"></param>
        /// <param name="index"></param>
        public bool SaveParameter(string filename, int index)
        {
            DC9307MeasParameter measParam = new DC9307MeasParameter();
            // The history entry is cloned before saving; an index outside MeasParameterHistory
            // throws ArgumentOutOfRangeException from the list indexer.
            measParam = (DC9307MeasParameter)MeasParameterHistory[index].Clone();
            return this.AppContext.GetService<IBCPPersistenceProvider>().Save<DC9307MeasParameter>(filename, measParam);
        }

        /// <summary></summary>
        /// <param name="filename"></param>
        public override bool SaveParameter(string filename)
        {
            string filepath = filename;
            // A null name builds a default path in the laboratory directory from the formatted
            // Info_Date plus the .meas9307 extension. The current MeasParameter is saved, not a
            // history entry.
            if (filepath == null)
                filepath = AppContext.ApplicationSettings.DirectoryLaboratory + @"\" +
                    CBCUFormat.GetFormattedDateTime(MeasParameter.Info_Date) + ".meas9307";
            return this.AppContext.GetService<IBCPPersistenceProvider>().Save<DC9307MeasParameter>(filepath, MeasParameter);
        }

        /// <summary></summary>
        public override void LoadParameter()
        {
            DC9307MeasParameter mp = this.AppContext.GetService<IBCPPersistenceProvider>().Load<DC9307MeasParameter>(null);
            AddLoadedMeasparameter(mp);
        }

        /// <summary></summary>
        /// <param name="filename"></param>
        public override void LoadParameter(string filename)
        {
            // The file holds a list of parameter sets; each is added in order, and a null result
            // adds nothing.
            List<DC9307MeasParameter> mpl = this.AppContext.GetService<IBCPPersistenceProvider>().Load<List<DC9307MeasParameter>>(filename);
            if (mpl != null)
            {
                foreach (var measParameter in mpl)
                {
                    AddLoadedMeasparameter(measParameter);
                }
            }
        }

        /// <summary>
        /// Makes a loaded set the current MeasParameter and appends it to the history. Both the
        /// assignment and the history entry are clones, so later changes to MeasParameter leave the
        /// caller's object and the stored entry untouched. The first curve is renumbered to follow
        /// the history: with three entries it becomes curve 4. Curves must hold at least one
        /// element, otherwise the indexer throws. Null input is ignored.
        /// </summary>
        private void AddLoadedMeasparameter(DC9307MeasParameter measParameter)
        {
            if (measParameter != null)
            {
                MeasParameter = (DC9307MeasParameter)measParameter.Clone();
                MeasParameter.Info_Source_Current = EBCPParameterSource.LoadedFromFile;
                MeasParameter.Curves[0].Nr = MeasParameterHistory.Count + 1;
                MeasParameterHistory.Add((DC9307MeasParameter)MeasParameter.Clone());
                FireNewMeasValuesEvent();
            }
        }

        #endregion -- Save / Load --

        /// <summary></summary>
        protected override bool ReadNewMeasValues()
        {
            List<float> xValues;
            List<float> yValues = null;
            List<float> y2Values = new List<float>();
            List<float> pretriggerX = null;
            List<float> pretriggerY1 = null;
            List<float> pretriggerY2 = null;
            bool boolResult = false;
            bool boolResultY1 = false;
            bool boolResultY2 = false;
            bool boolResultPretriggerX = false;
            bool boolResultPretriggerY1 = false;
            bool boolResultPretriggerY2 = false;

            // Logger mode depends on whether a DADA record is attached, and ReadOutMeasdatalogger
            // attaches one for each stored dataset. In that mode the X, Y1 and Y2 reads use the
            // dataset-based commands instead of the program-based ones.
            bool measlogMode = MeasParameter.DADA != null;

            // The ModeNo 3 change with DADA
            int lastPointIndex = 0;
            MeasParameter.Info_Source_Current = EBCPParameterSource.FromDevice;
            if (measlogMode)
            {
                // get the curve values
                boolResult = ReadMeaslogX(Protocol, out xValues);
                if (!boolResult)
                    return false;

                // In logger mode all three series are required; any failed read ends the call with
                // false.
                boolResultY1 = ReadMeaslogY1(Protocol, out yValues);
                if (!boolResultY1)
                    return false;

                boolResultY2 = ReadMeaslogY2(Protocol, out y2Values);
                if (!boolResultY2)
                    return false;

                // lastPointIndex follows the number of X values read, in both modes.
                lastPointIndex = xValues.Count - 1;
            }
            else
            {
                // get the curve values
                boolResult = ReadKurvX(Protocol, out xValues);
                if (!boolResult) return false;

                boolResultY1 = ReadKurY1(Protocol, out yValues);
                if (!boolResultY1) return false;

                // Y2 is only availbale for this curveModeNo
                if (MeasParameter.KANA_Y2 != (int)EDC9307CurveModeNo._16___1XUW_Y3)
                {
                    // When this read is skipped, y2Values stays the empty list and boolResultY2
                    // stays false, so the length check ignores Y2 and the curve is built without
                    // it.
                    boolResultY2 = ReadKurY2(Protocol, out y2Values);
                    if (!boolResultY2) return false;
                }

                lastPointIndex = xValues.Count - 1;
            }

            // get the degree number
            boolResult = _readWriteParameterTool.ReadMeasResultsParameterFromDevice(Protocol, MeasParameter, FwVersion);

            // Data check
            if (MeasParameter.KRVA_LastPointIndex + 1 != xValues.Count ||
                xValues.Count != lastPointIndex + 1 ||
                yValues.Count != lastPointIndex + 1 ||
                (boolResultY2 && y2Values.Count != lastPointIndex + 1))
            {
                // Reached when the device's last point index does not match the number of X
                // values, or when Y1 or a Y2 that was read has a different length. With
                // KRVA_LastPointIndex 199, every series must hold 200 values. The dialog is modal
                // and runs on the polling thread, which waits until it is closed; nothing is
                // stored.
                MessageBox.Show(string.Format("{0} [X: {1} | Y1: {2} | Y2: {3} <-> {4}: {5}]", Resources.NumberOfMeasvaluesUnequalMessage,
                    xValues.Count, yValues.Count, y2Values.Count, Resources.Destination, lastPointIndex + 1));
                return false;
            }

            // Time
            DateTime actTime = new DateTime(MeasParameter.KRVA_Year, MeasParameter.KRVA_Month, MeasParameter.KRVA_Day,
                                            MeasParameter.KRVA_Hour, MeasParameter.KRVA_Minute, MeasParameter.KRVA_Second);

            // Curve
            CBCPCurveDataXY1Y2 cbcpCurveDataXY1Y2;
            // The return points come from the AKY1 and AKY2 parameter fields; without Y2 an empty
            // point is passed.
            PointF cpy1 = new PointF(MeasParameter.AKY1_Return_X, MeasParameter.AKY1_Return_Y);

            // Pretrigger
            bool supportPretrigger = MeasParameter.PRTR && (
                MeasParameter.BZUG == (int)EDC9307CurveModeNo._4___2YUW_HK0 ||
                MeasParameter.BZUG == (int)EDC9307CurveModeNo._5___2YOW_HK0 ||
                MeasParameter.BZUG == (int)EDC9307CurveModeNo._8___1XUW_HK0_y2 ||
                MeasParameter.BZUG == (int)EDC9307CurveModeNo._9___1XOW_HK0_y2);
            // Pretrigger series are read only outside logger mode, and only when PRTR is set and
            // BZUG is one of the four modes above. The Y2 pretrigger follows the same KANA_Y2 rule
            // as the main Y2 series, so pretriggerY2 may stay null.
            if (!measlogMode && supportPretrigger)
            {
                boolResultPretriggerX = ReadKurvPretriggerX(Protocol, out pretriggerX);
                if (!boolResultPretriggerX)
                    return false;
                boolResultPretriggerY1 = ReadKurvPretriggerY1(Protocol, out pretriggerY1);
                if (!boolResultPretriggerY1)
                    return false;
                if (MeasParameter.KANA_Y2 != (int)EDC9307CurveModeNo._16___1XUW_Y3)
                {
                    boolResultPretriggerY2 = ReadKurvPretriggerY2(Protocol, out pretriggerY2);
                    if (!boolResultPretriggerY2)
                        return false;
                }
            }

            // Second curve avialable?
            if (boolResultY2)
            {
                PointF cpy2 = new PointF(MeasParameter.AKY2_Return_X, MeasParameter.AKY2_Return_Y);

                // The new curve is numbered one past the current history count, so the first
                // reading gets number 1.
                cbcpCurveDataXY1Y2 = new CBCPCurveDataXY1Y2(this.MeasParameterHistory.Count + 1, actTime,
                                            MeasParameter.PRNR, MeasParameter.KRVA_Result, MeasParameter.KRVA_ResultY1, MeasParameter.KRVA_ResultY2,
                                            xValues, yValues, y2Values, cpy1, cpy2);
            }
            else
            {
                cbcpCurveDataXY1Y2 = new CBCPCurveDataXY1Y2(this.MeasParameterHistory.Count + 1, actTime,
                                            MeasParameter.PRNR, MeasParameter.KRVA_Result, MeasParameter.KRVA_ResultY1, MeasParameter.KRVA_ResultY2,
                                            xValues, yValues, null, cpy1, new PointF());
            }

            // integrate pretrigger
            if (cbcpCurveDataXY1Y2 != null && boolResultPretriggerX)
            {
                // Attached only when the pretrigger X read ran and succeeded.
                cbcpCurveDataXY1Y2.Pretrigger = new CBCPCurveBaseDataXY1Y2(pretriggerX, pretriggerY1, pretriggerY2);
            }

            // MeasParameter takes the new curve before the result of the results-parameter read is
            // checked, so a failed read leaves the curve in MeasParameter but adds nothing to the
            // history.
            MeasParameter.Info_Date = actTime;
            MeasParameter.Info_Creator = this.AppContext.ApplicationSettings.CurrentUsername;
            MeasParameter.Curves = new List<CBCPCurveDataXY1Y2>(lastPointIndex);
            MeasParameter.Curves.Add(cbcpCurveDataXY1Y2);
            MeasParameter.UdapteAllUnits();

            // Get New Dada
            if (!boolResult)
            {
                FireErrorEvent(Protocol.ErrorCode);
                return false;
            }
            else
            {
                if (MeasParameter.DADA != null)
                    MeasParameter.Info_Date = MeasParameter.DADA.Time; // Using logged date as measurment timestamp

                // MeasdataDuration reads the stopwatch that ReadOutMeasdata started; it stops only
                // after this method returns, so the value covers the readout up to this point.
                MeasParameter.ReadOutDuration = MeasdataDuration;
                MeasParameter.Info_Ident = "9307";
                MeasParameter.Info_Version_SW = AppContext.Version;
                // A clone is stored so the next reading, which reuses MeasParameter, cannot change
                // this history entry.
                MeasParameterHistory.Add((DC9307MeasParameter)MeasParameter.Clone());

                FireNewMeasValuesEvent();
            }

            return true;
        }

        /// <summary></summary>
        /// <param name="depth"></param>
        /// <returns></returns>
        /// <remarks>Read the measlogger values of the last measurement</remarks>
        public bool ReadOutMeasdatalogger(BCRMeasDataAcquisitionDepth depth)
        {
            bool boolResult = false;
            EBCDMeasState dcMeasState = EBCDMeasState.NoMeasValueAvailable;

            // DSTA? returns comma-separated fields: field 1 is taken as the number of stored
            // datasets and field 2 as the last recorded slot. Convert.ToInt16 throws on a field
            // that is not a number.
            boolResult = Protocol.SendCommand("DSTA?");
            if (!boolResult)
            {
                FireErrorEvent(Protocol.ErrorCode);
                return false;
            }

            string[] arrResult = Protocol.Payload.Split(Convert.ToChar(","));

            // last recoded dataset
            int firstStoredIndex = Convert.ToInt16(arrResult[2]);

            // number of stored datasets
            int storedDatasets = Convert.ToInt16(arrResult[1]);
            // At most 50 datasets are read, matching the 50-slot ring the index wraps on.
            if (storedDatasets > 50)
                storedDatasets = 50;

            // recode starting from the beginning
            firstStoredIndex = (storedDatasets < 50) ? 0 : firstStoredIndex;

            // With fewer than 50 datasets, reading starts at slot 0. With a full ring it starts at
            // the slot from field 2 and wraps, so a start at 47 reads 47, 48, 49, 0 and so on up
            // to 46.
            for (int ind = firstStoredIndex, j = 0; j < storedDatasets; ind++, j++)
            {
                if (ind >= 50)
                    ind -= 50;

                // Get data from measurementlogger
                boolResult = Protocol.SendCommand(string.Format("DADA? {0}", ind));
                if (!boolResult)
                {
                    FireErrorEvent(Protocol.ErrorCode);
                    return false;
                }

                // Each dataset gets a fresh MeasParameter carrying the raw DADA? payload, which
                // makes ReadNewMeasValues take the logger branch. DADA_Channel and
                // CurrentDatasetNo hold the zero-based slot; the logger curve commands send slot
                // plus one.
                MeasParameter = new DC9307MeasParameter();
                MeasParameter.MeasloggerData = true;
                MeasParameter.Info_Source_Current = EBCPParameterSource.FromDevice;

                MeasParameter.DADA_Channel = ind;
                MeasParameter.DADA = new DC9307LOGDataDADA();
                MeasParameter.DADA.Persistable = Protocol.Payload;

                // Holen der Kurvendaten der DADA
                CurrentProgramNo = MeasParameter.DADA.Program;
                CurrentDatasetNo = ind;
                // The program of the logged record is set before Init so it goes into
                // ForcedMeasresultProgram. ReadOutMeasdata with WhileMeasdatalogger then reads the
                // curve whenever MEVE? and MSTA? report a pending program.
                boolResult = Init(depth, true);
                if (boolResult)
                    dcMeasState = ReadOutMeasdata(ForceReadout.WhileMeasdatalogger);

                // Cancellation ends the walk as success; an error or a state with no values ends
                // it as failure; any other state continues with the next slot. If Init fails, the
                // state from the previous slot is checked, starting from NoMeasValueAvailable.
                if (dcMeasState == EBCDMeasState.CancelationPending)
                    return true;
                if (dcMeasState == EBCDMeasState.Error)
                    return false;
                if (dcMeasState == EBCDMeasState.NoMeasValueAvailable)
                    return false;
            }
            return true;
        }
        #endregion
    }
}
