/*
 * Moves a device parameter set, made of main values and per-program values, between the
 * application and the device over the given protocol. Every entry method follows one pattern:
 * store the targets in fields, reset the cancel token and progress, create a worker task, start
 * communication, check the connected device, start the task and block on the modal progress
 * dialog. Afterwards it waits, updates device data when the task completed, and works out the
 * result. The workers take the communication properties for the firmware version from the
 * reflection provider and skip those whose read or write rule is false. They format each command
 * with "?" or "!" plus an optional program number and convert values through DeviceTypeParser. The
 * entry method and its task share fields such as _parameter, _device and the telegram counts, so
 * these must be set before the task starts, and only one transfer may run per instance at a time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Helpers;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using GALSAZA.Device.DC2511.Converter.Parser;
using GALSAZA.Device.DC2511.Device;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Parameter.Program;
using GALSAZA.Device.DC2511.Properties;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Parameters.Contracts;
using System;
using MeldaTra.Logging.Contracts;

namespace GALSAZA.Device.DC2511.Communication
{
    internal partial class DC2511ReadWriteParameter : DC2511ReadWriterBase
    {
        /// <summary>
        /// Works in both directions: Parse turns a reply string into a value of the property type,
        /// and CommandData turns a property value into the text or byte lists sent with a write.
        /// </summary>
        private readonly DeviceTypeParser _parserTool = new DeviceTypeParser();
        /// <summary>
        /// Reused for every write command in this class and in the TEDS part; each user clears it
        /// first, so two transfers on one instance must not overlap.
        /// </summary>
        private readonly StringBuilder _strbSendBuilder = new StringBuilder(100);
        /// <summary>
        /// Incremented once for each telegram the read and write loops actually send; telegrams
        /// skipped by a rule do not count.
        /// </summary>
        private int _currentCommunicationCounter;
        private D2511Parameter _parameter;
        private D2511ParameterProgram _parameterProgram;
        private System.Threading.Tasks.Task _readWriteTask;
        private IBCRReflectionProvider _reflectionTool;
        /// <summary>
        /// Number of program slots, taken from Programs.Length by the all-programs and with-changes
        /// entry points. The list, main-only and single-program entry points leave the previous
        /// value in place.
        /// </summary>
        private int _programMax;
        /// <summary>
        /// Telegram counts for the main set and for one program. Both CalculateMax methods refresh
        /// them for the firmware version, and the read tasks use them when they reset the progress
        /// maximum.
        /// </summary>
        private int _cntTeleToReadMain;
        private int _cntTeleToReadOneProgram;
        /// <summary>
        /// Passes the program numbers for MainAndProgramsInList, and the single number for
        /// OnlyProgramWithNo, from the entry points to their tasks.
        /// </summary>
        private List<int> _lstProgsNoOnlyToRead;
        private int _progsNoOnlyToRead;
        private eReadMode _currentReadMode;
        private CBD2511Device _device;
        #region Parameter read/write

        /// <summary>
        /// Reads the main set and every program slot. _programMax must be set here because both the
        /// progress estimate and the task's slot list are built from it.
        /// </summary>
        internal bool ReadParameterAndAllProgramsFromDevice(IBCCCommunicationProtocol protocol, CBD2511Device device, D2511Parameter parameter)
        {
            _parameter = parameter;
            _programMax = parameter.Programs.Length;
            _device = device;
            return ReadDataFromDevice(eReadMode.MainAndAllPrograms, protocol, device);
        }

        /// <summary>
        /// Reads the main set and only the programs whose name differs from the default pattern
        /// checked in GetListOfProgramsWithChanges.
        /// </summary>
        internal bool ReadParameterAndProgramsWithChangesFromDevice(IBCCCommunicationProtocol protocol, CBD2511Device device, D2511Parameter parameter)
        {
            _parameter = parameter;
            _programMax = parameter.Programs.Length;
            _device = device;
            return ReadDataFromDevice(eReadMode.MainAndProgramsWithChanges, protocol, device);
        }

        /// <summary>
        /// Reads the main set and then the given program numbers in list order. Each result
        /// replaces Programs at its own number, so every number must be a valid index.
        /// </summary>
        internal bool ReadParameterAndProgramsInListFromDevice(IBCCCommunicationProtocol protocol, CBD2511Device device, D2511Parameter parameter, List<int> progNoToRead)
        {
            _parameter = parameter;
            _lstProgsNoOnlyToRead = progNoToRead;
            _device = device;
            return ReadDataFromDevice(eReadMode.MainAndProgramsInList, protocol, device);
        }

        /// <summary>
        /// Reads only the main set; the program objects in parameter are left as they are.
        /// </summary>
        internal bool ReadParameterMainOnlyFromDevice(IBCCCommunicationProtocol protocol, CBD2511Device device, D2511Parameter parameter)
        {
            _parameter = parameter;
            _device = device;
            return ReadDataFromDevice(eReadMode.MainOnly, protocol, device);
        }

        /// <summary>
        /// Reads one program into Programs[progNr] without querying the main set.
        /// </summary>
        internal bool ReadParameterProgramOnlyFromDevice(IBCCCommunicationProtocol protocol, CBD2511Device device, D2511Parameter parameter, int progNr)
        {
            _parameter = parameter;
            _progsNoOnlyToRead = progNr;
            _device = device;
            return ReadDataFromDevice(eReadMode.OnlyProgramWithNo, protocol, device);
        }

        /// <summary>
        /// Shared driver for every read mode. It returns true only when the dialog closed without
        /// cancel or error and the task ran to completion.
        /// </summary>
        private bool ReadDataFromDevice(eReadMode readMode, IBCCCommunicationProtocol protocol, CBD2511Device device)
        {
            _currentReadMode = readMode;
            Protocol = protocol;
            _device = device;
            // Fetched here because both CalculateMaxReadProgress and the worker loops need it
            // before the task starts.
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
            InitCancelTocken();
            // The maximum should match the number of ProgressIncrementNext calls the worker makes.
            // Each telegram advances progress once, whether it is sent or skipped by its rule.
            var maxProgress = CalculateMaxReadProgress(readMode, _reflectionTool, device.VersionAsInt);

            ProgressInit(maxProgress, Resources.ParameterDownload, Resources.ReadingParameterFromDevice);
            // MainOnly has no case of its own and is reached through default.
            switch (readMode)
            {
                case eReadMode.MainAndAllPrograms:
                    _readWriteTask = new System.Threading.Tasks.Task(ReadTaskMainAndAllProgramsFromDevice, CancelToken);
                    break;
                case eReadMode.MainAndProgramsWithChanges:
                    _readWriteTask = new System.Threading.Tasks.Task(ReadTaskMainAndProgramsWithChangesFromDevice, CancelToken);
                    break;
                case eReadMode.MainAndProgramsInList:
                    _readWriteTask = new System.Threading.Tasks.Task(ReadTaskMainAndProgramsInListFromDevice, CancelToken);
                    break;
                case eReadMode.OnlyProgramWithNo:
                    _readWriteTask = new System.Threading.Tasks.Task(ReadTaskProgramWithNumberFromDevice, CancelToken);
                    break;
                default:
                    _readWriteTask = new System.Threading.Tasks.Task(() => ReadTaskMainOnlyFromDevice(), CancelToken);
                    break;
            }

            // If communication cannot start, the task is never started and stays in the Created
            // state, so the status check below reports failure.
            var err = Protocol.StartCommunication();
            if (err != EBCCCommunicationErrors.None)
            {
                SetProgressError(err);
            }
            else
            {
                if (CheckDeviceIsOnlineAndEqual(Protocol, device))
                {
                    _readWriteTask.Start();
                }
            }
            // Blocks the calling thread until the dialog closes; in the meantime the task runs
            // separately and updates the dialog.
            ProgressForm.ShowDialog();

            // Only a Running task is waited for; a task in any other unfinished state is not
            // awaited and counts as failed below.
            if (_readWriteTask.Status == System.Threading.Tasks.TaskStatus.Running)
            {
                _readWriteTask.Wait();
            }
            // Device data is refreshed only after a completed task, even if errors were reported
            // while it ran.
            if (_readWriteTask.Status == System.Threading.Tasks.TaskStatus.RanToCompletion)
            {
                UpdateDeviceData(device, Protocol);
            }
            // A cancelled dialog, an error flag or a task that did not run to completion each
            // makes the call fail.
            var failed = ProgressForm.IsCancelled || ProgressForm.IsError ||
                       _readWriteTask.Status != System.Threading.Tasks.TaskStatus.RanToCompletion;

            // The dialog is disposed and the reference cleared, so any later transfer must call
            // ProgressInit again before it uses ProgressForm.
            ProgressForm.Dispose();
            ProgressForm = null;
            return !failed;
        }

        /// <summary>
        /// Both counts come from fresh default instances, so they depend only on the firmware
        /// version. Example with 40 main telegrams, 20 per program and 10 slots: MainOnly gives 40
        /// and MainAndAllPrograms gives 40 + 20 * 10 = 240. MainAndProgramsWithChanges gives 250,
        /// one extra step per name query, and OnlyProgramWithNo gives 20.
        /// </summary>
        private int CalculateMaxReadProgress(eReadMode readMode, IBCRReflectionProvider reflectionTool, int iFwVersion)
        {
            _cntTeleToReadMain = reflectionTool.GetCommunicationPropertysForRead(new D2511Parameter(), iFwVersion).Count;
            _cntTeleToReadOneProgram =
                reflectionTool.GetCommunicationPropertysForRead(new D2511ParameterProgram(), iFwVersion).Count;

            switch (readMode)
            {
                case eReadMode.MainOnly:
                    return _cntTeleToReadMain;
                case eReadMode.MainAndAllPrograms:
                    return _cntTeleToReadMain + _cntTeleToReadOneProgram * _programMax;
                case eReadMode.MainAndProgramsWithChanges:
                    return _cntTeleToReadMain + _cntTeleToReadOneProgram * _programMax + _programMax;
                case eReadMode.MainAndProgramsInList:
                    // This product uses _programMax rather than the per-program count; for
                    // example, three listed programs and 10 slots give 40 + 3 * 10 = 70. The task
                    // replaces this value with SetNewMax after it has read the main set.
                    return _cntTeleToReadMain + _lstProgsNoOnlyToRead.Count * _programMax;
                case eReadMode.OnlyProgramWithNo:
                    return _cntTeleToReadOneProgram;
                default:
                    // A value outside the enum throws before any progress dialog is set up.
                    throw new System.ArgumentOutOfRangeException(nameof(readMode));
            }
        }

        /// <summary>
        /// Counts only non-null active programs, the same ones DoWriteProgramParameterToDevice
        /// visits, so _parameter must already be set. Example: 40 main telegrams, 20 per program
        /// and 3 active programs give 40 + 3 * 20 = 100.
        /// </summary>
        private int CalculateMaxWriteProgress(IBCRReflectionProvider reflectionTool, int iFwVersion)
        {
            _cntTeleToReadMain = reflectionTool.GetCommunicationPropertysForWrite(new D2511Parameter(), iFwVersion).Count;
            _cntTeleToReadOneProgram =
                reflectionTool.GetCommunicationPropertysForWrite(new D2511ParameterProgram(), iFwVersion).Count;

            var activeProgramsCounter = _parameter.Programs.Count(p => p != null && p.IsActive);

            return _cntTeleToReadMain + activeProgramsCounter * _cntTeleToReadOneProgram;
        }

        /// <summary>
        /// Writes the main set and all active programs. With isFromSps true, no progress dialog is
        /// set up or shown.
        /// </summary>
        internal bool WriteParameterToDevice(IBCCCommunicationProtocol protocol, CBD2511Device device,
            D2511Parameter parameter, bool isFromSps)
        {
            _parameter = parameter;
            Protocol = protocol;
            _device = device;
            // Before the transfer, the parameter set receives the result of device.Clone() as its
            // Device.
            _parameter.Device = (CBD2511Device)device.Clone();

            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
            InitCancelTocken();
            var maxProgress = CalculateMaxWriteProgress(_reflectionTool, device.VersionAsInt);

            // Without the SPS path the transfer runs behind the modal progress dialog, which closes at
            // the task's last step. With the SPS path no dialog is shown. Both wait for the task's end.
            if (!isFromSps)
            {
                ProgressInit(maxProgress, Resources.ParameterUpload, Resources.TransmittingParameterToDevice);
            }
            // The task is created in every case, but it is started only once the device check
            // below succeeds.
            _readWriteTask = new System.Threading.Tasks.Task(()=>WriteTaskToDevice(), CancelToken);


            // A start error is reported but does not stop the online check, which alone decides
            // whether the task runs.
            var err = Protocol.StartCommunication();
            if (err != EBCCCommunicationErrors.None)
            {
                SetProgressError(err);
            }
            var isDeviceOk = CheckDeviceIsOnlineAndEqual(Protocol, device);
            if (isDeviceOk)
            {
                _readWriteTask.Start();
            }

            if (!isFromSps)
            {
                ProgressForm.ShowDialog();
            }
            // Unlike the read path, this waits for any unfinished task. That matters on the SPS
            // path, where no dialog blocks first.
            if (isDeviceOk && !_readWriteTask.IsCompleted)
            {
                _readWriteTask.Wait();
            }

            // Device data is updated only when the device was accepted and the task completed.
            if (isDeviceOk && _readWriteTask.Status == System.Threading.Tasks.TaskStatus.RanToCompletion)
            {
                UpdateDeviceData(device, Protocol);
            }

            // Success is decided by ErrorCounter and the task status, not by the dialog flags, and
            // the dialog is not disposed on this path.
            var succeeded = ErrorCounter == 0 && _readWriteTask.Status == System.Threading.Tasks.TaskStatus.RanToCompletion;
            if (succeeded) return true;
            
            return false;
        }

        /// <summary>
        /// Sends only the teach-in relevant, writable values of one program. Its device check
        /// differs from the main transfers: on a UDP connection, a ParameterInvalid answer triggers
        /// SearchDevice and a second comparison.
        /// </summary>
        public bool WriteParameterTeachInToDevice(IBCCCommunicationProtocol protocol, CBD2511Device device, D2511ParameterProgram parameter)
        {
            _parameterProgram = parameter;
            Protocol = protocol;
            _device = device;
            InitCancelTocken();
            ProgressInit(100, Resources.ProgressTransmittingTemporaryChannelSettingsTitle, Resources.ProgressTransmittingTemporaryChannelSettingsText);
            _readWriteTask = new System.Threading.Tasks.Task(() => WriteTaskTeachInProgramParameterToDevice(), CancelToken);

            // The result of StartCommunication is not inspected; any failure shows up in the
            // device comparison that follows.
            Protocol.StartCommunication();
            string deviceMessage;
            var isDeviceOk = CheckDeviceIsEquals(device, Protocol, out deviceMessage);
            // Only this combination of error code and UDP settings leads to a search; any other
            // mismatch is reported at once.
            if (!isDeviceOk && Protocol.ErrorCode == EBCCCommunicationErrors.ParameterInvalid && Protocol.CommunicationSettings is IBCCSettingsUDP)
            {
                isDeviceOk = SearchDevice(device, Protocol);
                if (isDeviceOk)
                {
                    isDeviceOk = CheckDeviceIsEquals(device, Protocol, out deviceMessage);
                }
            }
            if (!isDeviceOk)
            {
                // A protocol error code takes precedence; otherwise the text returned by
                // CheckDeviceIsEquals describes the mismatch.
                if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                else
                {
                    SetProgressError(deviceMessage);
                }
            }
            else
            {
                _readWriteTask.Start();
            }
            ProgressForm.ShowDialog();

            // Waiting, the device update and the failure rule work as in ReadDataFromDevice.
            if (_readWriteTask.Status == System.Threading.Tasks.TaskStatus.Running)
            {
                _readWriteTask.Wait();
            }
            if (_readWriteTask.Status == System.Threading.Tasks.TaskStatus.RanToCompletion)
            {
                UpdateDeviceData(device, Protocol);
            }
            var hasFailed = ProgressForm.IsCancelled || ProgressForm.IsError ||
                            _readWriteTask.Status != System.Threading.Tasks.TaskStatus.RanToCompletion;

            ProgressForm.Dispose();
            ProgressForm = null;
            return !hasFailed;
        }

        /// <summary>
        /// Same flow as the teach-in write, but it reads into _parameterProgram.
        /// </summary>
        public bool ReadParameterTeachInFromDevice(IBCCCommunicationProtocol protocol, CBD2511Device device, ref D2511ParameterProgram parameter)
        {
            _parameterProgram = parameter;
            Protocol = protocol;
            _device = device;
            InitCancelTocken();
            ProgressInit(100, Resources.ProgressTransmittingTemporaryChannelSettingsTitle, Resources.ProgressTransmittingTemporaryChannelSettingsText);
            _readWriteTask = new System.Threading.Tasks.Task(() => ReadTaskTeachInProgramParameterFromDevice(), CancelToken);

            Protocol.StartCommunication();
            string deviceMessage;
            var isDeviceOk = CheckDeviceIsEquals(device, Protocol, out deviceMessage);
            if (!isDeviceOk && Protocol.ErrorCode == EBCCCommunicationErrors.ParameterInvalid && Protocol.CommunicationSettings is IBCCSettingsUDP)
            {
                isDeviceOk = SearchDevice(device, Protocol);
                if (isDeviceOk)
                {
                    isDeviceOk = CheckDeviceIsEquals(device, Protocol, out deviceMessage);
                }
            }
            if (!isDeviceOk)
            {
                if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                else
                {
                    SetProgressError(deviceMessage);
                }
            }
            else
            {
                _readWriteTask.Start();
            }
            ProgressForm.ShowDialog();

            if (_readWriteTask.Status == System.Threading.Tasks.TaskStatus.Running)
            {
                _readWriteTask.Wait();
            }
            if (_readWriteTask.Status == System.Threading.Tasks.TaskStatus.RanToCompletion)
            {
                UpdateDeviceData(device, Protocol);
            }
            var hasFailed = ProgressForm.IsCancelled || ProgressForm.IsError ||
                            _readWriteTask.Status != System.Threading.Tasks.TaskStatus.RanToCompletion;

            ProgressForm.Dispose();
            ProgressForm = null;
            // The field is handed back through ref after the dialog is disposed, even when the
            // read failed.
            parameter = _parameterProgram;
            return !hasFailed;
        }

        /// <summary>
        /// Overload for the main set; it reads the teach-in relevant values into _parameter and
        /// returns them through ref.
        /// </summary>
        public bool ReadParameterTeachInFromDevice(IBCCCommunicationProtocol protocol, CBD2511Device device, ref D2511Parameter parameter)
        {
            _parameter = parameter;
            Protocol = protocol;
            _device = device;
            InitCancelTocken();
            ProgressInit(100, Resources.ProgressTransmittingTemporaryChannelSettingsTitle, Resources.ProgressTransmittingTemporaryChannelSettingsText);
            _readWriteTask = new System.Threading.Tasks.Task(() => ReadTaskTeachInParameterFromDevice(), CancelToken);

            Protocol.StartCommunication();
            string deviceMessage;
            var isDeviceOk = CheckDeviceIsEquals(device, Protocol, out deviceMessage);
            if (!isDeviceOk && Protocol.ErrorCode == EBCCCommunicationErrors.ParameterInvalid && Protocol.CommunicationSettings is IBCCSettingsUDP)
            {
                isDeviceOk = SearchDevice(device, Protocol);
                if (isDeviceOk)
                {
                    isDeviceOk = CheckDeviceIsEquals(device, Protocol, out deviceMessage);
                }
            }
            if (!isDeviceOk)
            {
                if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                else
                {
                    SetProgressError(deviceMessage);
                }
            }
            else
            {
                _readWriteTask.Start();
            }
            ProgressForm.ShowDialog();

            if (_readWriteTask.Status == System.Threading.Tasks.TaskStatus.Running)
            {
                _readWriteTask.Wait();
            }
            if (_readWriteTask.Status == System.Threading.Tasks.TaskStatus.RanToCompletion)
            {
                UpdateDeviceData(device, Protocol);
            }
            var hasFailed = ProgressForm.IsCancelled || ProgressForm.IsError ||
                            _readWriteTask.Status != System.Threading.Tasks.TaskStatus.RanToCompletion;

            ProgressForm.Dispose();
            ProgressForm = null;
            parameter = _parameter;
            return !hasFailed;
        }

        /// <summary>
        /// Overload that writes the teach-in relevant main values; unlike the program variant, it
        /// sends no PRNR command afterwards.
        /// </summary>
        public bool WriteParameterTeachInToDevice(IBCCCommunicationProtocol protocol, CBD2511Device device, D2511Parameter parameter)
        {
            _parameter = parameter;
            Protocol = protocol;
            _device = device;
            InitCancelTocken();
            ProgressInit(100, Resources.ProgressTransmittingTemporaryChannelSettingsTitle, Resources.ProgressTransmittingTemporaryChannelSettingsText);
            _readWriteTask = new System.Threading.Tasks.Task(() => WriteTaskTeachInParameterToDevice(), CancelToken);

            Protocol.StartCommunication();
            string deviceMessage;
            var isDeviceOk = CheckDeviceIsEquals(device, Protocol, out deviceMessage);
            if (!isDeviceOk && Protocol.ErrorCode == EBCCCommunicationErrors.ParameterInvalid && Protocol.CommunicationSettings is IBCCSettingsUDP)
            {
                isDeviceOk = SearchDevice(device, Protocol);
                if (isDeviceOk)
                {
                    isDeviceOk = CheckDeviceIsEquals(device, Protocol, out deviceMessage);
                }
            }
            if (!isDeviceOk)
            {
                if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                else
                {
                    SetProgressError(deviceMessage);
                }
            }
            else
            {
                _readWriteTask.Start();
            }
            ProgressForm.ShowDialog();

            if (_readWriteTask.Status == System.Threading.Tasks.TaskStatus.Running)
            {
                _readWriteTask.Wait();
            }
            if (_readWriteTask.Status == System.Threading.Tasks.TaskStatus.RanToCompletion)
            {
                UpdateDeviceData(device, Protocol);
            }
            var hasFailed = ProgressForm.IsCancelled || ProgressForm.IsError ||
                            _readWriteTask.Status != System.Threading.Tasks.TaskStatus.RanToCompletion;

            ProgressForm.Dispose();
            ProgressForm = null;
            return !hasFailed;
        }

        #endregion

        #region Teach-In Task Functions
        /// <summary>
        /// The four teach-in task wrappers judge the outcome by ProgressForm.IsError, not by
        /// ErrorCounter. Without the error flag the progress ends normally; otherwise the dialog
        /// receives the error texts.
        /// </summary>
        internal void WriteTaskTeachInProgramParameterToDevice()
        {
            DoWriteTeachInProgramParameterToDevice();
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
            {
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
            }
        }

        internal void WriteTaskTeachInParameterToDevice()
        {
            DoWriteTeachInParameterToDevice();
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
            {
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
            }
        }

        internal void ReadTaskTeachInProgramParameterFromDevice()
        {
            DoReadTeachInProgramParameterFromDevice();
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
            {
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
            }
        }

        internal void ReadTaskTeachInParameterFromDevice()
        {
            DoReadTeachInParameterFromDevice();
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
            {
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
            }
        }
        #endregion

        /// <summary>
        /// Funktion zum lesen aller Parameter aller mit speziellem änderungsstatus versehenen Programmen
        /// </summary>

        #region Read Task Functions
        private void ReadTaskMainAndProgramsWithChangesFromDevice()
        {
            // Reads the main set first, then only the slots that the name check marks as changed.
            DoReadMainParameterFromDevice();

            var lstProgsToRead = GetListOfProgramsWithChanges();
            // null after a cancel
            if (lstProgsToRead == null)
            {
                return;
            }

            // The maximum becomes the main count plus one program's count per changed slot; with
            // 40, 20 and two changed slots it is 80.
            var max = _cntTeleToReadMain + _cntTeleToReadOneProgram * lstProgsToRead.Count;
            ProgressForm.SetNewMax(max);

            var lstProgs = DoReadProgramParameterFromDevice(lstProgsToRead);
            // A null result means a cancel, and the programs already in _parameter then stay as
            // they were.
            if (lstProgs != null)
            {
                foreach (var prog in lstProgs)
                {
                    // Each read program replaces the slot with its own number.
                    _parameter.Programs[prog.ProgNo] = prog;
                }
            }

            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
            {
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
            }
        }

        private void ReadTaskMainAndProgramsInListFromDevice()
        {
            DoReadMainParameterFromDevice();

            var lstProgsToRead = _lstProgsNoOnlyToRead;

            // The list is used exactly as the entry point passed it. The maximum is recomputed
            // with the per-program count, for example 40 + 20 * 3 = 100 for three numbers.
            var max = _cntTeleToReadMain + _cntTeleToReadOneProgram * lstProgsToRead.Count;
            ProgressForm.SetNewMax(max);

            var lstProgs = DoReadProgramParameterFromDevice(lstProgsToRead);
            foreach (var prog in lstProgs)
            {
                _parameter.Programs[prog.ProgNo] = prog;
            }

            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
            {
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
            }
        }

        private void ReadTaskMainAndAllProgramsFromDevice()
        {
            DoReadMainParameterFromDevice();
            // Slot numbers run from 0 to _programMax - 1. No SetNewMax is needed because the
            // estimate from CalculateMaxReadProgress already fits this list.
            var lstProgsToRead = new List<int>(_programMax);
            for (int i = 0; i < _programMax; i++)
            {
                lstProgsToRead.Add(i);
            }

            var lstProgs = DoReadProgramParameterFromDevice(lstProgsToRead);
            if (lstProgs != null)
            {
                foreach (var prog in lstProgs)
                {
                    _parameter.Programs[prog.ProgNo] = prog;
                }
            }

            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
            {
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
            }
        }
            
        private void ReadTaskProgramWithNumberFromDevice()
        {
            var lstProgsToRead = new List<int>(1) { _progsNoOnlyToRead };

            // No main telegrams are read here, so the maximum equals one program's count, the same
            // as the estimate.
            var max = _cntTeleToReadOneProgram * lstProgsToRead.Count;
            ProgressForm.SetNewMax(max);

            var lstProgs = DoReadProgramParameterFromDevice(lstProgsToRead);
            // The slot is replaced only when exactly one program came back, so a cancelled read
            // leaves it unchanged.
            if (lstProgs != null && lstProgs.Count == 1)
            {
                _parameter.Programs[_progsNoOnlyToRead] = lstProgs[0];
            }
            // On error, this variant changes the cancel button text instead of setting error
            // texts.
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
            {
                // Next-Button zur letzten zeichnnen
                ProgressForm.SetCancelButtonText(Resources.Next);
            }
        }

        /// <summary>
        /// This is the task started by ReadDataFromDevice for MainOnly.
        /// </summary>
        private void ReadTaskMainOnlyFromDevice()
        {
            DoReadMainParameterFromDevice();
            if(!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
            {
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
            }

        }

        #endregion

        /// <summary>
        /// Writes the main set and then all active programs, in that order, on the task thread.
        /// Both loops return early on cancel, and if no errors were counted the progress still ends
        /// normally.
        /// </summary>
        internal void WriteTaskToDevice()
        {
            DoWriteMainParameterToDevice();
            DoWriteProgramParameterToDevice();
            if (ErrorCounter == 0)
            {
                EndProgress();
            }
            else
            {
                SetProgressError(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
            }
        }

        /// <summary>
        /// Funktion zum lesen aller Parameter bis auf die Programmparameter
        /// </summary>
        private void DoReadMainParameterFromDevice()
        {
            ABCRPropertyAttributeCommunication attributeCommunication;
            string instructionString;
            bool isRelevant = false;
            // The rules engine comes from the reflection provider's AppContext, so _reflectionTool
            // must already be set by the entry method.
            var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            // The list is built for the current _parameter and the device's firmware version;
            // CalculateMaxReadProgress counted the same kind of list on a default instance.
            var telegramList = _reflectionTool.GetCommunicationPropertysForRead(_parameter, _device.VersionAsInt);

            // The status text is set only while no cancel is pending.
            if (!CancelTokenSource.IsCancellationRequested)
            {
                ProgressForm.SetProcessText(Resources.ReadingMainParameter);
            }

            foreach (var propEx in telegramList)
            {
                attributeCommunication = propEx.AttributCom;

                if (CancelToken.IsCancellationRequested)
                {
                    return;
                }

                // A telegram with a read rule is queried only when the rule is true for the
                // current values and interface type. A skipped telegram still advances progress,
                // so the maximum is reached.
                if (!string.IsNullOrEmpty(attributeCommunication.RuleRead))
                {
                    try
                    {
                        isRelevant = rulesEngine.Evaluate(attributeCommunication.RuleRead, new object[] { _parameter, Protocol.InterfaceType });
                    }
                    catch (Exception)
                    {
                        // An exception from the rule is reported as an error that names the rule
                        // text and the command.
                        SetProgressError($"Error attributeCommunication.RuleRead: {attributeCommunication.RuleRead} | Command: {attributeCommunication.Command}");
                    }
                    if (!isRelevant)
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                }

                // Command is a format string whose {0} receives "?" to make a query; the write
                // paths pass "!" into the same slot.
                instructionString = string.Format(attributeCommunication.Command, "?");
                if (Protocol.SendCommand(instructionString))
                {
                    // A reply that cannot be parsed or assigned is reported as
                    // InvalidCommunicationSettings, and the loop goes on with the next telegram.
                    if (!SetReadValueToProperty(_parameter, propEx, Protocol.Payload))
                    {
                        SetProgressError(EBCCCommunicationErrors.InvalidCommunicationSettings);
                    }
                }
                else
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
        }

        /// <summary>
        /// Funktion zum lesen eines/mehrerer Programme vom DC
        /// </summary>
        /// <param name="lstProgNoToRead">List der zu lesenden Programmnummern</param>
        /// <returns>list mit den gelesenen Parametern</returns>
        private List<D2511ParameterProgram> DoReadProgramParameterFromDevice(IEnumerable<int> lstProgNoToRead)
        {
            string instructionString;
            bool isRelevant = false;

            IBCRRulesEngine rulesEngine = _reflectionTool.AppContext.GetService<MeldaTra.RulesEngine.Contracts.IBCRRulesEngine>();
            List<D2511ParameterProgram> retval = new List<D2511ParameterProgram>();

            // The program telegram list is built once from a default program, so every slot is
            // read with the same commands.
            var telegramList = _reflectionTool.GetCommunicationPropertysForRead(new D2511ParameterProgram(), _device.VersionAsInt);
            var dcon2WinIniLib = AppContext.GetService<IBCPPersistenceProvider>();
            // The defaults file is loaded from the System folder under the start path on every
            // call. Its first program is the template for each slot.
            var folderPathName = $"{AppContext.CurrentStartAppPath}\\{@"System\ParamDefault2511.para2511"}";
            // The loaded object must be a D2511Parameter, or the cast throws on the task thread.
            var defaultPara = (D2511Parameter)dcon2WinIniLib.Load<IBCPDeviceParameters>(folderPathName);

            foreach (var currentProgNo in lstProgNoToRead)
            {
                // Each slot starts as a clone of the default program, so a value whose telegram is
                // skipped by a rule keeps its default.
                var progDef = (D2511ParameterProgram)defaultPara.Programs[0].Clone();
                // The clone receives the current device before any rule is evaluated on it.
                progDef.Device = _device;

                if (!CancelTokenSource.IsCancellationRequested)
                {
                    ProgressForm.SetProcessText(string.Format(Resources.ReadingProgramParameterX, currentProgNo));
                }
                foreach (var propEx in telegramList)
                {
                    var attributeCom = propEx.AttributCom;

                    if (CancelToken.IsCancellationRequested)
                    {
                        // A cancel returns null and drops the programs already read in this call.
                        return null;
                    }

                    if (!string.IsNullOrEmpty(attributeCom.RuleRead))
                    {
                        try
                        {
                            // Rules are evaluated against the clone being filled, not against the
                            // program already stored in _parameter.
                            isRelevant = rulesEngine.Evaluate(attributeCom.RuleRead, new object[] { progDef, Protocol.InterfaceType });
                        }
                        catch
                        {
                            SetProgressError($"Error attributeCommunication.RuleRead: {attributeCom.RuleRead} | Command: {attributeCom.Command}");
                        }
                        if (!isRelevant)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }

                    if (CancelToken.IsCancellationRequested)
                    {
                        return null;
                    }

                    // {0} receives "?" and {1} the program number, so one command format serves
                    // every slot.
                    instructionString = string.Format(propEx.AttributCom.Command, "?", currentProgNo);
                    if (Protocol.SendCommand(instructionString))
                    {
                        if (!SetReadValueToProperty(progDef, propEx, Protocol.Payload))
                        {
                            SetProgressError(EBCCCommunicationErrors.InvalidCommunicationSettings);
                        }
                    }
                    else
                    {
                        SetProgressError(Protocol.ErrorCode);
                    }

                    if (CancelToken.IsCancellationRequested)
                    {
                        return null;
                    }

                    ProgressIncrementNext();
                    _currentCommunicationCounter++;
                }

                // ProgNo and IsActive are set only after all telegrams, so rules evaluated during
                // the read saw the template's values for them.
                progDef.ProgNo = currentProgNo;
                progDef.IsActive = true;

                retval.Add(progDef);
            }
            return retval;
        }

        /// <summary>
        /// Funktion um einen empfangenen char array in ein Property zu speichern
        /// </summary>
        /// <param name="currentClass">Parameterklasse</param>
        /// <param name="propEx">PropertyInfo</param>
        /// <param name="currentReadValue">gelesener char array value</param>
        /// <returns>ob Werte pasend gelesen wurden</returns>
        private bool SetReadValueToProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, string currentReadValue)
        {
            var type = propEx.PropertyTyp;
            var propInfo = propEx.PropertyInfo;
            object tmpvalue;
            bool procOk = false;
            // Parse uses the property type recorded in the reflection info, not the runtime type
            // of the current value.
            var parsed = _parserTool.Parse(type, currentReadValue, out tmpvalue);
            // A failed parse returns false without logging. A parsed value that SetValue rejects
            // is logged with the property name, its type and the raw device string.
            if (parsed)
            {
                try
                {
                    propInfo.SetValue(currentClass, tmpvalue, null);
                    procOk = true;
                }
                catch (System.Exception)
                {
                    var message =
                        new[] { $"Propertyinfo name:typ {propInfo.Name}:{propInfo.PropertyType}", $"Device string {currentReadValue}" };

                    AppContext.GetService<MeldaTra.Logging.Contracts.IBCLLogger>()
                        .Error(ServiceContext, "Error set device string value to property value!", message);

                    procOk = false;
                }
            }

            // True only when both parsing and assignment succeeded.
            return parsed && procOk;
        }

        /// <summary>
        /// Funktion check welche Programme eine für eine Endbenutzeränderung typische markierung haben
        /// zum lesen der Parameter
        /// </summary>
        /// <returns>list mit den Programmnummern</returns>
        private List<int> GetListOfProgramsWithChanges()
        {
            // A slot whose name query fails is reported and left out of the list.
            var lstProgsToRead = new List<int>();
            string instructionString;

            // check if the program was changed
            for (int i = 0; i < _programMax; i++)
            {
                if (CancelToken.IsCancellationRequested)
                {
                    return null;
                }
                instructionString = $"PNAM? {i}";
                if (Protocol.SendCommand(instructionString))
                {
                    // A slot counts as changed when its name is not exactly "Programm " followed
                    // by its number. Slot 4 named "Programm 4" is skipped; any other name for slot
                    // 4 is read.
                    if (Protocol.Payload != "Programm "+i)
                    {
                        lstProgsToRead.Add(i);
                    }
                }
                else
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                // One step per slot, matching the extra _programMax steps in the with-changes
                // estimate.
                ProgressIncrementNext();
                
            }
            return lstProgsToRead;
        }

        /// <returns>SortedList in (programNumber; name)</returns>
        private SortedList<int, string> GetListOfProgramNames(int progMax)
        {
            // Maps each slot number to its name reply. Failed queries are left out, and a cancel
            // returns null instead of a partial list.
            var retVal = new SortedList<int, string>();
            string instructionString;
            
            for (var i = 0; i < progMax; i++)
            {
                if (CancelToken.IsCancellationRequested)
                {
                    return null;
                }
                instructionString = $"PNAM? {i}";
                if (Protocol.SendCommand(instructionString))
                {
                    retVal.Add(i, Protocol.Payload);
                }
                else
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
            }
            return retVal;
        }

        /// <summary>
        /// Einmal die Kopfdaten an die eingegebenen Parameter annpassen.
        /// </summary>
        private void DoWriteTeachInProgramParameterToDevice()
        {
            // The reflection provider is taken from the device's AppContext, replacing whatever
            // the field held before.
            _reflectionTool = _device.AppContext.GetService<IBCRReflectionProvider>();
            ABCRPropertyAttributeCommunication attributeCommunication;
            var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            // Only teach-in relevant, writable properties are sent, in ascending Order; the
            // progress maximum becomes their count plus one.
            var telegramList = _reflectionTool.GetCommunicationPropertysForWrite(_parameterProgram, _device.VersionAsInt).Where(p => p.AttributCom.IsTeachInRelevant && !p.AttributCom.IsReadOnly).OrderBy(p => p.AttributCom.Order).ToList();
            ProgressForm.SetNewMax(telegramList.Count + 1);
            if (!CancelTokenSource.IsCancellationRequested)
            {
                ProgressForm.SetProcessText(Resources.ProgressTransmittingTemporaryChannelSettingsText);
            }

            string instructionString;
            foreach (var propEx in telegramList)
            {
                attributeCommunication = propEx.AttributCom;

                if (CancelToken.IsCancellationRequested)
                {
                    return;
                }

                // The rule is evaluated without a try block, so an exception from it ends the task
                // as faulted, and the entry method then reports failure.
                if (!string.IsNullOrEmpty(attributeCommunication.RuleWrite) && !rulesEngine.Evaluate(attributeCommunication.RuleWrite, new object[] { _parameterProgram, Protocol.InterfaceType }))
                {
                    ProgressIncrementNext();
                    continue;
                }
                instructionString = propEx.AttributCom.Command;
                _strbSendBuilder.Clear();
                // {0} receives "!" and {1} the program number; the value follows after a comma.
                _strbSendBuilder.AppendFormat(instructionString, "!", _parameterProgram.ProgNo);
                _strbSendBuilder.Append(",");

                AppendWriteValueFromProperty(_parameterProgram, propEx, _strbSendBuilder);

                if (!Protocol.SendCommand(_strbSendBuilder.ToString()))
                {
                    SetProgressError(Protocol.ErrorCode);
                }

                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
            // After the loop, PRNR! is sent with the program number and its result is not checked;
            // a cancel returns before it is sent.
            Protocol.SendCommand($"PRNR! {_parameterProgram.ProgNo}");
            PostprocessingProgramWrite(_parameterProgram);
        }

        /// <summary>
        /// Einmal die Kopfdaten an die eingegebenen Parameter annpassen.
        /// </summary>
        private void DoWriteTeachInParameterToDevice()
        {
            _reflectionTool = _device.AppContext.GetService<IBCRReflectionProvider>();
            ABCRPropertyAttributeCommunication attributeCommunication;
            var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            // Same filter and ordering as the program variant, applied to the main set.
            var telegramList = _reflectionTool.GetCommunicationPropertysForWrite(_parameter, _device.VersionAsInt).Where(p => p.AttributCom.IsTeachInRelevant && !p.AttributCom.IsReadOnly).OrderBy(p => p.AttributCom.Order).ToList();
            ProgressForm.SetNewMax(telegramList.Count + 1);
            if (!CancelTokenSource.IsCancellationRequested)
            {
                ProgressForm.SetProcessText(Resources.ProgressTransmittingTemporaryChannelSettingsText);
            }

            string instructionString;
            foreach (var propEx in telegramList)
            {
                attributeCommunication = propEx.AttributCom;

                if (CancelToken.IsCancellationRequested)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(attributeCommunication.RuleWrite) && !rulesEngine.Evaluate(attributeCommunication.RuleWrite, new object[] { _parameter, Protocol.InterfaceType }))
                {
                    ProgressIncrementNext();
                    continue;
                }
                instructionString = propEx.AttributCom.Command;
                _strbSendBuilder.Clear();
                // Main commands take only "!". The value always follows a comma here, unlike
                // DoWriteMainParameterToDevice, which puts a space after a trailing brace.
                _strbSendBuilder.AppendFormat(instructionString, "!");
                _strbSendBuilder.Append(",");
                AppendWriteValueFromProperty(_parameter, propEx, _strbSendBuilder);
                if (!Protocol.SendCommand(_strbSendBuilder.ToString()))
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
        }

        /// <summary>
        /// Funktion um die teachin Programmparameter vom device zu lesen.
        /// </summary>
        private void DoReadTeachInProgramParameterFromDevice()
        {
            _reflectionTool = _device.AppContext.GetService<IBCRReflectionProvider>();
            ABCRPropertyAttributeCommunication attributeCommunication;
            var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            // Read-only properties are left out of the read as well, so it covers the same
            // properties the teach-in write sends.
            var telegramList =
                _reflectionTool.GetCommunicationPropertysForRead(_parameterProgram, _device.VersionAsInt).Where(p => p.AttributCom.IsTeachInRelevant && !p.AttributCom.IsReadOnly)
                    .OrderBy(p => p.AttributCom.Order).ToList();
            ProgressForm.SetNewMax(telegramList.Count + 1);
            if (!CancelTokenSource.IsCancellationRequested)
            {
                ProgressForm.SetProcessText(Resources.ProgressTransmittingTemporaryChannelSettingsText);
            }

            string instructionString;
            foreach (var propEx in telegramList)
            {
                attributeCommunication = propEx.AttributCom;

                if (CancelToken.IsCancellationRequested)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(attributeCommunication.RuleRead) && !rulesEngine.Evaluate(attributeCommunication.RuleRead, new object[] { _parameterProgram, Protocol.InterfaceType }))
                {
                    ProgressIncrementNext();
                    continue;
                }
                // The query carries the program number from _parameterProgram, which the caller
                // must set before the task starts.
                instructionString = string.Format(propEx.AttributCom.Command, "?", _parameterProgram.ProgNo);

                if (Protocol.SendCommand(instructionString))
                {
                    if (!SetReadValueToProperty(_parameterProgram, propEx, Protocol.Payload))
                    {
                        SetProgressError(EBCCCommunicationErrors.InvalidCommunicationSettings);
                    }
                }
                else
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
            // PRNR! is also sent after the teach-in read, with its result unchecked.
            Protocol.SendCommand($"PRNR! {_parameterProgram.ProgNo}");
            PostprocessingProgramWrite(_parameterProgram);
        }

        /// <summary>
        /// Funktion um die teachin Parameter vom device zu lesen
        /// </summary>
        private void DoReadTeachInParameterFromDevice()
        {
            _reflectionTool = _device.AppContext.GetService<IBCRReflectionProvider>();
            ABCRPropertyAttributeCommunication attributeCommunication;
            var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            var telegramList =
                _reflectionTool.GetCommunicationPropertysForRead(_parameter, _device.VersionAsInt).Where(p => p.AttributCom.IsTeachInRelevant && !p.AttributCom.IsReadOnly)
                    .OrderBy(p => p.AttributCom.Order).ToList();
            ProgressForm.SetNewMax(telegramList.Count + 1);
            if (!CancelTokenSource.IsCancellationRequested)
            {
                ProgressForm.SetProcessText(Resources.ProgressTransmittingTemporaryChannelSettingsText);
            }

            string instructionString;
            foreach (var propEx in telegramList)
            {
                attributeCommunication = propEx.AttributCom;

                if (CancelToken.IsCancellationRequested)
                {
                    return;
                }
                
                // As in the other teach-in loops, an exception from the rule is not caught here.
                if (!string.IsNullOrEmpty(attributeCommunication.RuleRead) && !rulesEngine.Evaluate(attributeCommunication.RuleRead, new object[] { _parameter, Protocol.InterfaceType }))
                {
                    ProgressIncrementNext();
                    continue;
                }

                instructionString = string.Format(attributeCommunication.Command, "?");

                if (Protocol.SendCommand(instructionString))
                {
                    if(!SetReadValueToProperty(_parameter, propEx, Protocol.Payload))
                    {
                        SetProgressError(EBCCCommunicationErrors.InvalidCommunicationSettings);
                    }
                }
                else
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
        }

        /// <summary>
        /// Funktion schreibt alle Parameter bis auf die Programmparameter
        /// </summary>
        private void DoWriteMainParameterToDevice()
        {
            ABCRPropertyAttributeCommunication attributeCommunication;
            var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            var evaluateResult = false;
            // The list comes from a default instance, like the one CalculateMaxWriteProgress
            // counted, while the rules and values are taken from _parameter.
            var telegramList = _reflectionTool.GetCommunicationPropertysForWrite(new D2511Parameter(), _device.VersionAsInt);

            if (!CancelTokenSource.IsCancellationRequested)
            {
                SetProcessText(Resources.WritingMainParameter);
            }

            string instructionString;
            foreach (var propEx in telegramList)
            {
                attributeCommunication = propEx.AttributCom;
                if (CancelToken.IsCancellationRequested)
                {
                    return;
                }

                // A telegram with a write rule is sent only when the rule is true; otherwise it
                // still counts as one progress step.
                if (!string.IsNullOrEmpty(attributeCommunication.RuleWrite))
                {
                    try
                    {
                        evaluateResult = rulesEngine.Evaluate(propEx.AttributCom.RuleWrite, new object[] { _parameter, Protocol.InterfaceType });
                    }
                    catch
                    {
                        SetProgressError($"Error attributeCommunication.RuleWrite: {attributeCommunication.RuleWrite} | Command: {attributeCommunication.Command}");
                    }
                    if (evaluateResult == false)
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                }

                instructionString = propEx.AttributCom.Command;
                _strbSendBuilder.Clear();
                _strbSendBuilder.AppendFormat(instructionString, "!");
                // If the format ends with a closing brace, a space separates it from the value;
                // otherwise a comma does. "CMD{0}" becomes "CMD! value", and "CMD{0} 1" becomes
                // "CMD! 1,value".
                _strbSendBuilder.Append(instructionString.EndsWith("}") ? " " : ",");

                AppendWriteValueFromProperty(_parameter, propEx, _strbSendBuilder);

                // A failed command whose text starts with MENU is not reported as an error.
                if (!Protocol.SendCommand(_strbSendBuilder.ToString()) && !_strbSendBuilder.ToString().StartsWith("MENU"))
                {
                    SetProgressError(Protocol.ErrorCode);
                }

                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
        }

        /// <summary>
        /// Funktion um Programmparameter zum Device zu schreiben.
        /// </summary>
        private void DoWriteProgramParameterToDevice()
        {
            ABCRPropertyAttributeCommunication attributeCommunication;
            bool isRelevant = false;
            var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            string instructionString;
            bool retval;
            // One telegram list, built from a default program, serves every active program.
            var telegramList = _reflectionTool.GetCommunicationPropertysForWrite(new D2511ParameterProgram(), _device.VersionAsInt);

            foreach (var program in _parameter.Programs)
            {
                // Null and inactive slots are skipped without progress steps, just as
                // CalculateMaxWriteProgress left them out.
                if (program == null || program.IsActive != true)
                {
                    continue;
                }

                if (!CancelTokenSource.IsCancellationRequested)
                {
                    // The status text names the program number that each following command
                    // carries.
                    SetProcessText(string.Format(Resources.WritingProgramParameterX, program.ProgNo));
                }
                foreach (var propEx in telegramList)
                {
                    attributeCommunication = propEx.AttributCom;

                    if (CancelToken.IsCancellationRequested)
                    {
                        return;
                    }
                    if (!string.IsNullOrEmpty(attributeCommunication.RuleWrite))
                    {
                        try
                        {
                            // Write rules are evaluated per program, so the same telegram may be
                            // sent for one program and skipped for another.
                            isRelevant = rulesEngine.Evaluate(attributeCommunication.RuleWrite, new object[] { program, Protocol.InterfaceType });
                        }
                        catch
                        {
                            SetProgressError($"Error attributeCommunication.RuleWrite: {attributeCommunication.RuleWrite} | Command: {attributeCommunication.Command}");
                        }
                        if (!isRelevant)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }

                    instructionString = propEx.AttributCom.Command;
                    _strbSendBuilder.Clear();
                    _strbSendBuilder.AppendFormat(instructionString, "!", program.ProgNo);
                    _strbSendBuilder.Append(",");
                    // Properties sent as byte lists go through SendData, with the command prefix
                    // and the lists from GetWriteDataFromProperty. All others append their text
                    // form and go through SendCommand.
                    if (!propEx.AttributCom.IsSendAsByteList)
                    {
                        AppendWriteValueFromProperty(program, propEx, _strbSendBuilder);
                        retval = Protocol.SendCommand(_strbSendBuilder.ToString());
                    }
                    else
                    {
                        var DataList = GetWriteDataFromProperty(program, propEx);
                        retval = Protocol.SendData(_strbSendBuilder.ToString(), DataList);
                    }
                    if (!retval)
                    {
                        SetProgressError(Protocol.ErrorCode);
                    }

                    ProgressIncrementNext();
                    _currentCommunicationCounter++;
                }

                // Called once for each program that finished its loop; a cancel returns before it
                // is called for the current program.
                PostprocessingProgramWrite(program);
            }
                
        }

        /// <summary>
        /// Funktion um nach dem Schreib-Vorgang noch einmalige Rechenvorgänge auszuführen.
        /// </summary>
        private bool PostprocessingProgramWrite(D2511ParameterProgram program)
        {
            // Returns true with no other effect, and every caller ignores the result.
            return true;
        }

        #region Properties <-> Protocol
        /// <summary>
        /// Funktion um aus einer Property den Wert auszulesen und ihn einem strinbuilder anzufügen
        /// </summary>
        /// <param name="currentClass">Parameterklasse</param>
        /// <param name="propEx">PropertyInfo</param>
        /// <param name="sendBuilder">Teil das am Sendebefehl angefügt wird.</param>
        private void AppendWriteValueFromProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, StringBuilder sendBuilder)
        {
            // CommandData receives the declared property type and the current value read through
            // reflection, and its result is appended as it is.
            sendBuilder.Append(_parserTool.CommandData(propEx.PropertyTyp, propEx.PropertyInfo.GetValue(currentClass, null)));
        }
        /// <summary>
        /// Returns null when CommandData yields anything other than a List&lt;List&lt;byte&gt;&gt;,
        /// because of the as cast.
        /// </summary>
        private List<List<byte>> GetWriteDataFromProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx)
        {
            return _parserTool.CommandData(propEx.PropertyTyp, propEx.PropertyInfo.GetValue(currentClass, null)) as List<List<byte>>;
        }
        #endregion


        /// <summary>
        /// Chooses the worker task in ReadDataFromDevice and the formula in
        /// CalculateMaxReadProgress; MainOnly is started through the default branch of
        /// ReadDataFromDevice.
        /// </summary>
        protected enum eReadMode
        {
            MainOnly,
            MainAndAllPrograms,
            MainAndProgramsWithChanges,
            MainAndProgramsInList,
            OnlyProgramWithNo
        }
    }
}
