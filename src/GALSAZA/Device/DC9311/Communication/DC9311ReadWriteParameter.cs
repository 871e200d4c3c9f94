/*
 * Moves 9311 parameter data between the model objects and the device over an
 * IBCCCommunicationProtocol. Each entry point stores the model, device and protocol in fields,
 * opens a progress dialog and creates an unstarted worker Task. It starts that task only when the
 * device check passes, then blocks in ShowDialog until the task ends the progress. The property
 * loops take their properties from the reflection provider, skip those whose read or write rule
 * fails, format each attribute command with "?" or "!" plus a program number, and convert values
 * through DeviceTypeParser. TEDS transfers are wrapped in ABGL! 1 and ABGL! 0 and first verify the
 * channel with a test write and read-back. All transfer state lives in instance fields shared by
 * the entry point and its task, so one instance carries one transfer at a time.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Properties;
using GALSAZA.Device.DC9307.Converter.Parser;
using System.Reflection;
using System.Threading.Tasks;
using System;
using System.Text;
using System.Windows.Forms;
using MeldaTra.Communication.Enums;
using GALSAZA.Device.DC9311.Device;
using GALSAZA.Device.DC9311.Parameter.Program;
using GALSAZA.Device.DC9311.Parameter.TEDS;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Communication.Contracts;

namespace GALSAZA.Device.DC9311.Communication
{
    /// <summary>
    /// Reads and writes the 9311 parameters (main and programs), the TEDS of a channel and the
    /// teach-in channel settings, attribute-driven like the 9307 (ABCRPropertyAttributeCommunication,
    /// "{0}" = "?"/"!", "{1}" = program number).
    /// </summary>
    internal class DC9311ReadWriteParameter : DC9311ReadWriterBase
    {
        /// <summary>
        /// Incremented once per property telegram actually sent in the read and write loops;
        /// properties skipped by a rule do not count. It is only ever incremented in this class.
        /// </summary>
        private int _currentCommunicationCounter;
        /// <summary>
        /// Main parameter set of the current transfer. Read tasks fill it and replace entries of
        /// its Programs array; write tasks take the values to send from it.
        /// </summary>
        private D9311Parameter _parameter;
        /// <summary>
        /// Program targeted by a program teach-in. It is null for a teach-in with global channel
        /// settings, and that null is what skips PostprocessingProgramWrite in the teach-in loops.
        /// </summary>
        private D9311ParameterProgram _parameterProgram;
        // Model of a teach-in (a program or, with global channel settings, the main parameter) and
        // the program number its commands carry.
        private IBCRReflectionSupported _teachInModel;
        private int _teachInProgNo;

        /// <summary>
        /// Created unstarted by every entry point and started only when the device check succeeds.
        /// After the dialog closes, its Status shows whether the work ran: Created means it never
        /// started, RanToCompletion means the action returned.
        /// </summary>
        private Task _readWriteTask;

        /// <summary>
        /// Fetched from the AppContext by the entry points and TEDS tasks. The Do* methods rely on
        /// it already being set when they run.
        /// </summary>
        private IBCRReflectionProvider _reflectionTool;

        /// <summary>
        /// Converts device answer strings into typed property values (Parse) and property values
        /// into command data (CommandData), in both directions for every property loop.
        /// </summary>
        private readonly DeviceTypeParser _parserTool = new DeviceTypeParser();
        /// <summary>
        /// Reused by every command built in this class, so each use starts with Clear(). Building
        /// two commands at once would mix their text.
        /// </summary>
        private readonly StringBuilder _strbSendBuilder = new StringBuilder(100);

        /// <summary>
        /// Chooses which worker method ReadDataFromDevice starts and how CalculateMaxReadProgress
        /// sizes the progress bar.
        /// </summary>
        protected enum eReadMode
        {
            MainOnly,
            MainAndAllPrograms,
            MainAndProgramsWithChanges,
            OnlyProgramWithNo
        }

        /// <summary>
        /// Number of program slots, taken from parameter.Programs.Length. Only the all-programs and
        /// changed-programs entry points set it; the other paths leave the previous value
        /// untouched.
        /// </summary>
        private int _programMax;
        /// <summary>
        /// Telegram count of the main parameter. CalculateMaxReadProgress stores the read count
        /// here, and CalculateMaxWriteProgress stores the write count in the same field.
        /// </summary>
        private int _cntTeleToReadMain;
        /// <summary>
        /// Telegram count of one program, filled the same way as the main count; the read tasks use
        /// it to recompute the progress maximum with SetNewMax.
        /// </summary>
        private int _cntTeleToReadOneProgram;
        /// <summary>
        /// Program index read by the single-program path. It is used directly as an index into
        /// _parameter.Programs, so it must lie in 0 to Programs.Length - 1.
        /// </summary>
        private int _progsNoOnlyToRead;
        /// <summary>
        /// Mode of the most recent ReadDataFromDevice call.
        /// </summary>
        private eReadMode _currentReadMode;
        /// <summary>
        /// Device of the current transfer. Its VersionAsInt filters the communication properties,
        /// and its AppContext supplies the reflection provider for teach-in.
        /// </summary>
        private CBD9311Device _device;

        /// <summary>
        /// Lest Main und alle Programme auf dem Gerät
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="device"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        internal bool ReadParameterAndAllProgramsFromDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, D9311Parameter parameter)
        {
            // _programMax must be set before ReadDataFromDevice, because CalculateMaxReadProgress
            // multiplies by it and the worker builds its list of programs 0.._programMax-1 from
            // it.
            _parameter = parameter;
            _programMax = parameter.Programs.Length;
            _device = device;
            return ReadDataFromDevice(eReadMode.MainAndAllPrograms, protocol, device);
        }
        /// <summary>
        /// Lest Main und nur gegenüber Device geänderte Programme 
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="device"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        internal bool ReadParameterAndProgramsWithChangesFromDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, D9311Parameter parameter)
        {
            // Same preparation as the all-programs read; here _programMax also bounds the PNAM?
            // scan that picks out the changed programs.
            _parameter = parameter;
            _programMax = parameter.Programs.Length;
            _device = device;
            return ReadDataFromDevice(eReadMode.MainAndProgramsWithChanges, protocol, device);
        }

        /// <summary>
        /// Reads only the main parameter plus the program name list. _programMax is not needed
        /// here: the MainOnly progress ignores it, and the name list uses
        /// _parameter.Programs.Length.
        /// </summary>
        internal bool ReadParameterMainOnlyFromDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, D9311Parameter parameter)
        {
            _parameter = parameter;
            _device = device;
            return ReadDataFromDevice(eReadMode.MainOnly, protocol, device);
        }

        /// <summary>
        /// Reads one program into slot progNr. The progress maximum is set to one program's
        /// telegram count, first here and again by the task through SetNewMax.
        /// </summary>
        internal bool ReadParameterProgramOnlyFromDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, D9311Parameter parameter, int progNr)
        {
            _parameter = parameter;
            _progsNoOnlyToRead = progNr;
            _device = device;
            return ReadDataFromDevice(eReadMode.OnlyProgramWithNo, protocol, device);
        }


        /// <summary>
        /// Shared body of the four read entry points. It computes the progress maximum, creates the
        /// task for the mode, opens the port and checks the device, shows the modal dialog, then
        /// waits for the task and reports success only if nothing was cancelled or failed.
        /// </summary>
        private bool ReadDataFromDevice(eReadMode readMode, IBCCCommunicationProtocol protocol, CBD9311Device device)
        {
            _currentReadMode = readMode;
            this.Protocol = protocol;
            _device = device;
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
            InitCancelTocken();
            // Must run before the task starts, because it also fills _cntTeleToReadMain and
            // _cntTeleToReadOneProgram, which the tasks later use with SetNewMax.
            var maxValue = this.CalculateMaxReadProgress(readMode, _reflectionTool, device.VersionAsInt);
            ProgressInit(maxValue, Resources.ParameterDownload, Resources.ReadingParameterFromDevice);

            // The task is only created here, tied to CancelToken. Starting it is left until after
            // the port and device checks.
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
                case eReadMode.OnlyProgramWithNo:
                    _readWriteTask = new Task(ReadTaskProgramWithNumberFromDevice, CancelToken);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("readMode");
            }

            // If the port cannot be opened, the error is shown in the dialog and the task stays
            // unstarted. Its Status remains Created, so the method returns false.
            var portReadError = this.Protocol.StartCommunication();
            if (portReadError != EBCCCommunicationErrors.NoError)
            {
                this.SetProgressError(portReadError);
            }
            else
            {
                // The device must answer and match the expected device before any telegram is
                // sent. Otherwise the task is never started and the result is false.
                var isOk = this.CheckDeviceIsOnlineAndEqual(this.Protocol, device);
                if (isOk)
                {
                    _readWriteTask.Start();
                }
            }

            // Blocks the calling thread until the task ends the progress or the user closes the
            // dialog.
            this.ProgressForm.ShowDialog();

            // If the dialog closed while the task is still sending, wait for it. This keeps
            // UpdateDeviceData and the result check from seeing a half-finished transfer.
            if (this._readWriteTask.Status == TaskStatus.Running)
                this._readWriteTask.Wait();

            // Device data is refreshed only after a task that ran to completion. A task that was
            // never started stays in Created and skips this.
            if (this._readWriteTask.Status == TaskStatus.RanToCompletion)
                this.UpdateDeviceData(device, this.Protocol);

            // Any one of these makes the call fail: a user cancel, an error flagged on the dialog,
            // or a task that did not reach RanToCompletion.
            var isWithErrors = this.ProgressForm.IsCancelled || this.ProgressForm.IsError || (this._readWriteTask.Status != TaskStatus.RanToCompletion);
            // The form is disposed and the reference nulled. CheckIsTedsAvaliable tests
            // ProgressForm for null to choose between the dialog and a MessageBox.
            this.ProgressForm.Dispose();
            this.ProgressForm = null;

            return !isWithErrors;
        }

        /// <summary>
        /// Counts come from fresh model instances and depend only on the firmware version.
        /// Properties later skipped by a rule are still counted, which is why every rule-skip in
        /// the loops still calls ProgressIncrementNext.
        /// </summary>
        private int CalculateMaxReadProgress(eReadMode readMode, IBCRReflectionProvider reflectionTool, int iFwVersion)
        {
            _cntTeleToReadMain = reflectionTool.GetCommunicationPropertysForRead(new D9311Parameter(), iFwVersion).Count;
            _cntTeleToReadOneProgram = reflectionTool.GetCommunicationPropertysForRead(new D9311ParameterProgram(), iFwVersion).Count;

            switch (readMode)
            {
                case eReadMode.MainOnly:
                    return _cntTeleToReadMain;
                case eReadMode.MainAndAllPrograms:
                    // Example: 40 main telegrams, 25 per program and 16 programs give 40 + 25 * 16
                    // = 440 steps.
                    return _cntTeleToReadMain + (_cntTeleToReadOneProgram * _programMax);
                case eReadMode.MainAndProgramsWithChanges:
                    // MainAndProgramsWithChanges adds one step per program slot for the PNAM? scan
                    // in GetListOfProgramsWithChanges; the maximum is then lowered by SetNewMax
                    // once the changed programs are known. Example: 40 main telegrams, 25 per
                    // program and 16 programs give 40 + 400 + 16 = 456.
                    return _cntTeleToReadMain + (_cntTeleToReadOneProgram * _programMax) + _programMax;
                // A single program needs only one program's telegrams, for example 25.
                // ReadTaskProgramWithNumberFromDevice sets the same value again with SetNewMax.
                case eReadMode.OnlyProgramWithNo:
                    return _cntTeleToReadOneProgram;
                default:
                    throw new ArgumentOutOfRangeException("readMode");
            }
        }

        /// <summary>
        /// Sizes the write progress from write-capable properties. Example: 40 main telegrams, 25
        /// per program and 3 active programs give 40 + 3 * 25 = 115.
        /// </summary>
        private int CalculateMaxWriteProgress(IBCRReflectionProvider reflectionTool, int iFwVersion)
        {
            _cntTeleToReadMain = reflectionTool.GetCommunicationPropertysForWrite(new D9311Parameter(), iFwVersion).Count;
            _cntTeleToReadOneProgram = reflectionTool.GetCommunicationPropertysForWrite(new D9311ParameterProgram(), iFwVersion).Count;
            // Needs _parameter to be set already. Null slots and inactive programs do not count,
            // matching the skip in DoWriteProgramParameterToDevice.
            var aktiveProg = this._parameter.Programs.Count(p => p != null && p.IsActive);

            return _cntTeleToReadMain + (aktiveProg * _cntTeleToReadOneProgram);
        }

        /// <summary>
        /// Writes the main parameter and all active programs. With isFromSps no progress dialog is
        /// opened and the call simply blocks until the task finishes.
        /// </summary>
        internal bool WriteParameterToDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, D9311Parameter parameter, bool isFromSps)
        {
            _parameter = parameter;
            this.Protocol = protocol;
            _device = device;
            // The parameter receives the object returned by device.Clone(), not the live device.
            // The program setters use this object when they evaluate device features.
            _parameter.Device = (CBD9311Device)device.Clone();

            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
            InitCancelTocken();


            // The progress maximum counts only active, non-null programs, which matches the
            // programs DoWriteProgramParameterToDevice sends.
            var maxValue = this.CalculateMaxWriteProgress(_reflectionTool, device.VersionAsInt);
            if (!isFromSps)
                ProgressInit(maxValue, Resources.ParameterUpload, Resources.TransmittingParameterToDevice);
            
            // The write task is created unstarted; it runs WriteTaskToDevice with its MEFR!,
            // property, PRNR! and UPDA! sequence.
            _readWriteTask = new Task(WriteTaskToDevice, CancelToken);

            
            // Unlike the read path, the device check below runs whatever StartCommunication
            // returned. Only the check's outcome decides whether the task starts.
            var portReadError = this.Protocol.StartCommunication();
            if (portReadError != EBCCCommunicationErrors.NoError)
            {
                this.SetProgressError(portReadError);
            }
            var isOk = this.CheckDeviceIsOnlineAndEqual(this.Protocol, device);
            if (isOk)
            {
                _readWriteTask.Start();
            }
            // When called from the SPS there is no progress dialog. The dialog closes at the task's
            // last step; the caller blocks on the task's end, and only if it was actually started.
            if (!isFromSps)
                this.ProgressForm.ShowDialog();
            if (isOk && !_readWriteTask.IsCompleted)
                _readWriteTask.Wait();
            // Device data is refreshed only when the device check passed and the task ran to
            // completion.
            if (isOk && this._readWriteTask.Status == TaskStatus.RanToCompletion)
                this.UpdateDeviceData(device, this.Protocol);
            // Unlike the read path, the dialog's cancel and error flags are not consulted. The
            // result rests on ErrorCounter being zero and the task reaching RanToCompletion.
            return !(this.ErrorCounter != 0 || (_readWriteTask.Status != TaskStatus.RanToCompletion));
        }

        #region TEDS

        /// <summary>
        /// Checks that a TEDS memory answers on channel kanal. It writes a test pattern, built from
        /// the text "tedscan" with TextToRaw and GetRawDataArray, reads it back and compares it
        /// character by character. Problems are shown in the progress dialog when one exists,
        /// otherwise in a MessageBox.
        /// </summary>
        internal bool CheckIsTedsAvaliable(IBCCCommunicationProtocol protocol, CBD9311Device device,
            int kanal, Para_9311_TEDS_Parameter parameter)
        {
            var str = parameter.TextToRaw("tedscan");
            // Control teds string
            var testString = parameter.GetRawDataArray(str);

            // Writte a control string to channel
            var sendData = string.Format("TEDS! {0},{1},{2},", kanal, 2400, 8);

            this._strbSendBuilder.Clear();
            this._strbSendBuilder.Append(sendData);
            this._strbSendBuilder.Append(testString);


            // After the write only SendNoChannel is treated as a missing TEDS. Any other write
            // failure falls through to the read-back, which then decides.
            bool protokol = false;
            protokol = protocol.SendCommand(this._strbSendBuilder.ToString());

            // No channel found
            if (protocol.ErrorCode == EBCCCommunicationErrors.SendNoChannel)
            {
                if (this.ProgressForm != null)
                    this.SetProgressError(Resources.ErrorMessageNoTedsConnected);
                else
                    MessageBox.Show(Resources.ErrorMessageNoTedsConnected,
                        Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // Now read teds
            string readData = string.Format("TEDS? {0},{1},{2}", kanal, 2400, 8);

            this._strbSendBuilder.Clear();
            this._strbSendBuilder.Append(readData);
            protokol = protocol.SendCommand(this._strbSendBuilder.ToString());

            // No channel found
            if ((protokol == false) && ((protocol.ErrorCode == EBCCCommunicationErrors.SendNoChannel) || (protocol.ErrorCode == EBCCCommunicationErrors.ReceiverNoChannel)))
            {
                if (this.ProgressForm != null)
                    this.SetProgressError(Resources.ErrorMessageNoTedsConnected);
                else
                    MessageBox.Show(Resources.ErrorMessageNoTedsConnected,
                        Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // Test teds
            if (protokol == false)
            {
                // Any other failed read is reported with the protocol's error code. The method
                // then returns protokol, which is false.
                this.SetProgressError(protocol.ErrorCode);
            }
            else
            {
                try
                {
                    // Each test character must equal the character at the same index among the
                    // first 16 payload characters. A payload shorter than 16, or a longer test
                    // string, makes indexing throw; the catch then returns false without a
                    // message.
                    for (int i = 0; i < testString.Length; i++)
                    {
                        if (testString[i] != protocol.Payload.ToCharArray(0, 16)[i])
                        {
                            if (this.ProgressForm != null)
                                this.SetProgressError(Resources.ErrorMessageNoTedsConnected);
                            else
                                MessageBox.Show(Resources.ErrorMessageNoTedsConnected,
                                    Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                }
                catch
                {
                    return false;
                }
            }

            // True only when the read-back succeeded and every test character matched.
            return protokol;
        }

        /// <summary>
        /// Writes the TEDS contents of one channel through WriteTedsTaskToDevice, using a fixed
        /// progress maximum of 35. Channel 0 is labelled "A" in the progress text and any other
        /// channel "B".
        /// </summary>
        internal bool WriteTedsParameterToDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, int kanal, Para_9311_TEDS_Parameter parameter)
        {
            this.Protocol = protocol;
            _device = device;
            System.Reflection.PropertyInfo[] pi = parameter.GetType().GetProperties();

            InitCancelTocken();

            ProgressInit(35, Resources.ParameterUpload,
                string.Format(Resources.TransmittingTedsParameterX, (kanal == 0 ? "A" : "B")));
            // The lambda captures kanal and parameter, so the task works on the caller's object.
            _readWriteTask = new Task(() => WriteTedsTaskToDevice(kanal, parameter), CancelToken);

            var portReadError = this.Protocol.StartCommunication();
            if (portReadError != EBCCCommunicationErrors.NoError)
            {
                this.SetProgressError(portReadError);
            }
            bool isOk = this.CheckDeviceIsOnlineAndEqual(this.Protocol, device);
            if (isOk)
            {
                _readWriteTask.Start();
            }
            // Returns when the task ends the progress or the user closes the dialog. The task is
            // not awaited afterwards.
            this.ProgressForm.ShowDialog();

            // This runs after the dialog closes, whatever the task's outcome. The method
            // returns false when a write failed.
            this.Protocol.SendCommand(@"ABGL! 0");

            // ErrorCounter is tested first, so transfer errors return false through this branch
            // before the cancel and error flags are looked at.
            if (ErrorCounter == 0)
                ProgressForm.EndProgress();
            else
            {
                SetProgressError(Resources.DatatransferErrorsOccured,
                    Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
                return false;
            }

            // A cancel or dialog error still returns false even when no telegram failed.
            if (this.ProgressForm.IsCancelled || this.ProgressForm.IsError)//Fehler bzw Abbruch?
                return false;
            return true;
        }

        /// <summary>
        /// Reads the TEDS contents of one channel into parameter through ReadTedsTaskFromDevice
        /// with a fixed progress maximum of 100. Channel 1 is labelled "A" in the progress text and
        /// any other channel "B".
        /// </summary>
        internal bool ReadTedsParameterFromDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, int kanal,
            Para_9311_TEDS_Parameter parameter)
        {
            this.Protocol = protocol;
            _device = device;
            System.Reflection.PropertyInfo[] pi = parameter.GetType().GetProperties();

            InitCancelTocken();
            ProgressInit(100, Resources.ParameterDownload,
                string.Format(Resources.ReadingTedsParameterX, (kanal == 1 ? "A" : "B")));

            // The lambda calls a bool-returning method, but the Task constructor takes an Action,
            // so that return value is dropped. The outcome reaches this method only through
            // ErrorCounter and the dialog flags.
            _readWriteTask = new Task(() => ReadTedsTaskFromDevice(kanal, parameter), CancelToken);

            var portReadError = this.Protocol.StartCommunication();
            if (portReadError != EBCCCommunicationErrors.NoError)
            {
                this.SetProgressError(portReadError);
            }
            bool isOk = this.CheckDeviceIsOnlineAndEqual(this.Protocol, device);
            if (isOk)
            {
                _readWriteTask.Start();
            }
            // As in the write path, the task is not awaited after the dialog closes.
            this.ProgressForm.ShowDialog();

            // The result of ABGL! 0 is not checked here. The task also sends ABGL! 0 itself when
            // no TEDS is found.
            this.Protocol.SendCommand(@"ABGL! 0");

            // Any error counted during the read makes the call fail, even though the task has
            // already shown the same error texts.
            if (ErrorCounter == 0)
                ProgressForm.EndProgress();
            else
            {
                SetProgressError(Resources.DatatransferErrorsOccured,
                    Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
                return false;
            }

            // A cancel or dialog error without counted transfer errors still returns false.
            if (this.ProgressForm.IsCancelled || this.ProgressForm.IsError)//Fehler bzw Abbruch?
                return false;
            return true;
        }

        /// <summary>
        /// Task body for a teach-in write. Unlike the TEDS tasks, it chooses between ending the
        /// progress and showing error texts from ProgressForm.IsError, not from ErrorCounter.
        /// </summary>
        internal void WriteTaskTeachInToDevice()
        {
            // Do communication
            DoWriteTeachInParameterToDevice();

            // Cleanup
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
                ProgressForm.SetErrorTexts(
                    Resources.DatatransferErrorsOccured,
                    Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
        }

        #endregion

        #region Teachin

        /// <summary>
        /// Program teach-in read: the same program object is both the reflection model and the
        /// postprocessing target, so values read land in the caller's object, and
        /// PostprocessingProgramWrite runs after the read.
        /// </summary>
        public bool ReadParameterTeachInFromDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, ref D9311ParameterProgram parameter)
        {
            _parameterProgram = parameter;
            _teachInModel = parameter;
            _teachInProgNo = parameter.ProgNo;
            var isOk = TransferTeachIn(protocol, device, ReadTaskTeachInProgramParameterFromDevice);
            // _parameterProgram still refers to the object passed in, so the ref assignment hands
            // back that same instance.
            parameter = this._parameterProgram;
            return isOk;
        }

        /// <summary>
        /// Teach-in with global channel settings: the channel settings of the main parameter (for
        /// the current program PRNR).
        /// </summary>
        public bool ReadParameterTeachInFromDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, ref D9311Parameter parameter)
        {
            // With no program object, PostprocessingProgramWrite is skipped, and the main
            // parameter's teach-in properties are addressed with program number PRNR.
            _parameterProgram = null;
            _teachInModel = parameter;
            _teachInProgNo = parameter.PRNR;
            return TransferTeachIn(protocol, device, ReadTaskTeachInProgramParameterFromDevice);
        }

        /// <summary>
        /// Task body for a teach-in read. It ends the progress unless the dialog already shows an
        /// error.
        /// </summary>
        internal void ReadTaskTeachInProgramParameterFromDevice()
        {
            // Do communication
            DoReadTeachInProgramParameterFromDevice();

            // Cleanup
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured,
                    Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
        }

        /// <summary>
        /// Program teach-in write: sends the program's teach-in-relevant writable properties with
        /// its ProgNo, then runs PostprocessingProgramWrite on the same program.
        /// </summary>
        public bool WriteParameterTeachInToDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, D9311ParameterProgram parameter)
        {
            _parameterProgram = parameter;
            _teachInModel = parameter;
            _teachInProgNo = parameter.ProgNo;
            return TransferTeachIn(protocol, device, WriteTaskTeachInToDevice);
        }

        /// <summary>
        /// Teach-in with global channel settings: the channel settings of the main parameter (for
        /// the current program PRNR).
        /// </summary>
        public bool WriteParameterTeachInToDevice(IBCCCommunicationProtocol protocol, CBD9311Device device, D9311Parameter parameter)
        {
            // Global teach-in write: the main parameter's teach-in properties are sent with PRNR
            // as program number, and no program postprocessing follows.
            _parameterProgram = null;
            _teachInModel = parameter;
            _teachInProgNo = parameter.PRNR;
            return TransferTeachIn(protocol, device, WriteTaskTeachInToDevice);
        }

        /// <summary>
        /// Shared body of the four teach-in calls. It differs from ReadDataFromDevice in three
        /// ways: the device is checked with CheckDeviceIsEquals, which also yields an error text; a
        /// UDP connection gets one device search and a second check after SendNoChannel; and the
        /// maximum of 100 is replaced by the task through SetNewMax.
        /// </summary>
        private bool TransferTeachIn(IBCCCommunicationProtocol protocol, CBD9311Device device, Action teachInTask)
        {
            this.Protocol = protocol;
            _device = device;

            InitCancelTocken();
            this.ProgressInit(
                100,
                Resources.ProgressTransmittingTemporaryChannelSettingsTitle,
                Resources.ProgressTransmittingTemporaryChannelSettingsText);
            _readWriteTask = new Task(teachInTask, CancelToken);

            var portReadError = this.Protocol.StartCommunication();

            string errorText;
            // The StartCommunication result is not tested on its own here. A failed port shows up
            // through this check and the protocol's ErrorCode.
            var isOk = this.CheckDeviceIsEquals(device, this.Protocol, out errorText);

            // Only for UDP settings and only after SendNoChannel: search the device once and, if
            // found, repeat the equality check.
            if (!isOk && (this.Protocol.ErrorCode == EBCCCommunicationErrors.SendNoChannel) && (this.Protocol.CommunicationSettings is IBCCSettingsUDP))
            {
                isOk = this.SearchDevice(device, this.Protocol);
                if (isOk)
                    isOk = this.CheckDeviceIsEquals(device, this.Protocol, out errorText);
            }

            // A pending protocol error code takes precedence. Otherwise the text returned by
            // CheckDeviceIsEquals is shown.
            if (!isOk)
                if (this.Protocol.ErrorCode != EBCCCommunicationErrors.NoError)
                    this.SetProgressError(this.Protocol.ErrorCode);
                else
                    this.SetProgressError(errorText);

            if (isOk)
            {
                _readWriteTask.Start();
            }

            this.ProgressForm.ShowDialog();

            // Same wait-after-dialog rule as the read path, so the result reflects the task's
            // final state.
            if (this._readWriteTask.Status == TaskStatus.Running)
                this._readWriteTask.Wait();

            if (this._readWriteTask.Status == TaskStatus.RanToCompletion)
                this.UpdateDeviceData(device, this.Protocol);

            // Any one of these makes the call fail: a cancel, a dialog error, or a task that never
            // ran to completion.
            var isWithErrors = this.ProgressForm.IsCancelled || this.ProgressForm.IsError || (this._readWriteTask.Status != TaskStatus.RanToCompletion);
            this.ProgressForm.Dispose();
            this.ProgressForm = null;

            return !isWithErrors;
        }

        #endregion

        #region readWriteTask Functions

        /// <summary>
        /// Reads the main parameter, then scans the program names to find changed slots and reads
        /// only those. Before the program read, the progress maximum is recalculated for just the
        /// changed programs. Example: 40 main, 25 per program and 3 changed programs give
        /// SetNewMax(115).
        /// </summary>
        private void ReadTaskMainAndProgramsWithChangesFromDevice()
        {
            //DeviceCommunication Main
            DoReadMainParameterFromDevice();

            //Get List of programms with changes
            var listOfPrograms = GetListOfProgramsWithChanges();
            // null after a cancel
            if (listOfPrograms == null)
                return;

            int viewMax = _cntTeleToReadMain + (_cntTeleToReadOneProgram * listOfPrograms.Count);
            this.ProgressForm.SetNewMax(viewMax);

            //DeviceCommunication Program
            var programs = DoReadProgramParameterFromDevice(listOfPrograms);
            // Null means the program read was cancelled; everything read so far is discarded.
            // Slots not in the list keep their previous program objects.
            if (programs != null)
            {
                foreach (var program in programs)
                {
                    // Programs are stored by their ProgNo, which DoReadProgramParameterFromDevice
                    // sets to the slot that was read.
                    _parameter.Programs[program.ProgNo] = program;
                }
            }

            //Cleanup
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured,
                    Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
        }

        /// <summary>
        /// Reads the main parameter and then every program slot from 0 to _programMax - 1,
        /// replacing each entry of Programs.
        /// </summary>
        private void ReadTaskMainAndAllProgramsFromDevice()
        {
            //DeviceCommunication Main
            DoReadMainParameterFromDevice();

            //DeviceCommunication Program
            var listOfPrograms = new List<int>(_programMax);
            // Example: with _programMax = 16 the list holds 0 through 15.
            for (int i = 0; i < _programMax; i++)
                listOfPrograms.Add(i);

            var programs = DoReadProgramParameterFromDevice(listOfPrograms);
            if (programs != null)
            {
                foreach (var program in programs)
                {
                    _parameter.Programs[program.ProgNo] = program;
                }
            }

            //Cleanup
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured,
                    Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
        }

        /// <summary>
        /// Reads a single program into slot _progsNoOnlyToRead without touching the main parameter.
        /// </summary>
        private void ReadTaskProgramWithNumberFromDevice()
        {
            var listOfPrograms = new List<int>(1) { _progsNoOnlyToRead };

            // Example: with 25 telegrams per program the maximum becomes 25 * 1 = 25.
            int viewMax = _cntTeleToReadOneProgram * listOfPrograms.Count;
            this.ProgressForm.SetNewMax(viewMax);

            var programs = DoReadProgramParameterFromDevice(listOfPrograms);
            // The slot is replaced only when exactly one program came back; on cancel the result
            // is null and the old program stays.
            if (programs != null && programs.Count == 1)
                _parameter.Programs[_progsNoOnlyToRead] = programs[0];

            // On error this path only changes the cancel button text to "Next"; it does not set
            // the error texts the other read tasks use.
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
                ProgressForm.SetCancelButtonText(Resources.Next);
        }

        /// <summary>
        /// Reads only the main parameter, followed by the program names that
        /// DoReadMainParameterFromDevice fetches at its end.
        /// </summary>
        private void ReadTaskMainOnlyFromDevice()
        {
            //DeviceCommunication Main
            DoReadMainParameterFromDevice();

            //Cleanup
            if (!ProgressForm.IsError)
            {
                EndProgress();
            }
            else
                ProgressForm.SetErrorTexts(Resources.DatatransferErrorsOccured,
                    Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
        }


        #endregion

        #region DoReadParameterFromDevice
        /// <summary>
        /// Reads every readable main property of the current firmware into _parameter, in provider
        /// order. A failed send or parse is recorded as an error and the loop continues, so one bad
        /// telegram does not stop the rest. The program name list is read last.
        /// </summary>
        private void DoReadMainParameterFromDevice()
        {
            // The rules engine decides per property whether it applies to this model and
            // interface.
            var ruleEngine = _reflectionTool.AppContext.GetService<MeldaTra.RulesEngine.Contracts.IBCRRulesEngine>();
            List<IBCRPropertyInfoEx> propsExtended = _reflectionTool.GetCommunicationPropertysForRead(_parameter, _device.VersionAsInt);

            if (!CancelTokenSource.IsCancellationRequested)
                ProgressForm.SetProcessText(Resources.ReadingMainParameter);
            foreach (var propEx in propsExtended)
            {
                var attributCom = propEx.AttributCom;
                //Abbruch abfangen
                if (CancelToken.IsCancellationRequested)
                    return;

                //Check Rule
                if (!string.IsNullOrEmpty(attributCom.RuleRead))
                {
                    // The rule sees the main parameter and the protocol's interface type. A false
                    // result skips the telegram but still advances the progress, keeping the step
                    // count equal to the precomputed maximum.
                    var isReadOk = ruleEngine.Evaluate(attributCom.RuleRead, new object[] { _parameter, this.Protocol.InterfaceType });
                    if (!isReadOk)
                    {
                        // Process View
                        ProgressIncrementNext();
                        continue;
                    }
                }

                // The channel settings of the main parameter carry the program number in {1}; the
                // current program (PRNR) is used.
                var commandString = String.Format(attributCom.Command, "?", _parameter.PRNR);
                //Communication
                var protocol = this.Protocol.SendCommand(commandString);

                //Value to Property setzen
                if (protocol)
                {
                    // A payload that cannot be parsed or assigned counts as SystemInternalError
                    // rather than as a protocol error.
                    var setPropOk = SetReadValueToProperty(_parameter, propEx, Protocol.Payload);

                    if (!setPropOk)
                    {
                        SetProgressError(EBCCCommunicationErrors.SystemInternalError);
                    }
                }
                else
                {
                    SetProgressError(this.Protocol.ErrorCode);
                }
               
                // Process View
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
            // After a cancel during the name scan, GetListOfProgramNames returns null and that
            // null is stored in ProgramNames. A cancel in the property loop returns before this
            // line.
            _parameter.ProgramNames = this.GetListOfProgramNames(_parameter.Programs.Length);
        }

        /// <summary>
        /// Builds one program object per requested number and fills it property by property from
        /// the device. Properties skipped by a rule keep the values of the default program. Any
        /// cancel returns null and drops the programs already read.
        /// </summary>
        private List<D9311ParameterProgram> DoReadProgramParameterFromDevice(IEnumerable<int> lstProgNoToRead)
        {
            var ruleCheckDone = false;
            var ruleEngine = _reflectionTool.AppContext.GetService<MeldaTra.RulesEngine.Contracts.IBCRRulesEngine>();
            var programResult = new List<D9311ParameterProgram>();

            // The property list is taken once from a fresh program and reused for every program
            // number.
            List<IBCRPropertyInfoEx> propsExtendedProgram = _reflectionTool.GetCommunicationPropertysForRead(new D9311ParameterProgram(), _device.VersionAsInt);

            // Create memory parameter to fake newly spec conforming device parameter
            var persistProvider = base.AppContext.GetService< MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>();
            // The defaults file is loaded once per call from the System folder under the
            // application start path; its program 0 serves as the template for every program read.
            var fileName = $"{this.AppContext.CurrentStartAppPath}{@"\System\ParamDefault9311.para9311"}";
            var memParameter =
                (D9311Parameter)persistProvider.Load<MeldaTra.Parameters.Contracts.IBCPDeviceParameters>(fileName);

            //Create Communication Command 
            foreach (var iPartyNr in lstProgNoToRead)
            {
                // Each program number gets its own Clone() of default program 0, so values read
                // for one program never land in another.
                var prog = (D9311ParameterProgram)memParameter.Programs[0].Clone();
                prog.Device = this._device;// Needed to evaluate device features by setter of program
                if (!CancelTokenSource.IsCancellationRequested)
                    ProgressForm.SetProcessText(string.Format(Resources.ReadingProgramParameterX, iPartyNr));
                foreach (var propEx in propsExtendedProgram)
                {
                    var attributCom = propEx.AttributCom;
                    //Abbruch abfangen
                    if (CancelToken.IsCancellationRequested)
                        return null;

                    //Check Rule
                    if (!string.IsNullOrEmpty(attributCom.RuleRead))
                    {
                        // The rule is evaluated against the program being filled, so properties
                        // read earlier in the list can change whether later ones are read.
                        ruleCheckDone = ruleEngine.Evaluate(attributCom.RuleRead, new object[] { prog, this.Protocol.InterfaceType });
                        if (!ruleCheckDone)
                        {
                            // Process View
                            ProgressIncrementNext();
                            continue;
                        }
                    }

                    //Abbruch abfangen
                    if (CancelToken.IsCancellationRequested)
                        return null;

                    // {0} becomes "?" for a query and {1} the program number, so every query
                    // addresses the program being read.
                    var commandString = String.Format(propEx.AttributCom.Command, "?", iPartyNr);
                    //Communication
                    var protocol = this.Protocol.SendCommand(commandString);
                    //Value to Property setzen
                    if (protocol)
                    {
                        var setPropOk = SetReadValueToProperty(prog, propEx, Protocol.Payload);
                        if (!setPropOk)
                        {
                            SetProgressError(EBCCCommunicationErrors.SystemInternalError);
                        }
                    }
                    else
                    {
                        SetProgressError(this.Protocol.ErrorCode);
                    }

                    //Abbruch abfangen
                    if (CancelToken.IsCancellationRequested)
                        return null;

                    // Process View
                    ProgressIncrementNext();
                    _currentCommunicationCounter++;
                }
                // ProgNo and IsActive are set only after all properties are read, so rules
                // evaluated during the loop still see the template's values for them.
                prog.ProgNo = iPartyNr;
                prog.IsActive = true;
                programResult.Add(prog);
            }

            return programResult;
        }

        /// <summary>
        /// Parses the device string for the property's type, then assigns the result through
        /// reflection. A setter that throws is logged with the property's name, type and the raw
        /// string, and the method returns false. It returns true only when both parsing and
        /// assignment succeeded.
        /// </summary>
        private bool SetReadValueToProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, string currentReadValue)
        {
            var typ = propEx.PropertyTyp;
            var propInfo = propEx.PropertyInfo;

            object value;
            bool setPropOk = false;

            var parseResult = _parserTool.Parse(typ, currentReadValue, out value);
            if (parseResult)
            {
                try
                {
                    propInfo.SetValue(currentClass, value, null);
                    setPropOk = true;
                }
                catch (Exception)
                {
                    var logger = this.AppContext.GetService<MeldaTra.Logging.Contracts.IBCLLogger>();
                    logger.Error(
                        base.ServiceContext,
                        "Error set device string value to property value!",
                        string.Format("Propertyinfo name:typ {0}:{1}", propInfo.Name, propInfo.PropertyType),
                        string.Format("Device string {0}", currentReadValue));
                    setPropOk = false;
                }
            }
            // Both flags are already computed here, so the non-short-circuit & gives the same
            // result as &&.
            return parseResult & setPropOk;
        }

        /// <summary>
        /// Sends PNAM? for every slot and returns the numbers whose name differs from the literal
        /// "ProgName". Example: 16 slots where only slots 2 and 5 answer with other names give [2,
        /// 5]. A failed read is reported and its slot is left out; a cancel returns null.
        /// </summary>
        private List<int> GetListOfProgramsWithChanges()
        {
            var result = new List<int>();

            for (var iPartyNr = 0; iPartyNr < _programMax; iPartyNr++)
            {
                //Abbruch abfangen
                if (this.CancelToken.IsCancellationRequested)
                    return null;

                var commandString = string.Format("PNAM? {0}", iPartyNr);
                //Communication
                var protocol = this.Protocol.SendCommand(commandString);

                //Value to Property setzen
                if (protocol)
                {
                    if (this.Protocol.Payload != "ProgName")
                    {
                        result.Add(iPartyNr);
                    }
                }
                else
                {
                    SetProgressError(this.Protocol.ErrorCode);
                }

                // One progress step per slot. These are the extra _programMax steps added to the
                // MainAndProgramsWithChanges maximum.
                ProgressIncrementNext();
            }

            return result;
        }

        /// <summary>
        /// Builds a map from slot number to the name the device reports. Slots whose read failed
        /// are missing from the map, and a cancel returns null.
        /// </summary>
        private SortedList<int, string> GetListOfProgramNames(int progMax)
        {
            var result = new SortedList<int, string>();

            for (var iPartyNr = 0; iPartyNr < progMax; iPartyNr++)
            {
                //Abbruch abfangen
                if (this.CancelToken.IsCancellationRequested)
                    return null;

                var commandString = string.Format("PNAM? {0}", iPartyNr);
                //Communication
                var protocol = this.Protocol.SendCommand(commandString);

                //Value to Property setzen
                if (protocol)
                {
                    result.Add(iPartyNr, this.Protocol.Payload);
                }
                else
                {
                    SetProgressError(this.Protocol.ErrorCode);
                }

                ProgressIncrementNext();
            }

            return result;
        }

        /// <summary>
        /// Reads the TEDS of one channel. It enables TEDS access with ABGL! 1, verifies the
        /// channel, detects the prototype from two header words, then reads each enabled TEDS
        /// property in Order. When run from ReadTedsParameterFromDevice its bool is dropped, so
        /// failures reach the caller only through SetProgressError and ErrorCounter.
        /// </summary>
        internal bool ReadTedsTaskFromDevice(int kanal, Para_9311_TEDS_Parameter parameter)
        {
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();

            string strSendCommand;
            
            // A failed ABGL! 1 stops the read before any TEDS command is sent.
            var isOk = this.Protocol.SendCommand("ABGL! 1");
            if (!isOk)
            {
                this.SetProgressError(this.Protocol.ErrorCode);
                return false;
            }
            //check teds is available
            isOk = this.CheckIsTedsAvaliable(this.Protocol, this._device, kanal, parameter);
            if (!isOk)
            {
                isOk = this.Protocol.SendCommand("ABGL! 0");  
                if (!isOk)
                {
                    this.SetProgressError(this.Protocol.ErrorCode);
                    return false;
                }
                return isOk;
            }

            var strbTedsRead1 = new StringBuilder(string.Format("TEDS? {0},{1},{2}", kanal, 1000, 2));
            var strbTedsRead2 = new StringBuilder(string.Format("TEDS? {0},{1},{2}", kanal, 1030, 2));

            // The two raw words at TEDS addresses 1000 and 1030 select the prototype (1-6). When
            // the first word is the F0E3F0E0 pattern, the second word is read from 1032 instead of
            // 1030. Any unknown combination falls back to prototype 1. A failed read counts as a
            // transfer error.
            isOk = this.Protocol.SendCommand(strbTedsRead1.ToString());
            if (!isOk)
            {
                this.SetProgressError(this.Protocol.ErrorCode);
            }
            // The payload is converted with DeviceMessageToRaw even when the read failed, so the
            // comparisons below then run on whatever payload the protocol still holds.
            strbTedsRead1 = new StringBuilder(parameter.DeviceMessageToRaw(Protocol.Payload));
            if (strbTedsRead1.ToString().Equals("F0E3F0E0"))
            {
                strbTedsRead2 = new StringBuilder(string.Format("TEDS? {0},{1},{2}", kanal, 1032, 2));
            }
            isOk = this.Protocol.SendCommand(strbTedsRead2.ToString());
            if (!isOk)
            {
                this.SetProgressError(this.Protocol.ErrorCode);
            }
            strbTedsRead2 = new StringBuilder(parameter.DeviceMessageToRaw(Protocol.Payload));
            // Example: a first word of F0E3F0E0 moves the second read to 1032; if that read gives
            // F0E2F0E0, prototype 6 is selected.
            if (strbTedsRead1.ToString().Equals("F0E1F0E0") && strbTedsRead2.ToString().Equals("F0E1F0E0"))
                parameter.TEDS_Selected_Prototype = 1;
            else if (strbTedsRead1.ToString().Equals("F0E1F0E0") && strbTedsRead2.ToString().Equals("F0E2F0E0"))
                parameter.TEDS_Selected_Prototype = 2;
            else if (strbTedsRead1.ToString().Equals("F0E2F0E0") && strbTedsRead2.ToString().Equals("F0E1F0E0"))
                parameter.TEDS_Selected_Prototype = 3;
            else if (strbTedsRead1.ToString().Equals("F0E2F0E0") && strbTedsRead2.ToString().Equals("F0E2F0E0"))
                parameter.TEDS_Selected_Prototype = 4;
            else if (strbTedsRead1.ToString().Equals("F0E3F0E0") && strbTedsRead2.ToString().Equals("F0E1F0E0"))
                parameter.TEDS_Selected_Prototype = 5;
            else if (strbTedsRead1.ToString().Equals("F0E3F0E0") && strbTedsRead2.ToString().Equals("F0E2F0E0"))
                parameter.TEDS_Selected_Prototype = 6;
            else parameter.TEDS_Selected_Prototype = 1; //set default value

            // One progress step covers the whole prototype detection.
            this.ProgressIncrementNext();
            // Only properties with enabled TEDS information are read, in ascending Order.
            var propsExtended = _reflectionTool.GetPropertysWithAttribut<ABCRPropertyAttributeBase>(parameter);
            var linq = from infEx in propsExtended
                       where ((infEx.AttributTedsDataInformation != null) &&
                              (infEx.AttributTedsDataInformation).Enabled)
                       orderby ((infEx.AttributTedsDataInformation).Order)
                       select infEx;
            var propsTeds = linq.ToList();

            foreach (var propEx in propsTeds)
            {
                var infoTed = propEx.AttributTedsDataInformation;
                var serialize = propEx.AttributSerialize;

                //check for cancel event
                if (this.CancelToken.IsCancellationRequested)
                {
                    return false;
                }

                var value = parameter.GetValue<string>(serialize.Key);
                // Address and length come from the property's TEDS attribute, in the same
                // kanal,address,length form as the test read.
                strSendCommand = string.Format("TEDS? {0},{1},{2}", kanal, propEx.AttributTedsDataInformation.TedsAddress, propEx.AttributTedsDataInformation.TedsLength);

                _strbSendBuilder.Clear();
                _strbSendBuilder.Append(strSendCommand);
                
                // The attribute's TedsResource is a resource key, looked up in the current
                // resource culture for the progress text.
                this.SetProcessText(string.Format(Resources.ReadingTedsParameterXY, Resources.ResourceManager.GetString(infoTed.TedsResource, Resources.Culture), serialize.Key));
                isOk = this.Protocol.SendCommand(_strbSendBuilder.ToString());
                // The converted payload is stored whether or not the send succeeded; a failure is
                // also recorded just below.
                parameter.SetValue(serialize.Key, parameter.DeviceMessageToRaw(Protocol.Payload));
                

                if (!isOk)
                {
                    this.SetProgressError(this.Protocol.ErrorCode);
                }

                this.ProgressIncrementNext();
            }

            // The task ends the progress itself only when no error was counted. Otherwise it sets
            // the error texts and returns false.
            if (ErrorCounter == 0)
                EndProgress();
            else
            {
                SetProgressError(Resources.DatatransferErrorsOccured,
                    Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
                return false;
            }

            return true;
        }

        #endregion

        #region WriteTask
        /// <summary>
        /// Writes the TEDS of one channel. It enables access, verifies the channel, writes the two
        /// header words for the selected prototype, then writes each TEDS property of that
        /// prototype, or of all prototypes when the attribute's prototype is negative, in Order.
        /// </summary>
        internal void WriteTedsTaskToDevice(int kanal, Para_9311_TEDS_Parameter parameter)
        {
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
            string strSendCommand;
            
            // Unlike the read task, a failed ABGL! 1 is recorded but does not stop the write.
            var isOk = this.Protocol.SendCommand("ABGL! 1");
            if (!isOk)
            {
                this.SetProgressError(this.Protocol.ErrorCode);
            }
            //check teds is available
            isOk = this.CheckIsTedsAvaliable(this.Protocol, this._device, kanal, parameter);
            // Without a TEDS the write ends here after switching access off; the caller then sees
            // the counted errors.
            if (!isOk)
            {
                isOk = this.Protocol.SendCommand("ABGL! 0");
                if (!isOk)
                {
                    this.SetProgressError(this.Protocol.ErrorCode);
                }
                return;
            }

            // Unlike the read task, the Enabled flag is not tested here; the choice rests only on
            // the prototype number.
            var propsExtended = _reflectionTool.GetPropertysWithAttribut<ABCRPropertyAttributeBase>(parameter);
            var linq = from infEx in propsExtended
                       where ((infEx.AttributTedsDataInformation != null) &&
                              (infEx.AttributTedsDataInformation.TedsPrototype == parameter.TEDS_Selected_Prototype ||
                               infEx.AttributTedsDataInformation.TedsPrototype < 0))
                       orderby ((infEx.AttributTedsDataInformation).Order)
                       select infEx;
            var propsTeds = linq.ToList();

            // Header words for the prototype, written to addresses 1000 and 1030, the same
            // addresses ReadTedsTaskFromDevice reads to detect it.
            var strbTedsWrite1 = new StringBuilder(string.Format("TEDS! {0},{1},{2},", kanal, 1000, 2));
            var strbTedsWrite2 = new StringBuilder(string.Format("TEDS! {0},{1},{2},", kanal, 1030, 2));

            #region FillTedsErray
            // Cases 5 and 6 move the second word to 1032, the address ReadTedsTaskFromDevice reads
            // after a first word of F0E3F0E0. This keeps a written prototype detectable on the
            // next read.
            switch (parameter.TEDS_Selected_Prototype)
            {
                case 1://Scheiber, Geber
                    strbTedsWrite1.Append(parameter.GetRawDataArray("F0E1F0E0"));
                    strbTedsWrite2.Append(parameter.GetRawDataArray("F0E1F0E0"));
                    break;
                case 2://Scheiber, Geber2
                    strbTedsWrite1.Append(parameter.GetRawDataArray("F0E1F0E0"));
                    strbTedsWrite2.Append(parameter.GetRawDataArray("F0E2F0E0"));
                    break;
                case 3://Scheiber2, Geber
                    strbTedsWrite1.Append(parameter.GetRawDataArray("F0E2F0E0"));
                    strbTedsWrite2.Append(parameter.GetRawDataArray("F0E1F0E0"));
                    break;
                case 4://Scheiber2, Geber2
                    strbTedsWrite1.Append(parameter.GetRawDataArray("F0E2F0E0"));
                    strbTedsWrite2.Append(parameter.GetRawDataArray("F0E2F0E0"));
                    break;
                case 5://Scheiber3, Geber
                    strbTedsWrite2 = new StringBuilder(string.Format("TEDS! {0},{1},{2},", kanal, 1032, 2));
                    strbTedsWrite1.Append(parameter.GetRawDataArray("F0E3F0E0"));
                    strbTedsWrite2.Append(parameter.GetRawDataArray("F0E1F0E0"));
                    break;
                case 6://Scheiber3, Geber2
                    strbTedsWrite2 = new StringBuilder(string.Format("TEDS! {0},{1},{2},", kanal, 1032, 2));
                    strbTedsWrite1.Append(parameter.GetRawDataArray("F0E3F0E0"));
                    strbTedsWrite2.Append(parameter.GetRawDataArray("F0E2F0E0"));
                    break;
            }
            #endregion
            
            // Both header writes are attempted even if the first fails; each failure is recorded
            // separately.
            isOk = this.Protocol.SendCommand(strbTedsWrite1.ToString());
            if (!isOk)
            {
                this.SetProgressError(this.Protocol.ErrorCode);
            }
            isOk = this.Protocol.SendCommand(strbTedsWrite2.ToString());
            if (!isOk)
            {
                this.SetProgressError(this.Protocol.ErrorCode);
            }

            // One progress step for the header, matching the single step the read task takes for
            // prototype detection.
            this.ProgressIncrementNext();

            foreach (var propEx in propsTeds)
            {
                var infoTed = propEx.AttributTedsDataInformation;
                var serialize = propEx.AttributSerialize;

                //check for cancel event
                if (this.CancelToken.IsCancellationRequested)
                {
                    // A cancel leaves the loop with break rather than return, so the final
                    // ErrorCounter check below still runs.
                    break;
                }
                
                // The stored string is turned into raw characters by GetRawDataArray and appended
                // after the trailing comma of the command.
                var value = parameter.GetValue<string>(serialize.Key);
                char[] sendData = parameter.GetRawDataArray(value.ToString());

                strSendCommand = string.Format("TEDS! {0},{1},{2},", kanal, propEx.AttributTedsDataInformation.TedsAddress, propEx.AttributTedsDataInformation.TedsLength);
                this._strbSendBuilder.Clear();
                this._strbSendBuilder.Append(strSendCommand);

                this.SetProcessText(string.Format(Resources.TransmittingTedsParameterXY, infoTed.TedsResource, serialize.Key));
               
                this._strbSendBuilder.Append(sendData);
               
                isOk = this.Protocol.SendCommand(this._strbSendBuilder.ToString());

                if (!isOk)
                {
                    this.SetProgressError(this.Protocol.ErrorCode);
                }

                this.ProgressIncrementNext();
            }

            // The task ends the progress only when no error was counted during the whole TEDS
            // write.
            if (ErrorCounter == 0)
                EndProgress();
            else
                SetProgressError(Resources.DatatransferErrorsOccured,
                    Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
        }

        /// <summary>
        /// Full parameter write. The order is MEFR! 0, all main properties, all active programs,
        /// MEFR! 1, PRNR! with the current program, and UPDA!. Only errors from the property loops
        /// count toward ErrorCounter; the results of these fixed commands are not checked.
        /// </summary>
        internal void WriteTaskToDevice()
        {
            //Bugfix für fehlende Kommandos bei Update von Parametern
            var resultCom = Protocol.SendCommand("MEFR! 0");
            
            // Do communication
            DoWriteMainParameterToDevice();
            // Programs follow the main parameter, and only active, non-null programs are written.
            DoWriteProgramParameterToDevice();
            resultCom = Protocol.SendCommand("MEFR! 1"); // Setzen für Updatecheak

            resultCom = Protocol.SendCommand(String.Format("PRNR! {0}", _parameter.PRNR)); // Pointer auf P. setzen für Updatecheak
            // UPDA! comes last, after the program pointer has been set with PRNR!.
            resultCom = Protocol.SendCommand("UPDA!");

            // Cleanup
            if (ErrorCounter == 0)
                EndProgress();
            else
                SetProgressError(Resources.DatatransferErrorsOccured,
                    Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
        }

        /// <summary>
        /// Writes only properties marked teach-in relevant and not read-only, in ascending Order,
        /// using _teachInModel and _teachInProgNo. Afterwards it switches the device to that
        /// program with PRNR! and postprocesses the program when one is set.
        /// </summary>
        private void DoWriteTeachInParameterToDevice()
        {
            // Here the reflection provider comes from the device's AppContext, so this path does
            // not depend on an earlier entry point having set it.
            _reflectionTool = _device.AppContext.GetService<IBCRReflectionProvider>();
            var ruleCheckDone = false;
            var ruleEngine = _reflectionTool.AppContext.GetService<MeldaTra.RulesEngine.Contracts.IBCRRulesEngine>();

            List<IBCRPropertyInfoEx> propsExtendedMainParaTeachin = _reflectionTool
                .GetCommunicationPropertysForWrite(_teachInModel, _device.VersionAsInt);
            var linqMainTeachin = (from p in propsExtendedMainParaTeachin
                                   where ((p.AttributCom.IsTeachInRelevant)
                                          && (!p.AttributCom.IsReadOnly))
                                   orderby p.AttributCom.Order ascending
                                   select p);
            List<IBCRPropertyInfoEx> propsMainTeachin =
                linqMainTeachin.ToList();

            // The maximum is one more than the filtered property count and replaces the 100 set by
            // TransferTeachIn.
            ProgressForm.SetNewMax(propsMainTeachin.Count + 1);
            if (!CancelTokenSource.IsCancellationRequested)
                ProgressForm.SetProcessText(
                    Resources.ProgressTransmittingTemporaryChannelSettingsText);
            foreach (var propEx in propsMainTeachin)
            {
                var attributCom = propEx.AttributCom;
                //Abbruch abfangen
                if (CancelToken.IsCancellationRequested)
                    return;
            
                //Check Rule
                if (!string.IsNullOrEmpty(attributCom.RuleWrite))
                {
                    // The write rule sees the teach-in model, which is either a program or the
                    // main parameter.
                    ruleCheckDone = ruleEngine.Evaluate(attributCom.RuleWrite, new object[] { _teachInModel, this.Protocol.InterfaceType });
                    if (!ruleCheckDone)
                    {
                        // Process View
                        ProgressIncrementNext();
                        continue;
                    }
                }

                var commandString = propEx.AttributCom.Command;

                _strbSendBuilder.Clear();
                // Formats the command with "!" and the teach-in program number. The separator then
                // follows the same rule as the main write: a space after templates ending in {0},
                // a comma otherwise.
                _strbSendBuilder.AppendFormat(commandString, "!", _teachInProgNo);
                _strbSendBuilder.Append(commandString.EndsWith("{0}") ? " " : ",");

                // The value is appended after the separator.
                AppendWriteValueFromProperty(_teachInModel, propEx, _strbSendBuilder);

                var sent = this.Protocol.SendCommand(_strbSendBuilder.ToString());
                if (!sent)
                {
                    this.SetProgressError(this.Protocol.ErrorCode);
                }

                // Process View
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }

            // switch device for program store 
            var progResult = this.Protocol.SendCommand(string.Format("PRNR! {0}", _teachInProgNo));

            // do postprocessiong
            if (_parameterProgram != null)
                PostprocessingProgramWrite(_parameterProgram);

        }

        /// <summary>
        /// Read counterpart of the teach-in write, with the same filter and order, but it checks
        /// RuleRead and fills _teachInModel from the answers. It still sends PRNR! and runs
        /// PostprocessingProgramWrite afterwards, so a program teach-in read also sends the
        /// HKST/HKGE commands when HRAW_1 is above 1.
        /// </summary>
        private void DoReadTeachInProgramParameterFromDevice()
        {
            _reflectionTool = _device.AppContext.GetService<IBCRReflectionProvider>();
            var ruleCheckDone = false;
            var ruleEngine = _reflectionTool.AppContext.GetService<MeldaTra.RulesEngine.Contracts.IBCRRulesEngine>();
            List<IBCRPropertyInfoEx> propsExtendedMainParaTeachin = _reflectionTool
                .GetCommunicationPropertysForRead(_teachInModel, _device.VersionAsInt);

            var linqMainTeachin = (from p in propsExtendedMainParaTeachin
                                   where ((p.AttributCom.IsTeachInRelevant)
                                          && (!p.AttributCom.IsReadOnly))
                                   orderby p.AttributCom.Order ascending
                                   select p);
            var propsMainTeachin =
                linqMainTeachin.ToList();

            ProgressForm.SetNewMax(propsMainTeachin.Count + 1);
            if (!CancelTokenSource.IsCancellationRequested)
                ProgressForm.SetProcessText(
                    Resources.ProgressTransmittingTemporaryChannelSettingsText);
            foreach (var propEx in propsMainTeachin)
            {
                var attributCom = propEx.AttributCom;
                //Abbruch abfangen
                if (CancelToken.IsCancellationRequested)
                    return;

                //Check Rule
                if (!string.IsNullOrEmpty(attributCom.RuleRead))
                {
                    ruleCheckDone = ruleEngine.Evaluate(attributCom.RuleRead, new object[] { _teachInModel, this.Protocol.InterfaceType });
                    if (!ruleCheckDone)
                    {
                        // Process View
                        ProgressIncrementNext();
                        continue;
                    }
                }

                // Queries address the teach-in program number, which is ProgNo for a program and
                // PRNR for the main parameter.
                var commandString = string.Format(propEx.AttributCom.Command, "?", _teachInProgNo);
                //Communication
                var sent = this.Protocol.SendCommand(commandString);
                //Value to Property setzen
                if (sent)
                {
                    var setPropOk = SetReadValueToProperty(_teachInModel, propEx, Protocol.Payload);
                    if (!setPropOk)
                    {
                        SetProgressError(EBCCCommunicationErrors.SystemInternalError);
                    }
                }
                else
                {
                    SetProgressError(this.Protocol.ErrorCode);
                }

                // Process View
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
            // switch device for program store 
            var progResult = this.Protocol.SendCommand(string.Format("PRNR! {0}", _teachInProgNo));

            // do postprocessiong
            if (_parameterProgram != null)
                PostprocessingProgramWrite(_parameterProgram);

        }

        /// <summary>
        /// Writes all write-capable main properties of the current firmware. The list comes from a
        /// fresh instance, as in CalculateMaxWriteProgress, while the values and rules come from
        /// _parameter.
        /// </summary>
        private void DoWriteMainParameterToDevice()
        {
            var ruleCheckDone = false;
            var ruleEngine = _reflectionTool.AppContext.GetService<MeldaTra.RulesEngine.Contracts.IBCRRulesEngine>();
            List<IBCRPropertyInfoEx> propsExtendedMain = 
                _reflectionTool.GetCommunicationPropertysForWrite(new D9311Parameter(), _device.VersionAsInt);

            if (!CancelTokenSource.IsCancellationRequested)
                SetProcessText(Resources.WritingMainParameter);
            foreach (var propEx in propsExtendedMain)
            {
                var attributCom = propEx.AttributCom;
                //Abbruch abfangen
                if (CancelToken.IsCancellationRequested)
                    return;

                //Check Rule
                if (!string.IsNullOrEmpty(attributCom.RuleWrite))
                {
                    // A false write rule skips the property but still advances the progress, so
                    // the step count stays equal to the precomputed maximum.
                    ruleCheckDone = ruleEngine.Evaluate(attributCom.RuleWrite, new object[] { _parameter, this.Protocol.InterfaceType });
                    if (!ruleCheckDone)
                    {
                        // Process View
                        ProgressIncrementNext();
                        continue;                        
                    }
                }

                var commandString = propEx.AttributCom.Command;

                this._strbSendBuilder.Clear();
                // {0} becomes "!" and {1} the current program PRNR. Templates without {1} simply
                // ignore that extra argument.
                this._strbSendBuilder.AppendFormat(commandString, "!", _parameter.PRNR);
                // Commands whose template ends in "{0}" take the value after a space. All other
                // commands (with the program number or a fixed index) take it after a comma.
                this._strbSendBuilder.Append(commandString.EndsWith("{0}") ? " " : ",");

                AppendWriteValueFromProperty(_parameter, propEx, this._strbSendBuilder);

                //Communication
                var sent = this.Protocol.SendCommand(this._strbSendBuilder.ToString());
                if (!sent)
                {
                    // Failures of commands beginning with MENU are not recorded as errors; every
                    // other failed send is.
                    if (!this._strbSendBuilder.ToString().StartsWith("MENU"))
                        this.SetProgressError(this.Protocol.ErrorCode);
                }

                // Process View
                ProgressIncrementNext();
                _currentCommunicationCounter++;
            }
        }

        /// <summary>
        /// Writes each active program with its own ProgNo. Non-byte-list properties go out as text
        /// commands; byte-list properties go through SendData with the formatted header. After each
        /// program, PostprocessingProgramWrite sends the HKGE follow-up where needed.
        /// </summary>
        private void DoWriteProgramParameterToDevice()
        {
            var ruleCheckDone = false;
            var ruleEngine = _reflectionTool.AppContext.GetService<MeldaTra.RulesEngine.Contracts.IBCRRulesEngine>();
            var propsExtendedProgram = _reflectionTool.GetCommunicationPropertysForWrite(
                new D9311ParameterProgram(), _device.VersionAsInt);
            foreach (var prog in _parameter.Programs)
            {
                if (prog == null || !prog.IsActive)
                {
                    continue;
                }
                prog.Device = _device;// Needed to evaluate device features by setter of program
                if (!CancelTokenSource.IsCancellationRequested)
                    SetProcessText(string.Format(Resources.WritingProgramParameterX, prog.ProgNo));
                foreach (var propEx in propsExtendedProgram)
                {
                    var attributCom = propEx.AttributCom;
                    //Abbruch abfangen
                    if (CancelToken.IsCancellationRequested)
                        return;

                    //Check Rule
                    if (!string.IsNullOrEmpty(attributCom.RuleWrite))
                    {
                        // The write rule is evaluated per program, so the same property can be
                        // sent for one program and skipped for another.
                        ruleCheckDone = ruleEngine.Evaluate(attributCom.RuleWrite, new object[] { prog, this.Protocol.InterfaceType });
                        if (!ruleCheckDone)
                        {
                            // Process View
                            ProgressIncrementNext();
                            continue;
                        }
                    }

                    var commandString = propEx.AttributCom.Command;

                    this._strbSendBuilder.Clear();
                    this._strbSendBuilder.AppendFormat(commandString, "!", prog.ProgNo);
                    // Program commands always take a comma before the value, unlike the main write
                    // with its space-or-comma rule.
                    this._strbSendBuilder.Append(",");

                    if (!propEx.AttributCom.IsSendAsByteList)
                    {
                        this.AppendWriteValueFromProperty(prog, propEx, this._strbSendBuilder);

                        //Communication
                        var sent = this.Protocol.SendCommand(this._strbSendBuilder.ToString());
                        if (!sent)
                        {
                            this.SetProgressError(this.Protocol.ErrorCode);
                        }
                    }
                    else
                    {
                        // For byte-list properties, CommandData must return a List<List<byte>>; it
                        // is handed to SendData together with the command header built above.
                        var value = this.GetWriteDataFromProperty(prog, propEx);

                        var sent = this.Protocol.SendData(this._strbSendBuilder.ToString(), value);

                        if (!sent)
                        {
                            this.SetProgressError(this.Protocol.ErrorCode);
                        }
                    }

                    // Process View
                    ProgressIncrementNext();
                    _currentCommunicationCounter++;
                }

                // The postprocessing result is not used here; its failures are already recorded
                // through SetProgressError.
                PostprocessingProgramWrite(prog);
            }
        }

        /// <summary>
        /// Postprocessing after a program is written or taught in. Where HRAW of the envelope is
        /// above 1, HKGE is sent. If HKST is not already set, it is switched on just for that
        /// command and switched off again afterwards. Returns false if any of these commands failed.
        /// </summary>
        private bool PostprocessingProgramWrite(D9311ParameterProgram program)
        {
            // isCleanWrite becomes true on any failed command. Example: with HRAW_1 = 2 and HKST_1
            // not set, the commands are HKST! n,1,1, then HKGE! n,1, then HKST! n,1,0. With HKST_1
            // already set, only HKGE! n,1 is sent.
            var isCleanWrite = false;
            var isProtocol = false;
            // PostprocessingProgramWrite change HRAW then after ⊥ change also HAFI
            if (program.HRAW_1 > 1)
            {
                // Pointer HKGE auf H.  Schreiben
                if (program.HKST_1 != true)
                {
                    isProtocol = this.Protocol.SendCommand(string.Format("HKST! {0},1,1", program.ProgNo));
                    if (!isProtocol)
                    {
                        isCleanWrite = true;
                        this.SetProgressError(this.Protocol.ErrorCode);
                    }
                }
                // HKGE HKST auf kanal 1 mit korrekte programma aucgehan                
                isProtocol = this.Protocol.SendCommand(string.Format("HKGE! {0},1", program.ProgNo));
                if (!isProtocol)
                {
                    isCleanWrite = true;
                    this.SetProgressError(this.Protocol.ErrorCode);
                }
                // Pointer wieder auf normalwert setzen 
                if (program.HKST_1 != true)
                {
                    isProtocol = this.Protocol.SendCommand(string.Format("HKST! {0},1,0", program.ProgNo));
                    if (!isProtocol)
                    {
                        isCleanWrite = true;
                        this.SetProgressError(this.Protocol.ErrorCode);
                    }
                }
                // One progress step for the whole block, taken only when HRAW_1 is above 1.
                ProgressIncrementNext();
            }
            return !isCleanWrite;
        }

        /// <summary>
        /// Reads the property value through reflection and appends it in the device text format
        /// that CommandData produces for the property's type.
        /// </summary>
        private void AppendWriteValueFromProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, StringBuilder sendBuilder)
        {
            sendBuilder.Append(_parserTool.CommandData(propEx.PropertyTyp, propEx.PropertyInfo.GetValue(currentClass, null)));
        }

        private List<List<byte>> GetWriteDataFromProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx)
        {
            // The cast throws InvalidCastException if CommandData returns anything other than a
            // List<List<byte>>; only properties flagged IsSendAsByteList reach this method.
            var val = _parserTool.CommandData(propEx.PropertyTyp, propEx.PropertyInfo.GetValue(currentClass, null));
            return (List<List<byte>>)val;
        }

        #endregion
    }
}
