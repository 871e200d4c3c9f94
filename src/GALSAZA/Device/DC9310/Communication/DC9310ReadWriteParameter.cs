/*
 * Moves DC9310 configuration between the device and D9310Parameter or D9310ParameterProgram
 * objects, sending one text telegram per reflected property. Each entry method stores the
 * protocol, device and target in fields, computes a progress maximum, opens communication and
 * checks the connected device. It then starts an unstarted Task and blocks in the modal progress
 * dialog. The task methods walk the firmware-specific property lists from the reflection provider,
 * skip properties whose read or write rule evaluates false, and send a "?" query or "!" set
 * command for each. Program data is reached by selecting a program number with PRNR! and restoring
 * the previously active number afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Logging.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using GALSAZA.Device.DC9310.Converter;
using GALSAZA.Device.DC9310.Converter.Parser;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Parameter.DataTyps;
using GALSAZA.Device.DC9310.Parameter.Program;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.Communication
{
    /// <summary>
    /// read-write class for compact measuring-device.
    /// </summary>
    internal class DC9310ReadWriteParameter:DC9310ReadWriterBase
    {

        /// <summary>
        /// Incremented once for each property telegram handled in any transfer of this instance;
        /// nothing here resets it.
        /// </summary>
        private int _currentCommunicationCounter = 0;
        // ReSharper disable once InconsistentNaming
        private D9310Parameter _parameter;
        /// <summary>
        /// Source or target of the program-level teach-in transfers; the ref read overload hands
        /// this field back to its caller after the dialog has closed.
        /// </summary>
        private D9310ParameterProgram _parameterProgram;
        /// <summary>
        /// Each entry method creates this task unstarted and starts it only after the device checks
        /// pass. A status other than RanToCompletion after the dialog therefore means the transfer
        /// failed, was cancelled or never ran.
        /// </summary>
        private Task _readWriteTask;
        /// <summary>
        /// Supplies the per-firmware lists of properties carrying communication attributes, and the
        /// AppContext from which the rules engine is fetched.
        /// </summary>
        private IBCRReflectionProvider _reflectionTool;

        /// <summary>
        /// Number of program slots, taken from parameter.Programs.Length. Only the all-programs and
        /// with-changes entry methods set it; it bounds the NAME? loop and the full program list.
        /// </summary>
        private int _programMax;
        /// <summary>
        /// Main-set property count for the current firmware version. The read tasks reuse it when
        /// they lower the progress maximum; CalculateMaxWriteProgress overwrites it with the write
        /// count.
        /// </summary>
        private int _cntTeleToReadMain;
        /// <summary>
        /// Per-program property count for the current firmware version; like the main count, it
        /// holds read or write counts depending on which calculation ran last.
        /// </summary>
        private int _cntTeleToReadOneProgram;
        /// <summary>
        /// Caller's program numbers for the in-list read, kept by reference. It must not be null,
        /// because its Count feeds the progress maximum.
        /// </summary>
        private List<int> _lstProgsNoOnlyToRead;
        /// <summary>
        /// Program number for the one-program read. It is used both as the PRNR target and as an
        /// index into Programs, so it must be a valid index of that array.
        /// </summary>
        private int _progsNoOnlyToRead;
        private eReadMode _currentReadMode;
        /// <summary>
        /// Device whose VersionAsInt selects the property lists, and which is attached to each
        /// program that is read or written.
        /// </summary>
        private CBD9310Device _device;

        /// <summary>
        /// Methode for reading configuration from the device.
        /// </summary>
        /// <param name="protocol">The protocol for sending and receiving telegram</param>
        /// <param name="device">The device from witch to read configuration.</param>
        /// <param name="parameter">The parameter-set for saving read-data.</param>
        /// <returns><b>true:</b> data reading was successfully. <b>false:</b> Error in data-reading.</returns>
        internal bool ReadParameterAndAllProgramsFromDevice(IBCCCommunicationProtocol protocol, CBD9310Device device, D9310Parameter parameter)
        {
            _parameter = parameter;
            // _programMax must be set before ReadDataFromDevice runs: the progress calculation
            // uses it, and the task later builds the list 0.._programMax-1 from it.
            _programMax = parameter.Programs.Length;
            _device = device;
            return ReadDataFromDevice(eReadMode.MainAndAllPrograms, protocol, device);
        }
        /// <summary>
        /// Methode for reading configuration from the device.
        /// </summary>
        /// <param name="protocol">The protocol for sending and receiving telegram</param>
        /// <param name="device">The device from witch to read configuration.</param>
        /// <param name="parameter">The parameter-set for saving read-data.</param>
        /// <returns><b>true:</b> data reading was successfully. <b>false:</b> Error in data-reading.</returns>
        internal bool ReadParameterAndProgramsWithChangesFromDevice(IBCCCommunicationProtocol protocol, CBD9310Device device, D9310Parameter parameter)
        {
            _parameter = parameter;
            _programMax = parameter.Programs.Length;
            _device = device;
            // This mode reads the main set, then queries the name of every slot and reads only the
            // programs whose name differs from the dash string.
            return ReadDataFromDevice(eReadMode.MainAndProgramsWithChanges, protocol, device);
        }
        /// <summary>
        /// Methode for reading configuration from the device.
        /// </summary>
        /// <param name="protocol">The protocol for sending and receiving telegram</param>
        /// <param name="device">The device from witch to read configuration.</param>
        /// <param name="parameter">The parameter-set for saving read-data.</param>
        /// <returns><b>true:</b> data reading was successfully. <b>false:</b> Error in data-reading.</returns>
        internal bool ReadParameterAndProgramsInListFromDevice(IBCCCommunicationProtocol protocol, CBD9310Device device, D9310Parameter parameter, List<int> progNoToRead)
        {
            _parameter = parameter;
            // The list is stored without copying, and _programMax is not touched here; the in-list
            // path uses only the list itself and its count.
            _lstProgsNoOnlyToRead = progNoToRead;
            _device = device;
            return ReadDataFromDevice(eReadMode.MainAndProgramsInList, protocol, device);
        }
        /// <summary>
        /// Methode for reading configuration from the device.
        /// </summary>
        /// <param name="protocol">The protocol for sending and receiving telegram</param>
        /// <param name="device">The device from witch to read configuration.</param>
        /// <param name="parameter">The parameter-set for saving read-data.</param>
        /// <returns><b>true:</b> data reading was successfully. <b>false:</b> Error in data-reading.</returns>
        internal bool ReadParameterMainOnlyFromDevice(IBCCCommunicationProtocol protocol, CBD9310Device device, D9310Parameter parameter)
        {
            // Only the main set is read; of the program data, only ProgramNames is refreshed, by
            // the main read.
            _parameter = parameter;
            _device = device;
            return ReadDataFromDevice(eReadMode.MainOnly, protocol, device);
        }
        /// <summary>
        /// Methode for reading configuration from the device.
        /// </summary>
        /// <param name="protocol">The protocol for sending and receiving telegram</param>
        /// <param name="device">The device from witch to read configuration.</param>
        /// <param name="parameter">The parameter-set for saving read-data.</param>
        /// <param name="progNr">Program Number to read</param>
        /// <returns><b>true:</b> data reading was successfully. <b>false:</b> Error in data-reading.</returns>
        internal bool ReadParameterProgramOnlyFromDevice(IBCCCommunicationProtocol protocol, CBD9310Device device, D9310Parameter parameter,int progNr)
        {
            _parameter = parameter;
            // The number must be a valid index of _parameter.Programs, because the task stores the
            // program it reads at that index.
            _progsNoOnlyToRead = progNr;
            _device = device;
            return ReadDataFromDevice(eReadMode.OnlyProgramWithNo, protocol, device);
        }
        /// <summary>
        /// Generic methode for reading configuration from the device.
        /// </summary>
        /// <param name="readMode">demanded read-mode</param>
        /// <param name="protocol">The protocol for sending and receiving telegram</param>
        /// <param name="device">The device from witch to read configuration.</param>
        /// <returns><b>true:</b> data reading was successfully. <b>false:</b> Error in data-reading.</returns>
        private bool ReadDataFromDevice(eReadMode readMode, IBCCCommunicationProtocol protocol, CBD9310Device device)
        {


            _currentReadMode = readMode;
            Protocol = protocol;
            _device = device;

            // The reflection tool is fetched before the progress calculation, which needs it. It
            // stays in the field for the task, which runs later on another thread.
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();

            // The cancel token must exist before the Task objects below are created with it.
            InitCancelTocken();

            int maxReadProgress = CalculateMaxReadProgress(readMode, _reflectionTool, device.VersionAsInt);
            ProgressInit(maxReadProgress, Resources.ParameterDownload, Resources.ReadingParameterFromDevice);

            // Each mode maps to one parameterless task method, which reads its inputs from the
            // fields set by the entry method.
            switch (readMode)
            {
                case eReadMode.MainOnly:
                    _readWriteTask = new Task(ReadTaskMainOnlyFromDevice, CancelToken);
                    break;
                case eReadMode.MainAndAllPrograms:
                    _readWriteTask = new Task(ReadTaskMainAndAllProgramsFromDevice, CancelToken);
                    break;
                case eReadMode.MainAndProgramsWithChanges:
                    _readWriteTask = new Task(ReadTaskMainAndProgramsWithChangesFromDevice, CancelToken);
                    break;
                case eReadMode.MainAndProgramsInList:
                    _readWriteTask = new Task(ReadTaskMainAndProgramsInListFromDevice, CancelToken);
                    break;
                case eReadMode.OnlyProgramWithNo:
                    _readWriteTask = new Task(ReadTaskProgramWithNumberFromDevice, CancelToken);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("readMode");
            }

            // If communication cannot be opened or the device check fails, the task is never
            // started. The dialog still opens, and the unstarted task makes the result false.
            EBCCCommunicationErrors commError = Protocol.StartCommunication();
            if (commError != EBCCCommunicationErrors.Ok)
            {
                SetProgressError(commError);
            }
            else
            {
                if (CheckDeviceIsOnlineAndEqual(Protocol, device))
                {
                    _readWriteTask.Start();
                }
            }

            // ShowDialog blocks this thread until the progress form closes; meanwhile the task
            // runs and updates the form.
            ProgressForm.ShowDialog();

            // The form can close before the task returns, so a task that is still running is
            // awaited before its status is read.
            if (_readWriteTask.Status == TaskStatus.Running) _readWriteTask.Wait();

            // Device data is refreshed only after a task that ran to completion; a cancelled,
            // faulted or never-started task skips this step.
            if (_readWriteTask.Status == TaskStatus.RanToCompletion) UpdateDeviceData(device, Protocol);
            // Success needs all three conditions: no user cancel, no error flagged on the form,
            // and a completed task.
            bool commok = !ProgressForm.IsCancelled && !ProgressForm.IsError && _readWriteTask.Status == TaskStatus.RanToCompletion;
            // The form is disposed and the property cleared, so nothing may use ProgressForm after
            // this point until a new form is set up.
            ProgressForm.Dispose();
            ProgressForm = null;
            return commok;
        }


        /// <summary>
        /// Calculate the Progress-Maximum for read-proccess based on read-mode 
        /// </summary>
        /// <param name="readMode"></param>
        /// <return></return>
        private int CalculateMaxReadProgress(eReadMode readMode, IBCRReflectionProvider reflectionTool,int iFwVersion)
        {
            // Wir bestimmen die Teleramme
            // Alle Parameter der Main-Parameterbox lesen
            _cntTeleToReadMain = reflectionTool.GetCommunicationPropertysForRead(new D9310Parameter(),iFwVersion).Count;

            // Alle Parameter eines Kanals lesen
            _cntTeleToReadOneProgram = reflectionTool.GetCommunicationPropertysForRead(new D9310ParameterProgram(),iFwVersion).Count;

            // The progress maximum counts telegrams, and each mode adds up the telegrams it will
            // send.
            switch (readMode)
            {
                case eReadMode.MainOnly:
                    return _cntTeleToReadMain;
                case eReadMode.MainAndAllPrograms:
                    // Example: 40 main and 30 per-program telegrams with 16 programs give 40 +
                    // 30*16 = 520.
                    return _cntTeleToReadMain + _cntTeleToReadOneProgram * _programMax;
                case eReadMode.MainAndProgramsWithChanges:
                    // The extra _programMax covers one NAME? query per slot. With the numbers
                    // above this gives 40 + 480 + 16 = 536; the task lowers the maximum once it
                    // knows how many programs changed.
                    return _cntTeleToReadMain + (_cntTeleToReadOneProgram * _programMax) + _programMax;
                case eReadMode.MainAndProgramsInList:
                    // Uses the list count; a list of 3 programs gives 40 + 30*3 = 130 with the
                    // numbers above.
                    return _cntTeleToReadMain + (_cntTeleToReadOneProgram * _lstProgsNoOnlyToRead.Count);
                case eReadMode.OnlyProgramWithNo:
                    // Only one program is read, so the main count is left out.
                    return _cntTeleToReadOneProgram;
                default:
                    throw new ArgumentOutOfRangeException("readMode");
            }
        }

        /// <summary>
        /// Calculate the Progress-Maximum for write-proccess based on read-mode 
        /// </summary>
        /// <param name="reflectionTool"></param>
        /// <return></return>
        private int CalculateMaxWriteProgress(IBCRReflectionProvider reflectionTool, int iFwVersion)
        {
            // Wir bestimmen die Teleramme
            // Alle Parameter der Main-Parameterbox schreiben
            _cntTeleToReadMain = reflectionTool.GetCommunicationPropertysForWrite(new D9310Parameter(),iFwVersion).Count;

            // Alle Parameter eines Kanals schreiben
            _cntTeleToReadOneProgram = reflectionTool.GetCommunicationPropertysForWrite(new D9310ParameterProgram(),iFwVersion).Count;
            // Only non-null active programs are written, so only they are counted. For example, 35
            // main and 25 per-program write properties with 5 active programs give 35 + 5*25 =
            // 160.
            int progCount = _parameter.Programs.Count(p => p != null && p.IsActive);

            return _cntTeleToReadMain + progCount * _cntTeleToReadOneProgram;
        }

        /// <summary>
        /// Methode for writing configuration-data to measuring-device.
        /// </summary>
        /// <param name="protocol">The protocol for sending and receiving telegram</param>
        /// <param name="device">The device from witch to read configuration.</param>
        /// <param name="parameter">The parameter-set containing values to write.</param>
        /// <param name="isFromSps">true: progress form not shown</param>
        /// <returns><b>true:</b> data writing to device was successfully. <b>false:</b> Error in data-writing.</returns>
        internal bool WriteParameterToDevice(IBCCCommunicationProtocol protocol, CBD9310Device device, D9310Parameter parameter, bool isFromSps)
        {
            _parameter = parameter;
            Protocol = protocol;
            _device = device;
            // The parameter receives a clone of the device object, not the caller's instance.
            _parameter.Device = (CBD9310Device)device.Clone();

            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
            InitCancelTocken();

            int maxWriteProgress = CalculateMaxWriteProgress(_reflectionTool, device.VersionAsInt);
            // With isFromSps set, no progress form is initialised. The write task reports through
            // base helpers such as SetProcessText and SetProgressError rather than through
            // ProgressForm directly.
            if (!isFromSps) ProgressInit(maxWriteProgress, Resources.ParameterUpload, Resources.TransmittingParameterToDevice);

            _readWriteTask = new Task(WriteTaskToDevice, CancelToken);

            // Unlike the read path, the device check runs even when StartCommunication reports an
            // error; the task starts only if the check says the device is online and matching.
            EBCCCommunicationErrors commError = Protocol.StartCommunication();
            if (commError != EBCCCommunicationErrors.Ok)
            {
                SetProgressError(commError);
            }
            bool deviceOnline = CheckDeviceIsOnlineAndEqual(Protocol, device);
            if (deviceOnline)
            {
                _readWriteTask.Start();
            }

            // From the SPS path no dialog is shown, so the caller blocks on the task instead; the
            // dialog closes at the task's last step, so its end is awaited after the dialog too.
            if (!isFromSps) ProgressForm.ShowDialog();
            if(deviceOnline && !_readWriteTask.IsCompleted) _readWriteTask.Wait(); else
            {/* nix machen, Protocol.ErrorCode == EBCCCommunicationErrors.ReadError*/}

            if (deviceOnline && _readWriteTask.Status == TaskStatus.RanToCompletion) UpdateDeviceData(device, Protocol);

            // The result requires both a completed task and ErrorCounter at zero, the same test
            // WriteTaskToDevice uses to choose between EndProgress and the error texts.
            return ErrorCounter == 0 && _readWriteTask.Status == TaskStatus.RanToCompletion;
        }
        /// <summary>
        /// write program teach in parameter to device
        /// </summary>
        internal void WriteTaskTeachInProgramParameterToDevice()
        {
            // Runs on the task thread. On success EndProgress finishes the dialog; otherwise the
            // form is switched to the write error texts.
            DoWriteTeachInProgramParameterToDevice();
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
        }
        /// <summary>
        /// write teach in parameter to device
        /// </summary>
        internal void WriteTaskTeachInParameterToDevice()
        {
            // Same completion pattern as the program variant, applied to the main-set teach-in
            // write.
            DoWriteTeachInParameterToDevice();
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
        }
        /// <summary>
        /// read program teach in parameter from device
        /// </summary>
        internal void ReadTaskTeachInProgramParameterFromDevice()
        {
            // Same completion pattern, wrapping the program teach-in read.
            DoReadTeachInProgramParameterFromDevice();
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
        }
        /// <summary>
        /// read teach in parameter from device
        /// </summary>
        internal void ReadTaskTeachInParameterFromDevice()
        {
            DoReadTeachInParameterFromDevice();
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
        }



        /// <summary>
        /// Methode for writing temporary Program-Parameter configuration-data to measuring-device.
        /// </summary>
        /// <param name="protocol">The protocol for sending and receiving telegram</param>
        /// <param name="device">The device from witch to read configuration.</param>
        /// <param name="parameter">The parameter-set containing values to write.</param>
        /// <returns><b>true:</b> data writing to device was successfully. <b>false:</b> Error in data-writing.</returns>
        public bool WriteParameterTeachInToDevice(IBCCCommunicationProtocol protocol, CBD9310Device device, D9310ParameterProgram parameter)
        {
            _parameterProgram = parameter;
            Protocol = protocol;
            _device = device;

            InitCancelTocken();
            // The task later replaces this maximum with the filtered property count plus one,
            // through SetNewMax.
            ProgressInit(100, Resources.ProgressTransmittingTemporaryChannelSettingsTitle, Resources.ProgressTransmittingTemporaryChannelSettingsText);
            _readWriteTask = new Task(WriteTaskTeachInProgramParameterToDevice, CancelToken);
            EBCCCommunicationErrors commError = Protocol.StartCommunication();
            string actDevSn;
            // CheckDeviceIsEquals fills actDevSn with a text that becomes the error message when
            // the protocol itself reports no error.
            bool check = CheckDeviceIsEquals(device, Protocol, out actDevSn);
            // Only a UDP connection that failed with ReadError gets a second attempt: SearchDevice
            // runs, and if it succeeds the identity check is repeated.
            if (check == false && Protocol.ErrorCode == EBCCCommunicationErrors.ReadError && Protocol.CommunicationSettings is IBCCSettingsUDP)
            {
                check = SearchDevice(device, Protocol);
                if (check) check = CheckDeviceIsEquals(device, Protocol, out actDevSn);
            }
            // The reported error prefers the protocol error code; only when that code is Ok does
            // the actDevSn text serve as the error.
            if (check == false)
                if (Protocol.ErrorCode != EBCCCommunicationErrors.Ok) SetProgressError(Protocol.ErrorCode);
                else SetProgressError(actDevSn);
            if (check)
            {
                _readWriteTask.Start();
            }

            ProgressForm.ShowDialog();

            if (_readWriteTask.Status == TaskStatus.Running) _readWriteTask.Wait();

            if (_readWriteTask.Status == TaskStatus.RanToCompletion) UpdateDeviceData(device, Protocol);
            bool commok = !ProgressForm.IsCancelled && !ProgressForm.IsError &&
            _readWriteTask.Status == TaskStatus.RanToCompletion;
            ProgressForm.Dispose();
            ProgressForm = null;
            return commok;
        }

        /// <summary>
        /// read program teach in parameter from device
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="device"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool ReadParameterTeachInFromDevice(IBCCCommunicationProtocol protocol, CBD9310Device device, ref D9310ParameterProgram parameter)
        {
            // The object the caller passes in is filled in place. It is handed back even when the
            // read failed or was cancelled, so callers must check the return value before trusting
            // its contents.
            _parameterProgram = parameter;
            Protocol = protocol;
            _device = device;

            InitCancelTocken();
            ProgressInit(100, Resources.ProgressTransmittingTemporaryChannelSettingsTitle, Resources.ProgressTransmittingTemporaryChannelSettingsText);
            _readWriteTask = new Task(ReadTaskTeachInProgramParameterFromDevice, CancelToken);
            EBCCCommunicationErrors commError = Protocol.StartCommunication();
            string actDevSn;
            bool check = CheckDeviceIsEquals(device, Protocol, out actDevSn);
            if (check == false && Protocol.ErrorCode == EBCCCommunicationErrors.ReadError && Protocol.CommunicationSettings is IBCCSettingsUDP)
            {
                check = SearchDevice(device, Protocol);
                if (check) check = CheckDeviceIsEquals(device, Protocol, out actDevSn);
            }
            if (check == false)
                if (Protocol.ErrorCode != EBCCCommunicationErrors.Ok) SetProgressError(Protocol.ErrorCode);
                else SetProgressError(actDevSn);
            if (check)
            {
                _readWriteTask.Start();
            }

            ProgressForm.ShowDialog();

            if (_readWriteTask.Status == TaskStatus.Running) _readWriteTask.Wait();

            if (_readWriteTask.Status == TaskStatus.RanToCompletion) UpdateDeviceData(device, Protocol);
            bool commok = !ProgressForm.IsCancelled && !ProgressForm.IsError &&
            _readWriteTask.Status == TaskStatus.RanToCompletion;
            ProgressForm.Dispose();
            ProgressForm = null;
            parameter = _parameterProgram;
            return commok;
        }

        /// <summary>
        /// read teach in parameter from device
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="device"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool ReadParameterTeachInFromDevice(IBCCCommunicationProtocol protocol, CBD9310Device device, ref D9310Parameter parameter)
        {
            _parameter = parameter;
            Protocol = protocol;
            _device = device;

            InitCancelTocken();
            ProgressInit(100, Resources.ProgressTransmittingTemporaryChannelSettingsTitle, Resources.ProgressTransmittingTemporaryChannelSettingsText);
            _readWriteTask = new Task(ReadTaskTeachInParameterFromDevice, CancelToken);
            EBCCCommunicationErrors commError = Protocol.StartCommunication();
            string actDevSn;
            bool check = CheckDeviceIsEquals(device, Protocol, out actDevSn);
            if (check == false && Protocol.ErrorCode == EBCCCommunicationErrors.ReadError && Protocol.CommunicationSettings is IBCCSettingsUDP)
            {
                check = SearchDevice(device, Protocol);
                if (check) check = CheckDeviceIsEquals(device, Protocol, out actDevSn);
            }
            if (check == false)
                if (Protocol.ErrorCode != EBCCCommunicationErrors.Ok) SetProgressError(Protocol.ErrorCode);
                else SetProgressError(actDevSn);
            if (check)
            {
                _readWriteTask.Start();
            }

            ProgressForm.ShowDialog();

            if (_readWriteTask.Status == TaskStatus.Running) _readWriteTask.Wait();

            if (_readWriteTask.Status == TaskStatus.RanToCompletion) UpdateDeviceData(device, Protocol);
            bool commok = !ProgressForm.IsCancelled && !ProgressForm.IsError &&
            _readWriteTask.Status == TaskStatus.RanToCompletion;
            ProgressForm.Dispose();
            ProgressForm = null;
            // Returns the same object the caller passed, now holding whatever values were read
            // before the task ended.
            parameter = _parameter;
            return commok;
        }

        /// <summary>
        /// write teach in parameter to device
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="device"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool WriteParameterTeachInToDevice(IBCCCommunicationProtocol protocol, CBD9310Device device, D9310Parameter parameter)
        {
            _parameter = parameter;
            Protocol = protocol;
            _device = device;

            InitCancelTocken();
            ProgressInit(100, Resources.ProgressTransmittingTemporaryChannelSettingsTitle, Resources.ProgressTransmittingTemporaryChannelSettingsText);
            // The main-set teach-in write reuses the channel-settings progress texts set up above.
            _readWriteTask = new Task(WriteTaskTeachInParameterToDevice, CancelToken);
            EBCCCommunicationErrors commError = Protocol.StartCommunication();
            string actDevSn;
            bool check = CheckDeviceIsEquals(device, Protocol, out actDevSn);
            if (check == false && Protocol.ErrorCode == EBCCCommunicationErrors.ReadError && Protocol.CommunicationSettings is IBCCSettingsUDP)
            {
                check = SearchDevice(device, Protocol);
                if (check) check = CheckDeviceIsEquals(device, Protocol, out actDevSn);
            }
            if (check == false)
                if (Protocol.ErrorCode != EBCCCommunicationErrors.Ok) SetProgressError(Protocol.ErrorCode);
                else SetProgressError(actDevSn);
            if (check)
            {
                _readWriteTask.Start();
            }

            ProgressForm.ShowDialog();

            if (_readWriteTask.Status == TaskStatus.Running) _readWriteTask.Wait();

            if (_readWriteTask.Status == TaskStatus.RanToCompletion) UpdateDeviceData(device, Protocol);
            bool commok = !ProgressForm.IsCancelled && !ProgressForm.IsError &&
            _readWriteTask.Status == TaskStatus.RanToCompletion;
            ProgressForm.Dispose();
            ProgressForm = null;
            return commok;
        }







        #region write
        /// <summary>
        /// Reads the main set, queries the name of every slot, then reads only the programs whose
        /// name is not the dash string and stores each at Programs[ProgNo]. Slots that are not read
        /// keep their previous objects.
        /// </summary>
        private void ReadTaskMainAndProgramsWithChangesFromDevice()
        {
            DoReadMainParameterFromDevice();

            List<int> progNoToRead = GetListOfProgramsWithChanges();
            // null after a cancel
            if (progNoToRead == null) return;
            // The maximum is recomputed now that the count is known; with 40 main and 30
            // per-program telegrams and 4 changed programs it becomes 40 + 120 = 160.
            int teleToRead = _cntTeleToReadMain + (_cntTeleToReadOneProgram * progNoToRead.Count);
            ProgressForm.SetNewMax(teleToRead);

            List<D9310ParameterProgram> progs = DoReadProgramParameterFromDevice(progNoToRead);
            if (progs != null)
            {
                foreach (D9310ParameterProgram prog in progs)
                {
                    // The read loop set ProgNo to the requested number, so each program lands in
                    // its own slot.
                    _parameter.Programs[prog.ProgNo] = prog;
                }
            }

            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileReadingDeviceParameter,Resources.Ok);
        }

        /// <summary>
        /// Same as the with-changes read, except that the program numbers come from the caller's
        /// list; each number must be a valid index of Programs for the store below.
        /// </summary>
        private void ReadTaskMainAndProgramsInListFromDevice()
        {
            DoReadMainParameterFromDevice();

            List<int> progNoToRead = _lstProgsNoOnlyToRead;
            int teleToRead = _cntTeleToReadMain + (_cntTeleToReadOneProgram * progNoToRead.Count);
            ProgressForm.SetNewMax(teleToRead);

            List<D9310ParameterProgram> progs = DoReadProgramParameterFromDevice(progNoToRead);

            if (progs != null)
            {
                foreach (D9310ParameterProgram prog in progs)
                {
                    _parameter.Programs[prog.ProgNo] = prog;
                }
            }

            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
        }

        /// <summary>
        /// Methode for reading configuration from the device.
        /// </summary>
        private void ReadTaskMainAndAllProgramsFromDevice()
        {
            DoReadMainParameterFromDevice();
            // Builds 0.._programMax-1, for example 0..15 for 16 slots, so every slot is replaced
            // by a freshly read program.
            List<int> progNoToRead = new List<int>(_programMax);
            for (int i = 0; i < _programMax; i++) progNoToRead.Add(i);
            List<D9310ParameterProgram> progs = DoReadProgramParameterFromDevice(progNoToRead);
            if (progs != null)
            {
                foreach (D9310ParameterProgram prog in progs)
                {
                    _parameter.Programs[prog.ProgNo] = prog;
                }
            }

            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
        }
        /// <summary>
        /// Methode for reading configuration from the device.
        /// </summary>
        private void ReadTaskProgramWithNumberFromDevice()
        {
            List<int> progNoToRead = new List<int>(1) { _progsNoOnlyToRead };
            int teleToRead = (_cntTeleToReadOneProgram * progNoToRead.Count);
            ProgressForm.SetNewMax(teleToRead);
            List<D9310ParameterProgram> progs = DoReadProgramParameterFromDevice(progNoToRead);
            // The result is stored only when the read returned exactly one program; a cancelled
            // read returns null and leaves the slot unchanged.
            if (progs != null && progs.Count == 1)
                _parameter.Programs[_progsNoOnlyToRead] = progs[0];
            // On error this mode only changes the cancel button text, instead of setting the error
            // texts the other read modes use.
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else ProgressForm.SetCancelButtonText(Resources.Next);
        }

        /// <summary>
        /// Methode for reading configuration from the device.
        /// </summary>
        private void ReadTaskMainOnlyFromDevice()
        {
            DoReadMainParameterFromDevice();

            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured, Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
        }

        /// <summary>
        /// read main parameter from device
        /// </summary>
        private void DoReadMainParameterFromDevice()
        {
            string command;
            bool commok;
            bool readOk;
            bool passTeleRuleOk = false;
            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

            // The live parameter is passed together with the firmware version; each returned entry
            // carries a command format and an optional read rule.
            List<IBCRPropertyInfoEx> mainPropsEx = _reflectionTool.GetCommunicationPropertysForRead(_parameter,_device.VersionAsInt);

            if (!CancelTokenSource.IsCancellationRequested) ProgressForm.SetProcessText(Resources.ReadingMainParameter);

            // Leseroutine
            foreach (IBCRPropertyInfoEx propEx in mainPropsEx)
            {
                ABCRPropertyAttributeCommunication attributeCommunication = propEx.AttributCom;
                // Cancel is checked before each telegram, and a cancelled read returns before
                // ProgramNames is refreshed.
                if (CancelToken.IsCancellationRequested) return;
                // A property with a read rule is queried only if the rules engine returns true for
                // the parameter and the interface type. A skipped property still advances the
                // progress bar by one.
                if (!string.IsNullOrEmpty(attributeCommunication.RuleRead))
                {
                    try
                    {
                        passTeleRuleOk =
                            ruleEngine.Evaluate(attributeCommunication.RuleRead, new object[] { _parameter, Protocol.InterfaceType });
                    }
                    catch(Exception)
                    {
                        SetProgressError(string.Format("Error attributeCommunication.RuleRead: {0} | Command: {1}",
                            attributeCommunication.RuleRead, attributeCommunication.Command));
                    }
                    if (!passTeleRuleOk)
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                }

                // Evaluate Parameter-Format-String 
                command = string.Format(attributeCommunication.Command, "?");

                // The query is the command format with "?" as {0}. On success the payload is
                // parsed into the property; on failure the protocol error code is reported and the
                // loop moves on to the next property.
                commok = Protocol.SendCommand(command);
                if (commok)
                {
                    readOk = SetReadValueToProperty(_parameter, propEx, Protocol.Payload);
                    if (!readOk)
                    {
                        // A payload that does not parse, or cannot be assigned, is reported as
                        // InconsistentData.
                        SetProgressError(EBCCCommunicationErrors.InconsistentData);
                    }
                }
                else
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
            // Program names are read after the main set, with one NAME? query per slot. A cancel
            // during this step makes GetListOfProgramNames return null, which is stored as it is.
            _parameter.ProgramNames = GetListOfProgramNames(_parameter.Programs.Length);

        }
        /// <summary>
        /// Methode for reading configuration from the device.
        /// </summary>
        private List<D9310ParameterProgram> DoReadProgramParameterFromDevice(IEnumerable<int> lstProgNoToRead)
        {
            string command;
            bool commok;
            bool readOk;
            bool passTeleRuleOk = false;
            int currentProgram = 0;

            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

            List<D9310ParameterProgram> progs = new List<D9310ParameterProgram>();
            // The property list comes from a fresh program object; the rules are then evaluated
            // against each program as it is filled.
            List<IBCRPropertyInfoEx> channelParameter = _reflectionTool.GetCommunicationPropertysForRead(new D9310ParameterProgram(),_device.VersionAsInt);

            IBCPPersistenceProvider persTool = AppContext.GetService<IBCPPersistenceProvider>();
            // Every program starts from program 0 of a default parameter file under the start
            // path, so properties skipped by a rule keep their default values.
            string dfltParamPath = string.Format("{0}{1}", AppContext.CurrentStartAppPath, @"\System\ParamDefault9310.para9310");
            D9310Parameter dfltParameter = (D9310Parameter)persTool.Load<IBCPDeviceParameters>(dfltParamPath);

            // The active program is read first so it can be restored afterwards. If the payload
            // does not parse, TryParse leaves 0 and program 0 is selected at the end.
            commok = Protocol.SendCommand("PRNR?");
            if(!commok)SetProgressError(Protocol.ErrorCode); else int.TryParse(Protocol.Payload, out currentProgram);

            foreach (int progNoToRead in lstProgNoToRead)
            {
                // Each requested program starts as its own clone of default program 0, bound to
                // the current device.
                D9310ParameterProgram prog = (D9310ParameterProgram)dfltParameter.Programs[0].Clone();
                prog.Device = _device;

                // Kanal einstellen
                command = string.Format("PRNR! {0}", progNoToRead);
                // PRNR! selects the program on the device. A failed select is reported, but the
                // property reads for that program still run.
                commok = Protocol.SendCommand(command);
                if(!commok)SetProgressError(Protocol.ErrorCode);

                if (!CancelTokenSource.IsCancellationRequested)
                    ProgressForm.SetProcessText(string.Format(Resources.ReadingProgramParameterX, progNoToRead));
                // Leseroutine
                foreach (IBCRPropertyInfoEx propEx in channelParameter)
                {
                    ABCRPropertyAttributeCommunication attributeCommunication = propEx.AttributCom;
                    if (!string.IsNullOrEmpty(attributeCommunication.RuleRead))
                    {
                        try
                        {
                            // The rule sees the program being filled, so values read earlier in
                            // list order can decide whether later properties are queried.
                            passTeleRuleOk =
                                ruleEngine.Evaluate(attributeCommunication.RuleRead,
                                    new object[] {prog, Protocol.InterfaceType});
                        }
                        catch
                        {
                            SetProgressError(
                                string.Format("Error attributeCommunication.RuleRead: {0} | Command: {1}",
                                    attributeCommunication.RuleRead, attributeCommunication.Command));
                        }
                        if (!passTeleRuleOk)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }

                    // Evaluate Parameter-Format-String 
                    command = string.Format(propEx.AttributCom.Command, "?", progNoToRead);

                    // The format receives "?" as {0} and the program number as {1}, so a command
                    // format may also address the program directly.
                    commok = Protocol.SendCommand(command);
                    if (commok)
                    {
                        string xx = Protocol.Payload;
                        readOk = SetReadValueToProperty(prog, propEx, Protocol.Payload);
                        if (!readOk)
                        {
                            SetProgressError(EBCCCommunicationErrors.InconsistentData);
                        }
                    }
                    else
                    {
                        SetProgressError(Protocol.ErrorCode);
                    }

                    // Prüfen ob der Vorgang mittendrin abgebrochen wurde
                    if (CancelToken.IsCancellationRequested)
                    {
                        // Aktiven Kanal wieder zurückstellen
                        command = string.Format("PRNR! {0}", currentProgram);

                        // On cancel the previously active program is selected again before
                        // returning null, so the device is not left on the program being read;
                        // callers treat null as nothing to store.
                        commok = Protocol.SendCommand(command);
                        if (!commok) SetProgressError(Protocol.ErrorCode);

                        return null;
                    }
                    ProgressIncrementNext();
                    _currentCommunicationCounter++;
                }
                // ProgNo and IsActive are set only after the whole property loop, so every program
                // added to the list went through all its properties.
                prog.ProgNo = progNoToRead;
                prog.IsActive = true;
                progs.Add(prog);
            }
            // Aktiven Kanal wieder zurückstellen
            command = string.Format("PRNR! {0}", currentProgram);

            // Restores the program that was active before the read, after all requested programs
            // are done.
            commok = Protocol.SendCommand(command);
            if (!commok) SetProgressError(Protocol.ErrorCode);

            return progs;
        }

        /// <summary>
        /// parse the value read from the device and set it to the property
        /// </summary>
        /// <param name="currentClass">class containing the property</param>
        /// <param name="propEx">property to set</param>
        /// <param name="currentReadValue">value string read from device</param>
        /// <returns><b>true:</b> value was parsed and set. <b>false:</b> Error while parsing or setting.</returns>
        private bool SetReadValueToProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, string currentReadValue)
        {
            Type propType = propEx.PropertyTyp;
            PropertyInfo propInfo = propEx.PropertyInfo;
            // For program properties of type Single, Single[] or DC9310SwitchPoints, both unit
            // strings of the program are removed before parsing; for example "12.5mm" with
            // EinheitX "mm" becomes "12.5". The units are whatever the object holds at that
            // moment.
            if (currentClass.GetType() == typeof(D9310ParameterProgram) &&
                (propType.Name == "Single" || propType.Name == "Single[]" || propType.Name == "DC9310SwitchPoints"))
            {
                // Einheiten aus dem gelesenen Wert entfernen
                currentReadValue = currentReadValue.Replace(((D9310ParameterProgram)currentClass).EinheitX, "");
                currentReadValue = currentReadValue.Replace(((D9310ParameterProgram)currentClass).EinheitY, "");
            }
            object value;
            bool setOk = false;
            // DeviceTypeParser picks the conversion from the property type; a failed parse skips
            // the assignment and returns false.
            bool parseOk = _parserTool.Parse<object>(propType, currentReadValue, out value);
            if (parseOk)
            {
                try
                {
                    // A setter exception is logged with the property name, its type and the raw
                    // string, and produces a false result instead of leaving the method.
                    propInfo.SetValue(currentClass, value, null);
                    setOk = true;
                }
                catch (Exception)
                {
                    IBCLLogger logger = AppContext.GetService<IBCLLogger>();
                    logger.Error(ServiceContext, "Error set device string value to property value!", new object[]
                    {
                        string.Format("Propertyinfo name:typ {0}:{1}", propInfo.Name, propInfo.PropertyType),
                        string.Format("Device string {0}", currentReadValue)
                    });
                    setOk = false;
                }
            }
            return parseOk && setOk;
        }

        /// <summary>
        /// Check which program has changed.
        /// </summary>
        /// <returns>List contains changed programs</returns>
        private List<int> GetListOfProgramsWithChanges()
        {
            // Liste die enthält, in welcheen Programmen, sich was geändert hat.
            List<int> progsWithChanges = new List<int>();
            string command;
            bool commok;
            // Sends NAME? i for each slot 0.._programMax-1. Any answer other than the dash string
            // marks the program for reading; a failed query is reported and leaves that program
            // out.
            for (int i = 0; i < _programMax; i++)
            {
                // Returns null on cancellation; the caller then ends the read.
                if (CancelToken.IsCancellationRequested) return null;

                command = string.Format("NAME? {0}", i);
                commok = Protocol.SendCommand(command);
                if (commok)
                {
                    if (Protocol.Payload != "---------")
                    {
                        progsWithChanges.Add(i);
                    }
                }
                else
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
            }
            return progsWithChanges;
        }
        /// <summary>
        /// Methode for reading program-names from the device.
        /// </summary>
        /// <param name="progMax">maximal number of Programs in device</param>
        /// <returns></returns>
        private SortedList<int, string> GetListOfProgramNames(int progMax)
        {
            SortedList<int, string> progNames = new SortedList<int, string>();
            string command;
            bool commok;
            // Every answered slot is added under its number; a failed query leaves its number out,
            // so the keys may have gaps.
            for (int i = 0; i < progMax; i++)
            {
                if (CancelToken.IsCancellationRequested) return null;

                command = string.Format("NAME? {0}", i);
                commok = Protocol.SendCommand(command);
                if (commok)
                {
                    progNames.Add(i, Protocol.Payload);
                }
                else
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
            }
            return progNames;
        }

        /// <summary>
        /// Methode for writing configuration to the device.
        /// </summary>
        internal void WriteTaskToDevice()
        {
            bool commok;

            // Switch to Editable
            commok = Protocol.SendCommand("MEFR! 0");

            // Main parameters are written before programs, and the MEFR! 0 and MEFR! 1 commands
            // wrap both writes.
            DoWriteMainParameterToDevice();
            DoWriteProgramParameterToDevice();

            // Switch Off Editable
            commok = Protocol.SendCommand("MEFR! 1");
            // Finally the program held in the parameter's PRNR is selected, replacing the program
            // restored at the end of the program write.
            commok = Protocol.SendCommand(string.Format("PRNR! {0}", _parameter.PRNR));

            if (ErrorCounter == 0)
            {
                EndProgress();
            }
            else SetProgressError(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
        }
        /// <summary>
        /// do write teach in parameter to device
        /// </summary>
        private void DoWriteTeachInProgramParameterToDevice()
        {
            // The reflection tool comes from the device's context, because the teach-in entry
            // methods do not set the field.
            _reflectionTool = _device.AppContext.GetService<IBCRReflectionProvider>();
            ABCRPropertyAttributeCommunication attributeCommunication;
            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            int currentProgram = 0;
            string command;
            bool commok;
            bool passTeleRuleOk = false;
           
            List<IBCRPropertyInfoEx> reflProps = _reflectionTool.GetCommunicationPropertysForWrite(_parameterProgram,_device.VersionAsInt);

            // Remembers the active program for the restore at the end; a non-numeric answer leaves
            // 0.
            commok = Protocol.SendCommand("PRNR?");
            if(!commok)SetProgressError(Protocol.ErrorCode); else int.TryParse(Protocol.Payload, out currentProgram);

            // Programm aktiv einstellen und hochlassen.
            command = string.Format("UPDA! {0}", 0);
            // UPDA! 0 goes out before the program is selected and written, and UPDA! 1 after the
            // previous program is restored; every way out of the loop reaches that closing pair.
            commok = Protocol.SendCommand(command);
            if (!commok) SetProgressError(Protocol.ErrorCode);

            _parameterProgram.Device = _device;

            command = string.Format("PRNR! {0}", _parameterProgram.ProgNo);
            commok = Protocol.SendCommand(command);
            if (!commok) SetProgressError(Protocol.ErrorCode);

            // Only teach-in-relevant, writable properties are sent, sorted by their Order
            // attribute, which therefore fixes the send order.
            List<IBCRPropertyInfoEx> propsDefault = reflProps.Where(p => p.AttributCom.IsTeachInRelevant && !p.AttributCom.IsReadOnly).OrderBy(p => p.AttributCom.Order).ToList();

            ProgressForm.SetNewMax(propsDefault.Count + 1);

            if (!CancelTokenSource.IsCancellationRequested) ProgressForm.SetProcessText(Resources.ProgressTransmittingTemporaryChannelSettingsText);
            foreach (IBCRPropertyInfoEx propEx in propsDefault)
            {
                bool passTeleOnRuleOk = false;
                attributeCommunication = propEx.AttributCom;
                // Cancel breaks out of the loop instead of returning, so the restore commands
                // below are still sent.
                if (CancelToken.IsCancellationRequested)
                {
                    break;
                }
                if (!string.IsNullOrEmpty(attributeCommunication.RuleWrite))
                {
                    try
                    {
                        passTeleOnRuleOk =
                            ruleEngine
                                .Evaluate(attributeCommunication.RuleWrite, new object[] {_parameterProgram, Protocol.InterfaceType});
                    }
                    catch (Exception)
                    {
                        SetProgressError(string.Format("Error attributeCommunication.RuleWrite: {0} | Command: {1}",
                            attributeCommunication.RuleWrite, attributeCommunication.Command));
                    }
                    if (!passTeleOnRuleOk)
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                }

                // Evaluate Parameter-Format-String 
                command = propEx.AttributCom.Command;
                _strbSendBuilder.Clear();
                _strbSendBuilder.AppendFormat(command, "!");
                // The four channel-setting commands are built by CreateKanaleinstellungCommand;
                // when it returns false, nothing is sent for that property.
                if (CheckIsKanaleinstellung(command))
                {
                    bool teleOn = CreateKanaleinstellungCommand(_parameterProgram, propEx, _strbSendBuilder);
                    if (teleOn)
                        commok = Protocol.SendCommand(_strbSendBuilder.ToString());
                    else continue;
                    if (!commok)
                    {
                        SetProgressError(Protocol.ErrorCode);
                    }
                    ProgressIncrementNext();
                }
                else
                {
                    // A format that already contains a space gets a comma before the value,
                    // otherwise a space; for example "X!" becomes "X! v", and "X! 2" becomes "X!
                    // 2,v".
                    if (command.Contains(" ")) _strbSendBuilder.Append(","); else _strbSendBuilder.Append(" ");
                    // The six buffer commands are sent in numbered chunks. Before the first of
                    // them, the program is aligned once with the device's KRVA values, and the
                    // flag stays true after that succeeds.
                    if (command.StartsWith("KXWE") || command.StartsWith("KYWE") || command.StartsWith("KYMI") ||
                        command.StartsWith("KYMA") || command.StartsWith("KYSU") || command.StartsWith("KYTR"))
                    {
                        if (!passTeleRuleOk)
                        {
                            passTeleRuleOk = PreprocessingProgramWrite(_parameterProgram);
                        }

                        StringBuilder modBuilder = new StringBuilder();
                        AppendWriteValueFromProperty(_parameterProgram, propEx, modBuilder);
                        // The value arrives as a comma-separated list in which an entry
                        // "M<hex>*<value>" stands for the value repeated <hex> times; an empty
                        // value means nothing is sent for this property.
                        string[] modBufEnv = modBuilder.ToString().Split(',');
                        if (modBuilder.Length > 0)
                        {
                            // KYSU chunks carry 10 values each; the other five buffer commands
                            // carry 20.
                            int maxTelSize = command.StartsWith("KYSU") ? 10 : 20;
                            modBuilder = new StringBuilder();
                            // Expansion example: "1,M3*5,2" becomes "1,5,5,5,2". The repeat count
                            // is parsed as hex, so "MA*0" yields ten zeros.
                            for (int i = 0; i < modBufEnv.Length; i++)
                            {
                                if (modBufEnv[i].StartsWith("M"))
                                {
                                    modBufEnv[i] = modBufEnv[i].Replace("M", "");
                                    string[] zyklus = modBufEnv[i].Split('*');
                                    int maxZyklus;
                                    int.TryParse(zyklus[0],
                                        System.Globalization.NumberStyles.HexNumber, CultureInfo.CurrentCulture,
                                        out maxZyklus);
                                    for (int ii = 0; ii < maxZyklus; ii++)
                                        modBuilder.Append("," + zyklus[1]);
                                }
                                else
                                    modBuilder.Append("," + modBufEnv[i]);
                            }
                            // Drops the leading comma added by the loop.
                            modBuilder = modBuilder.Remove(0, 1);
                            modBufEnv = modBuilder.ToString().Split(',');

                            int currSeq = 1;
                            // Chunk example with KYSU and 23 values: three telegrams numbered 1 to
                            // 3, carrying values 1-10, 11-20, and 21-23 followed by seven zeros.
                            for (int i = 0; i < modBufEnv.Length;)
                            {
                                modBuilder = new StringBuilder();

                                // 20 ist die angepasste Rate für alle Telegramme 20 groß.
                                for (int ii = 0; ii < maxTelSize; ii++)
                                {
                                    // Die Differenz zwischen 20 | max-Wert und der aktuellen Position im Array.
                                    if (i + ii < modBufEnv.Length)
                                        modBuilder.Append("," + modBufEnv[i + ii]);
                                    else
                                        // die größe des Arrays ist nicht durch 20 Teilbar. Nach dem letzten Progammwert 0 anhängen.
                                        modBuilder.Append(",0");
                                }
                                i += maxTelSize;
                                modBuilder = modBuilder.Remove(0, 1);

                                // Each telegram is the command with "!", a space, the sequence
                                // number, a comma and the chunk; each one advances the progress
                                // bar once.
                                commok = Protocol.SendCommand(string.Format(command, "!") + " " + currSeq++ + "," + modBuilder.ToString());
                                if (!commok)
                                {
                                    SetProgressError(Protocol.ErrorCode);
                                }
                                ProgressIncrementNext();
                            }
                        }
                    }
                    else
                    {
                        // All other properties send the parser's value directly after the
                        // separator.
                        AppendWriteValueFromProperty(_parameterProgram, propEx, _strbSendBuilder);
                        commok = Protocol.SendCommand(_strbSendBuilder.ToString());
                        if (!commok)
                        {
                            SetProgressError(Protocol.ErrorCode);
                        }
                        ProgressIncrementNext();
                    }
                
                }
                _currentCommunicationCounter++;
            }

            // Selects the program that was active before the write, then sends UPDA! 1.
            command = string.Format("PRNR! {0}", currentProgram);

            commok = Protocol.SendCommand(command);
            if (!commok) SetProgressError(Protocol.ErrorCode);
            command = string.Format("UPDA! {0}", 1);
            commok = Protocol.SendCommand(command);
            if (!commok) SetProgressError(Protocol.ErrorCode);
        }
        /// <summary>
        /// do write teach in parameter to device
        /// </summary>
        private void DoWriteTeachInParameterToDevice()
        {
            _reflectionTool = _device.AppContext.GetService<IBCRReflectionProvider>();
            ABCRPropertyAttributeCommunication attributeCommunication;
            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            bool passTeleRuleOk;
            string command;
            bool commok;

            List<IBCRPropertyInfoEx> reflProps = _reflectionTool.GetCommunicationPropertysForWrite(_parameter,_device.VersionAsInt);

            List<IBCRPropertyInfoEx> propsDefault = reflProps.Where(p => p.AttributCom.IsTeachInRelevant && !p.AttributCom.IsReadOnly).OrderBy(p => p.AttributCom.Order).ToList();

            ProgressForm.SetNewMax(propsDefault.Count + 1);

            if (!CancelTokenSource.IsCancellationRequested) ProgressForm.SetProcessText(Resources.ProgressTransmittingTemporaryChannelSettingsText);
            foreach (IBCRPropertyInfoEx propEx in propsDefault)
            {
                attributeCommunication = propEx.AttributCom;
                if (CancelToken.IsCancellationRequested)
                {
                    // Cancel returns at once; this variant sends no program select or UPDA
                    // commands that would need restoring.
                    return;
                }
                if (!string.IsNullOrEmpty(attributeCommunication.RuleWrite))
                {
                    // Rule exceptions are not caught here, so a throwing rule ends the task before
                    // the remaining properties are sent.
                    passTeleRuleOk =
                        ruleEngine
                            .Evaluate(attributeCommunication.RuleWrite, new object[] { _parameter, Protocol.InterfaceType });
                    if (!passTeleRuleOk)
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                }

                // Evaluate Parameter-Format-String 
                command = propEx.AttributCom.Command;
                _strbSendBuilder.Clear();
                // The format gets "!" as {0} and the parameter's PRNR as {1}, and the value always
                // follows a comma.
                _strbSendBuilder.AppendFormat(command, "!", _parameter.PRNR);
                _strbSendBuilder.Append(",");
                AppendWriteValueFromProperty(_parameter, propEx, _strbSendBuilder);
                commok = Protocol.SendCommand(_strbSendBuilder.ToString());
                if (!commok)
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
        }
        /// <summary>
        /// do read teach in parameter from device
        /// </summary>
        private void DoReadTeachInProgramParameterFromDevice()
        {
            _reflectionTool = _device.AppContext.GetService<IBCRReflectionProvider>();
            ABCRPropertyAttributeCommunication attributeCommunication;
            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            bool passTeleRuleOk;
            string command;
            bool commok;
            bool readOk;

            List<IBCRPropertyInfoEx> reflProps = _reflectionTool.GetCommunicationPropertysForRead(_parameterProgram,_device.VersionAsInt);

            List<IBCRPropertyInfoEx> propsDefault = reflProps.Where(p => p.AttributCom.IsTeachInRelevant && !p.AttributCom.IsReadOnly).OrderBy(p => p.AttributCom.Order).ToList();

            ProgressForm.SetNewMax(propsDefault.Count + 1);

            if (!CancelTokenSource.IsCancellationRequested) ProgressForm.SetProcessText(Resources.ProgressTransmittingTemporaryChannelSettingsText);

            // Leseroutine
            foreach (IBCRPropertyInfoEx propEx in propsDefault)
            {
                attributeCommunication = propEx.AttributCom;
                if (CancelToken.IsCancellationRequested)
                {
                    return;
                }
                if (!string.IsNullOrEmpty(attributeCommunication.RuleRead))
                {
                    passTeleRuleOk =
                        ruleEngine
                            .Evaluate(attributeCommunication.RuleRead, new object[] { _parameterProgram, Protocol.InterfaceType });
                    if (!passTeleRuleOk)
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                }

                // Evaluate Parameter-Format-String 
                command = string.Format(propEx.AttributCom.Command, "?", _parameterProgram.ProgNo);

                // The query receives "?" and the teach-in program's ProgNo as format arguments,
                // and a successful answer is parsed into that program.
                commok = Protocol.SendCommand(command);
                if (commok)
                {
                    readOk = SetReadValueToProperty(_parameterProgram, propEx, Protocol.Payload);
                    if (!readOk)
                    {
                        SetProgressError(EBCCCommunicationErrors.InconsistentData);
                    }
                }
                else
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
            // After reading, the teach-in program is selected on the device, and
            // PostprocessingProgramWrite sends UPDA! 1. Neither step runs when the loop returned
            // on cancel.
            commok = Protocol.SendCommand(string.Format("PRNR! {0}", _parameterProgram.ProgNo));
            PostprocessingProgramWrite(_parameterProgram);
        }

        /// <summary>
        /// do read teach in parameter from device
        /// </summary>
        private void DoReadTeachInParameterFromDevice()
        {
            _reflectionTool = _device.AppContext.GetService<IBCRReflectionProvider>();
            ABCRPropertyAttributeCommunication attributeCommunication;
            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            bool passTeleRuleOk;
            string command;
            bool commok;
            bool readOk;

            // Same loop as the program teach-in read, but on the main parameter and without any
            // program selection before or after.
            List<IBCRPropertyInfoEx> reflProps = _reflectionTool.GetCommunicationPropertysForRead(_parameter,_device.VersionAsInt);

            List<IBCRPropertyInfoEx> propsDefault = reflProps.Where(p => p.AttributCom.IsTeachInRelevant && !p.AttributCom.IsReadOnly).OrderBy(p => p.AttributCom.Order).ToList();

            ProgressForm.SetNewMax(propsDefault.Count + 1);

            if (!CancelTokenSource.IsCancellationRequested) ProgressForm.SetProcessText(Resources.ProgressTransmittingTemporaryChannelSettingsText);
            // Leseroutine
            foreach (IBCRPropertyInfoEx propEx in propsDefault)
            {
                attributeCommunication = propEx.AttributCom;
                if (CancelToken.IsCancellationRequested)
                {
                    return;
                }
                if (!string.IsNullOrEmpty(attributeCommunication.RuleRead))
                {
                    passTeleRuleOk =
                        ruleEngine
                            .Evaluate(attributeCommunication.RuleRead, new object[] { _parameter, Protocol.InterfaceType });
                    if (!passTeleRuleOk)
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                }

                // Evaluate Parameter-Format-String 
                command = string.Format(attributeCommunication.Command, "?");

                commok = Protocol.SendCommand(command);
                if (commok)
                {
                    readOk = SetReadValueToProperty(_parameter, propEx, Protocol.Payload);
                    if (!readOk)
                    {
                        SetProgressError(EBCCCommunicationErrors.InconsistentData);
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
        /// do write main parameters to device
        /// </summary>
        private void DoWriteMainParameterToDevice()
        {
            ABCRPropertyAttributeCommunication attributeCommunication;
            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            bool passTeleRuleOk = false;
            string command;
            bool commok;

            // The property list comes from a new D9310Parameter, while the rules and the values
            // use _parameter.
            List<IBCRPropertyInfoEx> reflProps = _reflectionTool.GetCommunicationPropertysForWrite(new D9310Parameter(),_device.VersionAsInt);

            if (!CancelTokenSource.IsCancellationRequested) SetProcessText(Resources.WritingMainParameter);
            foreach (IBCRPropertyInfoEx propEx in reflProps)
            {
                attributeCommunication = propEx.AttributCom;
                if (CancelToken.IsCancellationRequested)
                {
                    // Cancel ends only the main write; WriteTaskToDevice still goes on to the
                    // program write.
                    return;
                }
                if (!string.IsNullOrEmpty(attributeCommunication.RuleWrite))
                {
                    try
                    {
                        passTeleRuleOk = ruleEngine.Evaluate(attributeCommunication.RuleWrite, new object[] { _parameter, Protocol.InterfaceType });
                    }
                    catch (Exception)
                    {
                        SetProgressError(string.Format("Error attributeCommunication.RuleWrite: {0} | Command: {1}",
                            attributeCommunication.RuleWrite, attributeCommunication.Command));
                    }
                    if (!passTeleRuleOk)
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                }


                // Evaluate Parameter-Format-String 
                command = propEx.AttributCom.Command;
                _strbSendBuilder.Clear();
                _strbSendBuilder.AppendFormat(command, "!");
                // A format ending in its placeholder, such as "ABC{0}", gets a space before the
                // value; any other format gets a comma. For example, "ABC{0}" with value 5 becomes
                // "ABC! 5".
                _strbSendBuilder.Append(command.EndsWith("}") ? " " : ",");
                AppendWriteValueFromProperty(_parameter, propEx, _strbSendBuilder);
                commok = Protocol.SendCommand(_strbSendBuilder.ToString());
                if (!commok)
                {
                    // Failed commands that start with MENU are not reported.
                    if(!_strbSendBuilder.ToString().StartsWith("MENU"))
                    {
                        SetProgressError(Protocol.ErrorCode);
                    }
                }
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
        }
        /// <summary>
        /// Returns true for commands beginning with YDMS, YNOR, XPOT or XNOR, which are formatted
        /// by CreateKanaleinstellungCommand.
        /// </summary>
        private bool CheckIsKanaleinstellung(string command)
        {
            if (command.StartsWith("YDMS") || command.StartsWith("YNOR") || command.StartsWith("XPOT") || command.StartsWith("XNOR"))
                return true;
            return false;
        }
        /// <summary>
        /// Works on the parser's comma list for the property. A leading 0 on the YDMS property
        /// replaces the whole telegram with YNOR! and returns true; a leading 0 on any other
        /// property returns false. Otherwise the remaining fields follow one space, so "1,4,7"
        /// appends " 4,7" to the command already in the builder.
        /// </summary>
        private bool CreateKanaleinstellungCommand(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, StringBuilder sendBuilder)
        {
            StringBuilder modBuilder = new StringBuilder();
            modBuilder.Append(_parserTool.CommandData<object>(propEx.PropertyTyp, propEx.PropertyInfo.GetValue(currentClass, null)));
            string[] modBufEnv = modBuilder.ToString().Split(',');
            if (modBufEnv[0].Equals("0") && propEx.PropertyInfo.Name == "YDMS")
            {
                sendBuilder.Clear();
                sendBuilder.Append("YNOR!");
                return true;
            }
            else if (modBufEnv[0].Equals("0"))
                return false;
            else
            {
                string ssend = " ";
                for (int i = 1; i < modBufEnv.Length; i++)
                {
                    if (i > 1) ssend += ",";
                    ssend += modBufEnv[i];
                }
                sendBuilder.Append(ssend);
                return true;
            }

        }

        /// <summary>
        /// do write program parameters to device
        /// </summary>
        private void DoWriteProgramParameterToDevice()
        {
            ABCRPropertyAttributeCommunication attributeCommunication;
            bool passTeleRuleOk = false;
            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            string command;
            int currentProgram = 0;

            // One property list, taken from a fresh program object, serves all programs; the rules
            // then decide per program.
            List<IBCRPropertyInfoEx> channelParameter = _reflectionTool.GetCommunicationPropertysForWrite(new D9310ParameterProgram(),_device.VersionAsInt);
            bool commok;

            commok = Protocol.SendCommand("PRNR?");
            if(!commok)SetProgressError(Protocol.ErrorCode); else int.TryParse(Protocol.Payload, out currentProgram);

            // Dannach wird kontinuierlich geschrieben (hier muss nicht auf die Priorität geachtet werden)
            // aktive Programme aktiv und hochladen.
            command = string.Format("UPDA! {0}", 0);
            commok = Protocol.SendCommand(command);
            if (!commok) SetProgressError(Protocol.ErrorCode);

            bool cancelled = false;
            // Null and inactive slots are skipped. Each written program is selected with PRNR!,
            // reset with DEFP!, then has its properties sent, and is followed by UPDA! 1.
            foreach (D9310ParameterProgram prog in _parameter.Programs)
            {
                // Reset for each program, so every program is aligned with KRVA once, before its
                // first buffer command.
                bool passProgTeleRuleOk = false;
                if (prog == null || !prog.IsActive)
                {
                    continue;
                }

                command = string.Format("PRNR! {0}", prog.ProgNo);            // Programmnummer aktiv einstellen
                commok = Protocol.SendCommand(command);
                if (!commok) SetProgressError(Protocol.ErrorCode);

                command = string.Format("DEFP! {0}", prog.ProgNo);            // erst einmal auf default setzen
                commok = Protocol.SendCommand(command);
                if (!commok) SetProgressError(Protocol.ErrorCode);

                // Each program is bound to the current device before its properties are sent.
                prog.Device = _device;

                if (!CancelTokenSource.IsCancellationRequested) SetProcessText(string.Format(Resources.WritingProgramParameterX, prog.ProgNo));
                foreach (IBCRPropertyInfoEx propEx in channelParameter)
                {
                    attributeCommunication = propEx.AttributCom;
                    if (CancelToken.IsCancellationRequested)
                    {
                        // The flag lets the outer loop stop as well. The skipped
                        // PostprocessingProgramWrite is then covered by the closing UPDA! 1 below.
                        cancelled = true;
                        break;
                    }
                    if (!string.IsNullOrEmpty(attributeCommunication.RuleWrite))
                    {
                        try
                        {
                            passTeleRuleOk =
                                ruleEngine
                                    .Evaluate(attributeCommunication.RuleWrite, new object[] { prog, Protocol.InterfaceType });
                        }
                        catch (Exception)
                        {
                            SetProgressError(string.Format("Error attributeCommunication.RuleWrite: {0} | Command: {1}",
                                attributeCommunication.RuleWrite, attributeCommunication.Command));
                        }
                        if (!passTeleRuleOk)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }

                    // Evaluate Parameter-Format-String 
                    command = propEx.AttributCom.Command;
                    _strbSendBuilder.Clear();
                    _strbSendBuilder.AppendFormat(command, "!");
                    if (CheckIsKanaleinstellung(command))
                    {
                        bool teleOn = CreateKanaleinstellungCommand(prog, propEx, _strbSendBuilder);
                        if (teleOn)
                            commok = Protocol.SendCommand(_strbSendBuilder.ToString());
                        else continue;
                        if (!commok) SetProgressError(Protocol.ErrorCode);
                    }
                    else
                    {
                        // Separator choice, M expansion and chunking work as in
                        // DoWriteTeachInProgramParameterToDevice.
                        if (command.Contains(" ")) _strbSendBuilder.Append(","); else _strbSendBuilder.Append(" ");
                        if (command.StartsWith("KXWE") || command.StartsWith("KYWE") || command.StartsWith("KYMI") ||
                            command.StartsWith("KYMA") || command.StartsWith("KYSU") || command.StartsWith("KYTR"))
                        {
                            if (!passProgTeleRuleOk)
                            {
                                passProgTeleRuleOk = PreprocessingProgramWrite(prog);
                            }

                            StringBuilder modBuilder = new StringBuilder();
                            AppendWriteValueFromProperty(prog, propEx, modBuilder);
                            string[] modBufEnv = modBuilder.ToString().Split(',');
                            if (modBuilder.Length > 0)
                            {
                                int maxTelSize = command.StartsWith("KYSU") ? 10 : 20;
                                modBuilder = new StringBuilder();
                                for (int i = 0; i < modBufEnv.Length; i++)
                                {
                                    if (modBufEnv[i].StartsWith("M"))
                                    {
                                        modBufEnv[i] = modBufEnv[i].Replace("M", "");
                                        string[] zyklus = modBufEnv[i].Split('*');
                                        int maxZyklus;
                                        int.TryParse(zyklus[0],
                                            System.Globalization.NumberStyles.HexNumber, CultureInfo.CurrentCulture,
                                            out maxZyklus);
                                        for (int ii = 0; ii < maxZyklus; ii++)
                                            modBuilder.Append("," + zyklus[1]);
                                    }
                                    else
                                        modBuilder.Append("," + modBufEnv[i]);
                                }
                                modBuilder = modBuilder.Remove(0, 1);
                                modBufEnv = modBuilder.ToString().Split(',');

                                int currSeq = 1;
                                for (int i = 0; i < modBufEnv.Length;)
                                {
                                    modBuilder = new StringBuilder();

                                    // 20 ist die angepasste Rate für alle Telegramme 20 groß.
                                    for (int ii = 0; ii < maxTelSize; ii++)
                                    {
                                        // Die Differenz zwischen 20 | max-Wert und der aktuellen Position im Array.
                                        if (i + ii < modBufEnv.Length)
                                            modBuilder.Append("," + modBufEnv[i + ii]);
                                        else
                                            // die größe des Arrays ist nicht durch 20 Teilbar. Nach dem letzten Progammwert 0 anhängen.
                                            modBuilder.Append(",0");
                                    }
                                    i += maxTelSize;
                                    modBuilder = modBuilder.Remove(0, 1);

                                    commok = Protocol.SendCommand(string.Format(command, "!") + " " + currSeq++ + "," + modBuilder.ToString());
                                    if (!commok)
                                    {
                                        SetProgressError(Protocol.ErrorCode);
                                    }
                                    ProgressIncrementNext();
                                }
                            }
                        }
                        else
                        {
                            AppendWriteValueFromProperty(prog, propEx, _strbSendBuilder);
                            // For HXGR only the first two comma fields are kept; for example
                            // "HXGR! 1,2,3" is cut to "HXGR! 1,2".
                            if (command.StartsWith("HXGR"))
                            {
                                string[] readCheck = _strbSendBuilder.ToString().Split(',');
                                if (readCheck.Length > 2)
                                {
                                    _strbSendBuilder.Clear();
                                    _strbSendBuilder.Append(readCheck[0] + "," + readCheck[1]);
                                }
                            }
                            commok = Protocol.SendCommand(_strbSendBuilder.ToString());
                            if (!commok)
                            {
                                SetProgressError(Protocol.ErrorCode);
                            }
                            ProgressIncrementNext();
                        }
                    }

                    _currentCommunicationCounter++;
                }
                if (cancelled) break;

                PostprocessingProgramWrite(prog);
            }
            // Aktiven Kanal wieder zurückstellen
            command = string.Format("PRNR! {0}", currentProgram);

            // Restores the program that was active before the write, then sends UPDA! 1.
            commok = Protocol.SendCommand(command);
            if (!commok) SetProgressError(Protocol.ErrorCode);
            command = string.Format("UPDA! {0}", 1);
            commok = Protocol.SendCommand(command);
            if (!commok) SetProgressError(Protocol.ErrorCode);
        }

        /// <summary>
        /// check program data, especially IF lists
        /// </summary>
        /// <param name="program">program to write</param>
        /// <returns>doesnt used</returns>
        private bool PreprocessingProgramWrite(D9310ParameterProgram program)
        {
            // this Methode only processed id no error occurs, is set errorCounter++
            // so variable added, for outpute not used newer,
            // false if there is communication errors, this methode can not control
            // so here set as great connection is
            bool commok = false;
            bool commerr = false;

            // Only measuring ranges above 1 are processed; otherwise nothing is sent and true is
            // returned.
            if (program.MeasuringRange > 1)
            {
                // KRVA
                commok = Protocol.SendCommand("KRVA?");
                if (!commok)
                {
                    commerr = true;
                    SetProgressError(Protocol.ErrorCode);
                }
                // The KRVA answer is loaded into a DC9310KRVA through its Persistable property.
                DC9310KRVA krva = new DC9310KRVA { Persistable = Protocol.Payload };
                // The device's Kx is compared with the program's KRVA_Kx, and the device's Ky with
                // EnvelopeScale, along with Mx and My. Any difference re-encodes all six buffers.
                if (krva.KRVA_Kx != program.KRVA_Kx ||
                    krva.KRVA_Ky != program.EnvelopeScale ||
                    krva.KRVA_Mx != program.KRVA_Mx ||
                    krva.KRVA_My != program.KRVA_My)
                {
                    // if KVRA has changed, adapt payload to the needs

                    // KXWE
                    program.KxweFloatValues = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(
                        program.KXWE_1_, 0, program.KRVA_Kx, false);
                    // Each buffer is decoded with the program's own scale and encoded again with
                    // the device's, and the result replaces the buffer that is sent next; the X
                    // buffer uses KRVA_Kx, the Y buffers EnvelopeScale and KRVA_Ky.
                    program.KxweTextValue = DC9310EnvelopeConverter.KmSngArrayIntoComprHexBuf(
                        program.KxweFloatValues, 0, krva.KRVA_Kx);
                    program.KXWE_1_ = program.KxweTextValue;

                    // KYWE
                    program.KYWE_1_sng = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(
                        program.KYWE_1_, 0, program.EnvelopeScale, false);
                    program.KYWE_1_s = DC9310EnvelopeConverter.KmSngArrayIntoComprHexBuf(
                        program.KYWE_1_sng, 0, krva.KRVA_Ky);
                    program.KYWE_1_ = program.KYWE_1_s;

                    // KYMI
                    program.KymiFloatValues = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(
                        program.MinEnvelopeCode, 0, program.EnvelopeScale, false);
                    program.KymiTextValue = DC9310EnvelopeConverter.KmSngArrayIntoComprHexBuf(
                        program.KymiFloatValues, 0, krva.KRVA_Ky);
                    program.MinEnvelopeCode = program.KymiTextValue;

                    // KYMA
                    program.KYMA_1_sng = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(
                        program.KYMA_1_, 0, program.EnvelopeScale, false);
                    program.KYMA_1_s = DC9310EnvelopeConverter.KmSngArrayIntoComprHexBuf(
                        program.KYMA_1_sng, 0, krva.KRVA_Ky);
                    program.KYMA_1_ = program.KYMA_1_s;

                    // KYSU
                    program.KysuDoubleValues = DC9310EnvelopeConverter.ComprHexBufIntoKmDblArray(
                        program.SumEnvelopeCode, 0, program.EnvelopeScale);
                    program.KysuTextValue = DC9310EnvelopeConverter.KmDblArrayIntoComprHexBuf(
                        program.KysuDoubleValues, 0, krva.KRVA_Ky);
                    program.SumEnvelopeCode = program.KysuTextValue;

                    // KYTR
                    program.KYTR_1_sng = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(
                        program.KYTR_1_, 0, program.EnvelopeScale, false);
                    program.KYTR_1_s = DC9310EnvelopeConverter.KmSngArrayIntoComprHexBuf(
                        program.KYTR_1_sng, 0, krva.KRVA_Ky);
                    program.KYTR_1_ = program.KYTR_1_s;
                }
            }
            // Returns false only when the KRVA query failed, so the caller retries the alignment
            // before its next buffer command.
            return !commerr;
        }
        /// <summary>
        /// set program to active is the, for implement writing
        /// </summary>
        /// <param name="program">program wich was wrote</param>
        /// <returns>doesnt used</returns>
        private bool PostprocessingProgramWrite(D9310ParameterProgram program)
        {
            // this Methode only processed id no error occurs, is set errorCounter++
            // so variable added, for outpute not used newer,
            // false if there is communication errors, , this methode can not control
            // so here set as great connection is
            bool commok = false;
            bool commerr = false;

            // Sends UPDA! 1; a failure is reported and gives false, a result the callers here do
            // not use.
            commok = Protocol.SendCommand(string.Format("UPDA! {0}", 1));
            if (!commok)
            {
                commerr = true;
                SetProgressError(Protocol.ErrorCode);
            }
            return !commerr;
        }

        /// <summary>
        /// methode for appending data from property to send StringBuilder
        /// </summary>
        /// <param name="currentClass"></param>
        /// <param name="propEx"></param>
        /// <param name="sendBuilder"></param>
        private void AppendWriteValueFromProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, StringBuilder sendBuilder)
        {
            // Reads the property value by reflection and appends the parser's command text for its
            // type. Nothing else is added, so callers must write the command and separator first.
            sendBuilder.Append(_parserTool.CommandData<object>(propEx.PropertyTyp, propEx.PropertyInfo.GetValue(currentClass, null)));
        }


        /// <summary>
        /// set string value from property class, for send sring.
        /// should be combine with AppendWriteValueFromProperty
        /// </summary>
        /// <param name="currentClass"></param>
        /// <param name="propEx"></param>
        /// <returns>List List Byte</returns>
        private List<List<byte>> GetWriteDataFromProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx)
        {
            object ret = _parserTool.CommandData<object>(propEx.PropertyTyp,
                propEx.PropertyInfo.GetValue(currentClass, null));
            return (List<List<byte>>)ret;
        }
        #endregion

        /// <summary>
        /// One parser serves both directions: Parse for values read from the device, and
        /// CommandData for values written to it.
        /// </summary>
        private readonly DeviceTypeParser _parserTool = new DeviceTypeParser();
        /// <summary>
        /// Shared send buffer, cleared before each telegram. Because every send path uses this one
        /// instance, two transfers on the same object must not overlap.
        /// </summary>
        private readonly StringBuilder _strbSendBuilder = new StringBuilder(100);


        /// <summary>
        /// Chooses which task method ReadDataFromDevice starts and how CalculateMaxReadProgress
        /// sizes the progress bar.
        /// </summary>
        protected enum eReadMode
        {
            MainOnly, MainAndAllPrograms, MainAndProgramsWithChanges, MainAndProgramsInList, OnlyProgramWithNo
        }
    }
}
