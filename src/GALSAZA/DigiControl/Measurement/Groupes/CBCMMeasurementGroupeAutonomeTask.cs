/*
 * Runs a group of measurement device tasks that each measure on their own, and reacts to the state
 * events each task raises. When a task reaches its result, the group saves the result protocol and
 * its exports, reports the result to the SPS server, sends the ready signal if so configured, and
 * starts the task's next cycle. Adding, removing and updating tasks also covers devices whose Y
 * channel runs separately; such a device is kept as a master task plus its slave task. Saving runs
 * under one lock per group, and mode changes for single tasks run on the thread pool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Logging.Enums;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.File;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.SpsServer;
using MeldaTra.Reporting.Objects;

namespace GALSAZA.DigiControl.Measurement.Groupes
{
    /// <summary>
    /// Autonomous variant of the group: every task restarts itself after each result and is not
    /// synchronised with the other tasks of the group.
    /// </summary>
    public class CBCMMeasurementGroupeAutonomeTask : CBCMMeasurementGroupeBaseTask
    {
        /// <summary>
        /// Makes the Start calls issued by RestartAutonomeDeviceTask run one at a time when several
        /// tasks finish at once.
        /// </summary>
        private object _lockStartTask = new object();
        /// <summary>
        /// Makes the whole save and export sequence in SaveProtocol run for only one task at a time
        /// within this group instance.
        /// </summary>
        private object _lockSaveProtocol = new object();

        #region Event Receiver
        /// <summary>
        /// DeviceTask EventChanelReceiver
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EBCMMeasurmentDeviceTaskBaseEventArgs</param>
        protected override void DeviceTaskEventChanel(object sender, EBCMMeasurmentDeviceTaskBaseEventArgs e)
        {
            if (sender == null) throw new NullReferenceException("sender == null");

            // The sender must be a device task; any other sender type is rejected with its type
            // name as the message.
            IBCMMeasurementDeviceTask task = sender as IBCMMeasurementDeviceTask;

            if (task == null) throw new NotSupportedException(sender.GetType().ToString());

            if (e is EBCMMeasurmentDeviceStateEventArgs)
            {
                EBCMMeasurmentDeviceStateEventArgs customE = e as EBCMMeasurmentDeviceStateEventArgs;

                // Every state event first passes the task's logging state on, whatever the state
                // is.
                FireDeviceTaskLoggingStateChangedEvent(task);

                switch (customE.State)
                {                    
                    // These intermediate states need no group reaction, so they fall through to
                    // the break.
                    case EBCMMeasurementDeviceState.BeforeDeviceParameter:
                    case EBCMMeasurementDeviceState.DeviceParameterError:
                    case EBCMMeasurementDeviceState.BeforeProgParameter:
                    case EBCMMeasurementDeviceState.ProgParameterError:
                    case EBCMMeasurementDeviceState.BeforeDevice:
                    case EBCMMeasurementDeviceState.DeviceError:
                    case EBCMMeasurementDeviceState.BeforeProg:
                    case EBCMMeasurementDeviceState.ProgError:
                    case EBCMMeasurementDeviceState.Stopping:
                    // the task's own steps without a name above (the error names no longer stand for them)
                    case EBCMMeasurementDeviceState.Starting:
                    case EBCMMeasurementDeviceState.Polling:
                    case EBCMMeasurementDeviceState.DetectedNewMeasurement:
                    case EBCMMeasurementDeviceState.ReadingProtocol:
                    case EBCMMeasurementDeviceState.Config:
                        break;

                    case EBCMMeasurementDeviceState.BeforeProtocol:
                        // Only a protocol read with a tolerance error raises a warning, and the
                        // warning text comes from the task's ErrorText.
                        if (task.CurrentResultProtocol != null)
                        {
                            if (task.CurrentResultProtocol.Result == EBCMMeasurementProtocolReadingState.NoToleranceErrorOccurred)
                            {
                                FireDeviceLoggingEvent(EBCLLogLevel.Warning, task, task.ErrorText);
                            }
                        }
                        break;
                    case EBCMMeasurementDeviceState.AfterProtocol:
                        // Copies the documentation values into the protocol here, so the protocol
                        // saved when BeforeResult arrives carries them.
                        UpdateDokudata(task);
                        break;

                    case EBCMMeasurementDeviceState.BeforeResult:

                        // The save runs first, so the SPS message below can report either the
                        // saved file name or the error marker.
                        bool protocolSaved = SaveProtocol(task);
                        // Stays empty when there is no protocol or no file name, so an empty name
                        // is then sent with a good save.
                        string filename = "";
                        if (task.CurrentResultProtocol != null)
                        {
                            if (task.CurrentResultProtocol.Protocol != null)
                            {
                                if (task.CurrentResultProtocol.Protocol.Filename != null) filename = task.CurrentResultProtocol.Protocol.Filename;
                            }
                        }

                        if (!protocolSaved)
                        {
                            // Result code is 0 for a good total and 1 for anything else. The error
                            // code is 0 when the task has no communication error, otherwise the
                            // enum's numeric value. The marker string goes in place of a file
                            // name.
                            AppContext.SPSSpontanMsg.SPONTAN_NewResult((task.Device.SpsIdent).ToString(), task.CurrentResult.ProgramNo, task.CurrentResult.Total == EBCPMeasResult.ResultGood ? 0 : 1, task.ErrorCode == EBCCCommunicationErrors.None ? 0 : (int)task.ErrorCode, "[ERROR_SAVING_PROTOCOL]");
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task, GALSAZA.DigiControl.Resources.Properties.Resources.ErrorOccurredWhileSavingProtocolsMessage);
                            // With this setting on, the group is marked Stopped and the break
                            // leaves the switch, so no ready signal is sent and the task is not
                            // restarted.
                            if (AppContext.ApplicationSettings.SetMeasErrorIfProtocolSavingErrorOccurred)
                            {
                                FireStateChangedEvent(EBCMMeasurementGroupeState.Stopped);
                                break;
                            } 
                        }
                        else
                        {
                            AppContext.SPSSpontanMsg.SPONTAN_NewResult((task.Device.SpsIdent).ToString(), task.CurrentResult.ProgramNo, task.CurrentResult.Total == EBCPMeasResult.ResultGood ? 0 : 1, task.ErrorCode == EBCCCommunicationErrors.None ? 0 : (int)task.ErrorCode, filename);
                        }
                        // When ready is not sent before documentation, it is sent here, after the
                        // save, and carries the plug-in's USB error state.
                        if (!AppContext.ApplicationSettings.SetReadyBeforeDocumentation)
                        {
                            IBCDDevicePlugIn plugIn = GetPlugIn(task.Device);
                            bool usbError = plugIn.IsUsbError((CBCDDeviceBase)task.Device);
                            if (usbError)
                            {
                                FireDeviceLoggingEvent(EBCLLogLevel.Error, task, GALSAZA.DigiControl.Resources.Properties.Resources.ErrorUsb);
                            }
                            // A failed ready send is only logged; the group still goes to Ready
                            // and the task restarts.
                            bool setReady = task.SetReady(usbError);
                            if (!setReady)
                            {
                                FireDeviceLoggingEvent(EBCLLogLevel.Error, task, "Error Send REDY!");
                            }
                        }
                        FireStateChangedEvent(EBCMMeasurementGroupeState.Ready);
                        // Starts the next measurement cycle unless a stop is pending.
                        RestartAutonomeDeviceTask(task);                        
                        break;
                    case EBCMMeasurementDeviceState.BeforeResultError:
                        FireStateChangedEvent(EBCMMeasurementGroupeState.Failure);
                        break;
                    case EBCMMeasurementDeviceState.Complete:
                        FireStateChangedEvent(EBCMMeasurementGroupeState.Stopped);
                        break;
                    case EBCMMeasurementDeviceState.Error:
                        FireStateChangedEvent(EBCMMeasurementGroupeState.Failure);
                        break;
                    default:
                        // Any state not listed above is treated as a programming error.
                        throw new ArgumentOutOfRangeException(customE.State.ToString());
                }
            }

            // Checked apart from the state events, so an error event only logs the task's error
            // text.
            if (e is EBCMMeasurementErrorEventArgs)
            {
                FireDeviceLoggingEvent(EBCLLogLevel.Error, task, task.ErrorText);
            }

        }
        /// <summary>
        /// Adds a new Task to the Task Collection
        /// </summary>
        /// <param name="config">Config for new Task</param>
        /// <returns></returns>
        internal override bool Add(CBCPMeasTaskPersistence config)
        {
            // Devices without a separate Y channel use the base class's single-task handling.
            if (!config.YChanelSeparatelyActive)
            {
                return base.Add(config);
            }

            IBCMMeasurementDeviceTask task;
            if (config.Device != null)
            {
                IBCDDevicePlugIn plugIn = GetPlugIn(config.Device);
                // With the Y channel flag set, the plug-in is expected to return a master task
                // that owns a slave task for the second channel.
                task = plugIn.GetMeasurementDeviceTask(config.Device, config.YChanelSeparatelyActive);
            }
            else
            {
                // A configuration without a device creates no task and reports failure.
                return false;
            }

            task.Device = config.Device;
            task.MeasDeviceKey = config.DeviceKey;
            task.TaskKey = config.TaskKey;
            task.TaskName = config.Name;
            task.TaskProgramNo = config.ProgramNo;
            task.TaskPosition = config.Position;
            task.ConfigurationState = config.ConfigurationState;
            task.MeasStatistic = GetTaskStatistik(task.TaskKey);

            IBCMMeasurementDeviceMasterTask masterTask = task as IBCMMeasurementDeviceMasterTask;
            // The slave shares the device key and configuration state with the master, but has its
            // own task key and its own statistics.
            IBCMMeasurementDeviceTask slaveTask = masterTask.Slave;

            slaveTask.TaskKey = config.SlaveKey;
            slaveTask.MeasStatistic = GetTaskStatistik(slaveTask.TaskKey);
            slaveTask.ConfigurationState = config.ConfigurationState;
            slaveTask.MeasDeviceKey = config.DeviceKey;

            // The slave gets the device's documentation switches copied one by one, so it saves
            // and exports its results the same way the device is set to.
            slaveTask.MeasDocu.MeasDataAutoPrintPdfProtocol = config.Device.MeasDoku.MeasDataAutoPrintPdfProtocol;
            slaveTask.MeasDocu.MeasDataExportCsvCurve = config.Device.MeasDoku.MeasDataExportCsvCurve;
            slaveTask.MeasDocu.MeasDataExportCsvStatistic = config.Device.MeasDoku.MeasDataExportCsvStatistic;
            slaveTask.MeasDocu.MeasDataExportExcelCurve = config.Device.MeasDoku.MeasDataExportExcelCurve;
            slaveTask.MeasDocu.MeasDataExportExcelStatistic = config.Device.MeasDoku.MeasDataExportExcelStatistic;
            slaveTask.MeasDocu.MeasDataExportProtocol = config.Device.MeasDoku.MeasDataExportProtocol;
            slaveTask.MeasDocu.MeasDataExportSqlDatabase = config.Device.MeasDoku.MeasDataExportSqlDatabase;
            slaveTask.MeasDocu.MeasDataLoggingOkSet = config.Device.MeasDoku.MeasDataLoggingOkSet;
            slaveTask.MeasDocu.MeasDataLoggingOkCount = config.Device.MeasDoku.MeasDataLoggingOkCount;
            slaveTask.MeasDocu.MeasDataLoggingNokSet = config.Device.MeasDoku.MeasDataLoggingNokSet;
            slaveTask.MeasDocu.MeasDataLoggingNokCount = config.Device.MeasDoku.MeasDataLoggingNokCount;

            // The master goes in before the slave, so ReCreateDeviceTasks later reads the master's
            // name and position from the first match.
            MeasTasks.Add(task);
            MeasTasks.Add(slaveTask);

            // start the new tasks if the groupe is already running
            if (GroupeType == EBCPMeasGroupeType.Autonome && State == EBCMMeasurementGroupeState.Running)
            {
                // Only the master gets BeginMeasurement; both tasks are then started so they can
                // measure right away in an already running group.
                task.BeginMeasurement();
                task.Start();
                slaveTask.Start();
            }

            return true;
        }

        /// <summary>
        /// Removes a Task from the Task Collection
        /// </summary>
        /// <param name="config">Config of Task</param>
        /// <returns></returns>
        internal override bool Remove(CBCPMeasTaskPersistence config)
        {

            if (!config.YChanelSeparatelyActive)
            {
                return base.Remove(config);
            }

            // The base removal matches on TaskKey alone, so throw-away configs carrying only the
            // master key and then only the slave key remove the two tasks.
            bool success = base.Remove(new CBCPMeasTaskPersistence() { TaskKey = config.TaskKey });
            bool successSlave = base.Remove(new CBCPMeasTaskPersistence() { TaskKey = config.SlaveKey });

            // Both removals always run; the result is true only when both tasks were found and
            // removed.
            return success && successSlave;
        }
        /// <summary>
        /// Updates a Task
        /// </summary>
        /// <param name="config">Config of Task</param>
        /// <returns></returns>
        internal override bool Update(CBCPMeasTaskPersistence config)
        {
            // A config without an active device is left as it is and still counts as success.
            if (config.Device == null)
                return true; // Verändern nich erlaubt, wenn nicht aktiv
            // The device turned its separate Y channel off: the pair is removed while the flag
            // still says paired, then the flag is cleared and one single task is added.
            if (config.YChanelSeparatelyActive && !config.Device.MeasYChanelSeparatelyActive)
            {
                Remove(config);
                config.YChanelSeparatelyActive = false;
                Add(config);
            }
            else if (!config.YChanelSeparatelyActive && config.Device.MeasYChanelSeparatelyActive)
            {
                // The device turned its separate Y channel on: the single task is removed first,
                // then the flag is set so Add builds a master and slave pair.
                Remove(config);
                config.YChanelSeparatelyActive = true;
                Add(config);
            }
            else
            {
                base.Update(config);
            }
            // Reports true whatever the remove, add or base update returned; the caller's config
            // object keeps the changed flag.
            return true;
        }

        /// <summary>
        /// Update the documentation fields with the result of the task
        /// </summary>
        /// <param name="task">Task which has contain the updated result</param>
        /// <returns></returns>
        private bool UpdateDokudata(IBCMMeasurementDeviceTask task)
        {
            // Always returns true; missing results and a ResultNone total just leave the
            // documentation untouched.
            if (task.CurrentResult == null || task.CurrentResultProtocol == null) return true;

            if (task.CurrentResult.Total == EBCPMeasResult.ResultNone) return true;

            // Records whether the last part was good (IO) in the task's documentation state, even
            // when documentation is inactive.
            task.MeasDocu.MeasurementResultIo = task.CurrentResult.Total == EBCPMeasResult.ResultGood ? true : false;

            if (task.CurrentResultProtocol.Protocol != null && task.MeasDocu.IsActiv)
            {
                // The serial counter is updated before it is read, so DocuIndex gets the number
                // for this measurement.
                task.MeasDocu.UpdateGroupBatchAndSerial(); // update the serialCurrentNumber

                IBCPMeasParameters p = task.CurrentResultProtocol.Protocol;

                p.DocuComponent = task.MeasDocu.ComponentValue;

                p.DocuBatch = task.MeasDocu.BatchValue;

                p.DocuRemark = task.MeasDocu.Remarks;

                p.DocuIndex = task.MeasDocu.SerialCurrentNumber;
            }

            return true;
        }
        /// <summary>
        /// Save the result protocol of the task
        /// </summary>
        /// <param name="task">Task which has the result protocol</param>
        /// <returns>If false an error has occurred</returns>
        private bool SaveProtocol(IBCMMeasurementDeviceTask task)
        {
            // check documentation activated
            if (!task.MeasDocu.IsActiv)
            {
                return true;
            }
            // With no protocol, the file name below is built from an empty measurement name and
            // DateTime.MinValue.
            string measFile = string.Empty;
            DateTime measFileCreated = DateTime.MinValue;
            bool result;
            // Starts true and turns false on each failed export; the final return therefore means
            // every enabled export succeeded.
            bool errorLogged = true;
            IBCDDevicePlugIn plugIn = null;

            IBCPMeasDoku measDocu = task.MeasDocu;
            if (task.CurrentResultProtocol == null)
            {
                return false;
            }
            if (task.CurrentResultProtocol.Protocol != null)
            {
                measFile = string.Format("meas{0}", task.CurrentResultProtocol.Protocol.Info_Ident);
                measFileCreated = task.CurrentResultProtocol.Protocol.Info_Date;
                // The CRC state is set on the protocol before it is written by any export below.
                task.CurrentResultProtocol.Protocol.Info_CRC = EBCPCRCState.Base65536;
            }

            // The protocol path depends on the documentation settings, the measurement name, its
            // date and the device serial, and all exports reuse it.
            string protocolFilename = CBCPMeasDocu.GetTaskDokuProtocolFileName(measDocu, measFile, measFileCreated, task.Device.Serial);
            if (task.CurrentResultProtocol.Result == EBCMMeasurementProtocolReadingState.NoReadingError)
            {
                return true;
            }
            if (task.CurrentResultProtocol.Protocol == null)
            {
                return true;
            }
            try
            {

                lock (_lockSaveProtocol)
                {
                    string statisticFile = "";

                    // Program number "" or "-1" keys the statistic file by device serial alone;
                    // otherwise serial and program are joined, e.g. serial S1 and program 3 give
                    // "S1-3".
                    if (task.CurrentResultProtocol.Protocol.MeasProgNo == "" || task.CurrentResultProtocol.Protocol.MeasProgNo=="-1")
                    {
                        statisticFile = CBCPMeasDocu.GetTaskDokuProtocolStatisticFileName(measDocu, string.Format("meas{0}", task.CurrentResultProtocol.Protocol.Info_Ident), task.Device.Serial);
                    }
                    else
                    {
                        statisticFile = CBCPMeasDocu.GetTaskDokuProtocolStatisticFileName(measDocu, string.Format("meas{0}", task.CurrentResultProtocol.Protocol.Info_Ident), string.Format("{0}-{1}", task.Device.Serial, task.CurrentResultProtocol.Protocol.MeasProgNo));
                    }


                    if (measDocu.MeasDataExportProtocol)
                    {
                        // Writes the protocol itself through the persistence service at the
                        // configured data path.
                        result = AppContext.GetService<IBCPPersistenceProvider>().Save<IBCPMeasParameters>(protocolFilename, task.CurrentResultProtocol.Protocol);

                        if (!result)
                        {
                            // the same path but with main dir data path as root
                            string defaultUserStorePath = AppContext.ApplicationSettings.GetDefaultDataDir() + "\\";

                            // Keeps only the part after the data directory and its separator, e.g.
                            // data dir "D:\Data" (7 chars) and "D:\Data\A\meas5.xml" give
                            // "A\meas5.xml" under the default dir; this relies on protocolFilename
                            // starting with DirectoryData.
                            defaultUserStorePath += protocolFilename.Substring(AppContext.ApplicationSettings.DirectoryData.Length + 1); // cut to reduce protocolFilename out of UserStorePath
                            CBCUFilePaths.CheckCreateDirectory(System.IO.Path.GetDirectoryName(defaultUserStorePath));
                            result = AppContext.GetService<IBCPPersistenceProvider>().Save<IBCPMeasParameters>(defaultUserStorePath, task.CurrentResultProtocol.Protocol);
                            // Even a good fallback save counts as failure, so the method then
                            // returns false.
                            errorLogged = false;

                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task, string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.ErrorWhileSavingProtocolXMessage, protocolFilename));
                            // The second message, naming the fallback path, is logged only when
                            // the fallback write succeeded.
                            if (result)
                                FireDeviceLoggingEvent(EBCLLogLevel.Error, task, string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.InformationSavingFailedProtocolXMessage, defaultUserStorePath));
                        }
                    }

                    if (measDocu.MeasDataAutoPrintPdfProtocol)
                    {
                        plugIn = GetPlugIn(task.Device);

                        List<CBCRReportObject> reportObjects = new List<CBCRReportObject>();

                        // drawn on the window's thread: Mono's GDI+ draws text on one thread at a time
                        CBCRReportObject reportMeasProtocol = AppContext.MainForm.Invoke(new Func<CBCRReportObject>(() => plugIn.GetReportObjectForPrint(task.CurrentResultProtocol.Protocol))) as CBCRReportObject;
                        if (reportMeasProtocol != null) reportObjects.Add(reportMeasProtocol);

                        // Without a report object, the method returns false at once and the later
                        // Excel, CSV and database exports are skipped for this result.
                        if (reportObjects.Count == 0) return false;

                        MeldaTra.Reporting.Contracts.Options.CBCPReportOptions reportOptions = new MeldaTra.Reporting.Contracts.Options.CBCPReportOptions()
                        {
                            IsDesign = false,
                            PdfTargetExportFilename = protocolFilename.Replace(string.Format("meas{0}", task.CurrentResultProtocol.Protocol.Info_Ident),"pdf")
                        };

                        var reportMeasProtocolService = AppContext.GetService<MeldaTra.Reporting.Contracts.IBCRReportMeasProtocol>();

                        reportMeasProtocolService.InitializeReport(null, reportObjects, reportOptions);

                        // Print does the PDF export to the target file set in the options; its
                        // failure is logged with that file name.
                        result = reportMeasProtocolService.Print();
                        if (!result)
                        {
                            errorLogged = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task, string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.ErrorWhileSavingPdfProtocolXMessage, reportOptions.PdfTargetExportFilename));
                        }

                        reportMeasProtocol.Dispose();
                        reportMeasProtocol = null;
                        foreach (CBCRReportObject curDispose in reportObjects)
                        {
                            curDispose.Dispose();
                        }

                        reportMeasProtocolService.Dispose();
                    }

                    if (measDocu.MeasDataExportExcelCurve)
                    {
                        plugIn = GetPlugIn(task.Device);

                        // Exports the curve data next to the protocol path in the application's
                        // configured export format.
                        result = plugIn.ExportMeasdata(task.CurrentResultProtocol.Protocol
                            , protocolFilename
                            , false
                            , AppContext.ApplicationSettings.ExportFileFormat
                            );
                        if (!result)
                        {
                            errorLogged = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task, string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.ErrorWhileSavingExcelExportProtocolXMessage, protocolFilename));
                        }
                    }

                    if (measDocu.MeasDataExportExcelStatistic)
                    {
                        plugIn = GetPlugIn(task.Device);
                        // Statistic exports go to the statistic file computed above, not to the
                        // protocol path.
                        result = plugIn.ExportStatisticMeasdata(task.CurrentResultProtocol.Protocol
                            , statisticFile
                            , false
                            , AppContext.ApplicationSettings.ExportStatisticFileFormat);
                        if (!result)
                        {
                            errorLogged = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task, string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.ErrorWhileSavingStatisticExcelExportProtocolXMessage, statisticFile));
                        }
                    }

                    if (measDocu.MeasDataExportCsvStatistic)
                    {
                        plugIn = GetPlugIn(task.Device);
                        // Writes the same statistic data as CSV to the same statistic file name as
                        // the Excel export above.
                        result = plugIn.ExportStatisticMeasdata(task.CurrentResultProtocol.Protocol
                            , statisticFile
                            , false
                            , EBCMMeasFileFormatType.Format_Csv);
                        if (!result)
                        {
                            errorLogged = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task, string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.ErrorWhileSavingStatisticCsvExportProtocolXMessage, statisticFile));
                        }
                    }

                    if (measDocu.MeasDataExportCsvCurve)
                    {
                        plugIn = GetPlugIn(task.Device);
                        // Writes the curve data as CSV, again to the protocol path.
                        result = plugIn.ExportMeasdata(task.CurrentResultProtocol.Protocol
                            , protocolFilename
                            , false
                            , EBCMMeasFileFormatType.Format_Csv);
                        if (!result)
                        {
                            errorLogged = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task, string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.ErrorWhileSavingCsvExportProtocolXMessage, protocolFilename));
                        }
                    }

                    if (measDocu.MeasDataExportSqlDatabase)
                    {
                        plugIn = GetPlugIn(task.Device);
                        result = false;
                        try
                        {
                            // A thrown exception is logged with its message and ends the method
                            // with false; a false return means no table rows were affected.
                            result = plugIn.ExportDataToDatabase(task.CurrentResultProtocol.Protocol);
                        }
                        catch (Exception ex)
                        {
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task, string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.ErrorWhileExportToDatabaseXMessage, ex.Message));
                            return false;
                        }
                        if (!result)
                        {
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task, string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.ErrorWhileExportToDatabaseXMessage, GALSAZA.DigiControl.Resources.Properties.Resources.NoDatabaseTableRowsAffected));
                            errorLogged = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the exports above ends the sequence, so later exports for
                // this result do not run.
                FireDeviceLoggingEvent(EBCLLogLevel.Error, task, ex.Message);
                return false;
            }


            // all passed
            return errorLogged;
        }

        /// <summary>
        /// Provoke a new measurement cycle\n
        ///  if IsStopPending no new cycle is started
        /// </summary>
        /// <param name="task"></param>
        private void RestartAutonomeDeviceTask(IBCMMeasurementDeviceTask task)
        {

            // stop if pending
            if (IsStopPending) return;
          
            // start a new task
            lock (_lockStartTask)
            {
                bool success = task.Start();
            }
        }
        #endregion

        #region ITop members
        /// <summary>
        /// Für eine Task mit bestimmter SystemId wird die Configuration neu geladen\n
        /// Alle vorhandenen Tasks für der zugehörige Gerät werden gelösch und neu angelegt. 
        /// </summary>
        /// <param name="deviceSystemId"></param>
        public override void ReCreateDeviceTasks(string deviceSystemId)
        {
            // Master and slave tasks share the device key, so this finds both tasks of a paired
            // device.
            List<IBCMMeasurementDeviceTask> byDeviceTaskList = MeasTasks.Where(t=> t.MeasDeviceKey ==deviceSystemId).ToList();

            if (byDeviceTaskList.Count > 0)
            {       
                // Name and position come from the first match and are put back on the new tasks,
                // because the new config does not carry them.
                IBCDDevice device = byDeviceTaskList[0].Device;
                string taskName = byDeviceTaskList[0].TaskName;
                int taskPosition = byDeviceTaskList[0].TaskPosition;
                foreach (IBCMMeasurementDeviceTask currentMeasTask in byDeviceTaskList)
                {
                    MeasTasks.Remove(currentMeasTask);
                }

                // lade Konfigruation für Messung und Parameter für die Messung
                // erzeuge neue Task für die Konfiguration
                var task = Controller.CreateNewTask(device);
                // Add decides from the new config whether one task or a master and slave pair is
                // built.
                Add(task);

                List<IBCMMeasurementDeviceTask> byDeviceTaskListNew = MeasTasks.Where(t => t.MeasDeviceKey == deviceSystemId).ToList();
                // Every new task of the device gets the old name and position, the slave included.
                foreach (IBCMMeasurementDeviceTask currentMeasTask in byDeviceTaskListNew)
                {
                    currentMeasTask.TaskName = taskName;
                    currentMeasTask.TaskPosition = taskPosition;
                }
            }

        }
        /// <summary>
        /// Versetze das Gerät in den Config Mode\n
        /// Hier kommt man momentan nur über das Menü Configuration des Hauptfensters
        /// </summary>
        /// <returns></returns>
        public override bool SetTaskToConfigMode(IBCMMeasurementDeviceTask task)
        {
            // Runs on the thread pool and returns true at once, so the caller never sees whether
            // Config succeeded or threw.
            System.Threading.Tasks.Task.Factory.StartNew(() => task.Config());
            return true;
        }
        /// <summary>
        /// Versetze die Task in den Run Mode\n
        /// Beginnt die Messung für diese Task 
        /// Verwendet zum Beispiel auch um die Messung für eine Task die nach der Konfigurationsphase pausiert wurde zu starten. 
        /// </summary>
        /// <returns></returns>
        public override bool SetTaskToRunMode(IBCMMeasurementDeviceTask task)
        {
            // BeginMeasurement must come before Start; both run off the caller's thread and the
            // method returns true without waiting.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                task.BeginMeasurement();
                task.Start();
            });

            return true;
        }
        /// <summary>
        /// Versetze die Task in den Stop Mode\n
        /// Beendet die Messung für diese einzelne Task 
        /// </summary>
        /// <returns></returns>
        public override bool SetTaskToStopMode(IBCMMeasurementDeviceTask task)
        {
            // The reverse of run mode: Stop first, then EndMeasurement, off the caller's thread,
            // with true returned at once.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                task.Stop();
                task.EndMeasurement();
            });
            return true;                
        }
        #endregion

    }
}
