/*
 * Runs device functions for the measurement task selected in a group configuration, from parameter
 * editing and uploads to laboratory views and backups. Setting ContextTask resolves the device
 * plug-in through the device manager, so InitializeInternal must run first, and
 * GroupeConfigController must be set before any function that changes the task mode. Most
 * functions pass a state gate first: it lets idle tasks through, and for a running task it either
 * refuses or asks to switch the task to configuration mode, reporting whether it switched. When it
 * did switch, the function afterwards asks the user whether to put the task back into run mode.
 */
using System;
using System.Windows.Forms;

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using GALSAZA.DigiControl.Resources.Properties;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Measurement.Contracts;
using GALSAZA.DigiControl.Measurement.Groupes;
using MeldaTra.Communication.Enums;

namespace GALSAZA.DigiControl.Measurement.Forms.Config
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    public class TaskDeviceFunctionsController : CBCFServiceBase
    {
        private CBCPMeasTaskPersistence _contextTask;

        protected IBCDDeviceManager DeviceManager;

        /// <summary>
        /// Plug-in for the context device's type, resolved in the ContextTask setter and used by
        /// most device functions below.
        /// </summary>
        protected IBCDDevicePlugIn ContextDevicePlugin { get; set; }

        public CBCPMeasTaskPersistence ContextTask
        {
            get
            {
                return _contextTask;
            }
            set
            {
                _contextTask = value;
                // The value must not be null, since its Device is read at once. The plug-in is
                // looked up again by the device's type name each time the task is set.
                ContextDevicePlugin = DeviceManager.GetDevice(_contextTask.Device.DeviceTypeName);
            }
        }

        internal ICBCMeasGroupeConfigController GroupeConfigController { get; set; }

        protected override void InitializeInternal()
        {
            DeviceManager = AppContext.GetService<IBCDDeviceManager>();
        }

        /// <summary>
        /// Signature that the plug-in's form methods are bound to. ProcessExceDeviceFunktion does
        /// not use the bool they return.
        /// </summary>
        delegate bool ExceDeviceFunktion(IBCDDevice device);

        /// <summary>
        /// Shorthand for the gate with empty extra text, so tasks in the idle states pass without
        /// any question.
        /// </summary>
        private bool CheckAndSetForCorrectStateToExecute(CBCPMeasTaskPersistence ctxTask, out bool isStateChanged)
        {
            return CheckAndSetForCorrectStateToExecute(ctxTask, "", out isStateChanged);
        }

        /// <summary>
        /// Decides whether a device function may run for ctxTask. A task without TaskBase, or any
        /// task under a special group controller, passes at once. For a task in Init,
        /// StoppedByException, Loop or Scheduled state, a non-empty extendedText is shown as a
        /// yes/no question whose answer becomes the result; with empty text the task passes. For
        /// any other state, devices not on a KapselModem connection are refused with a warning.
        /// KapselModem devices get a question and, on yes, are switched to configuration mode.
        /// isStateChanged is true only when that switch succeeds.
        /// </summary>
        private bool CheckAndSetForCorrectStateToExecute(CBCPMeasTaskPersistence ctxTask, string extendedText, out bool isStateChanged)
        {
            isStateChanged = false;
            if (ctxTask.TaskBase == null)
                return true;
            else if (GroupeConfigController is CBCMMeasurementGroupeSpecialConfigController)
            {
                return true;
            }
            else
            {
                IBCMMeasurementDeviceTask task = ctxTask.TaskBase;
                if (task.State == EBCMMeasurementDeviceState.Init 
                    || task.State == EBCMMeasurementDeviceState.StoppedByException 
                    || task.State == EBCMMeasurementDeviceState.Loop || task.State == EBCMMeasurementDeviceState.Scheduled)
                {
                    // For these states with text, the answer alone decides the result. The
                    // combined question built below is only shown for tasks in the other states.
                    if(extendedText != "")
                    {
                        if (MessageBox.Show(extendedText, "",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                            return true;
                        else
                            return false;
                    }
                }

                // Example: with extendedText "A", the question starts with "A" and two line
                // breaks, followed by the resource text formatted with the device as {0} and a
                // double line break as {1}.
                string question = "";
                if(extendedText != "")
                    question += string.Format("{0}{1}", extendedText, "\n\n");
                question += string.Format(Resources.QuestionBreakMeasurementModeForStation, ctxTask.Device, "\n\n");

                if (task.State == EBCMMeasurementDeviceState.Init 
                    || task.State == EBCMMeasurementDeviceState.StoppedByException 
                    || task.State == EBCMMeasurementDeviceState.Loop || task.State == EBCMMeasurementDeviceState.Scheduled)
                    return true;
                else
                {
                    // Only KapselModem devices can be switched here; every other connection type
                    // gets a warning and is refused without being asked.
                    if (task.Device.CommunicationSettings.ComTyp != EBCCCommunicationInterfaceTypes.KapselModem)
                    {
                        MessageBox.Show(Resources.QuitMeasmodeAndRetryMessage, Resources.QuitMeasmodeAndRetryTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    else if (MessageBox.Show(question, Resources.TitleBreakMeasurementMode, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // isStateChanged mirrors the switch result, so callers only offer a
                        // restart when the task really moved to configuration mode.
                        bool isExit = GroupeConfigController.GroupeTask.SetTaskToConfigMode(task);
                        isStateChanged = isExit;
                        return isExit;
                    }
                    else
                    {
                        return false;
                    }


                }
            }
        }

        /// <summary>
        /// Asks whether to put the task back into run mode and switches it only on yes. Callers in
        /// this class do not use the returned result.
        /// </summary>
        private bool RestartDeviceTask(CBCPMeasTaskPersistence ctxTask)
        {
            if (MessageBox.Show(string.Format(Resources.QuestionReactivateMeasurementMode, ctxTask.Device), Resources.TitleReactivateMeasurementMode, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                bool isRestarted = GroupeConfigController.GroupeTask.SetTaskToRunMode(ctxTask.TaskBase);
                return isRestarted;
            }
            else
                return false;
        }

        /// <summary>
        /// Common path for the plug-in forms: pass the gate, run the bound function with the
        /// device, then offer the restart if the gate switched the task. A refusal or a no at the
        /// gate skips both the function and the restart.
        /// </summary>
        private void ProcessExceDeviceFunktion(ExceDeviceFunktion execDevFunction, IBCDDevice device)
        {
            bool isStateChanged = false;
            bool exce = CheckAndSetForCorrectStateToExecute(ContextTask, out isStateChanged);
            if (!exce)
                return;

            execDevFunction(device);

            if (isStateChanged)
                RestartDeviceTask(ContextTask);
        }

        /// <summary>
        /// Stop and start go straight to the group task, with no gate and no confirmation.
        /// </summary>
        public void MeasTaskStop()
        {
            GroupeConfigController.GroupeTask.SetTaskToStopMode(ContextTask.TaskBase);
        }

        public void MeasTaskStart()
        {
            GroupeConfigController.GroupeTask.SetTaskToRunMode(ContextTask.TaskBase);
        }

        public void ShowEditParameterFormContextDevice()
        {
            bool isStateChanged = false;
            IBCPDeviceParameters devParam = null;

            bool exce = CheckAndSetForCorrectStateToExecute(ContextTask, out isStateChanged);
            if (!exce)
                return;

            // The edit form opens only when the read returns parameters. The restart is still
            // offered when the read yields null.
            devParam = ContextDevicePlugin.ReadParameterFromDevice(ContextTask.Device, false);
            if (devParam != null)
                ContextDevicePlugin.ShowEditParameterForm(devParam, ContextTask.Device);

            if (isStateChanged)
                RestartDeviceTask(ContextTask);

        }

        public void ShowPropertyFormContextDevice()
        {
            ProcessExceDeviceFunktion(ContextDevicePlugin.ShowDevicePropertyForm, ContextTask.Device);
        }

        public void ShowSpsIoFormContextDevice()
        {
            ProcessExceDeviceFunktion(ContextDevicePlugin.ShowDeviceSpsIoForm, ContextTask.Device);
        }

        public void ShowSpecailSyncTimeFormContextDevice()
        {
            ProcessExceDeviceFunktion(ContextDevicePlugin.ShowClockSyncForm, ContextTask.Device);
        }

        public void ShowErrorLogFormContextDevice()
        {
            ProcessExceDeviceFunktion(ContextDevicePlugin.ShowDeviceErrorLogForm, ContextTask.Device);
        }

        public void ShowEditCopySensordataFormContextDevice()
        {
            ProcessExceDeviceFunktion(ContextDevicePlugin.ShowCopySensordataForm, ContextTask.Device);
        }

        public void ShowEditDefaultInitializingFormContextDevice()
        {
            ProcessExceDeviceFunktion(ContextDevicePlugin.ShowDefaultInitializingForm, ContextTask.Device);
        }

        public void ShowEditCopyProgramsFormContextDevice()
        {
            ProcessExceDeviceFunktion(ContextDevicePlugin.ShowProgramCopyForm, ContextTask.Device);
        }

        public void ShowEditStatisticResetFormContextDevice()
        {
            ProcessExceDeviceFunktion(ContextDevicePlugin.ShowStatisticResetForm, ContextTask.Device);
        }

        public void ShowEditShiftCounterResetFormContextDevice()
        {
            ProcessExceDeviceFunktion(ContextDevicePlugin.ShowShiftCounterResetForm, ContextTask.Device);
        }

        public void ShowEditToolCounterFormContextDevice()
        {
            ProcessExceDeviceFunktion(ContextDevicePlugin.ShowToolCounterForm, ContextTask.Device);
        }

        /// <summary>
        /// Opens the same laboratory form as ShowMeasDataLoggerFormContextDevice; the two differ
        /// only in the boolean passed to ShowAsDeviceLaborMode. ShowDialog blocks, so the restart
        /// question comes only after the form is closed.
        /// </summary>
        public void ShowLaboratoryModeContextDevice()
        {
            bool isStateChanged = false;
            bool exce = CheckAndSetForCorrectStateToExecute(ContextTask, out isStateChanged);
            if (!exce)
                return;

            MeasLaborForm devicelaborform = new MeasLaborForm();
            devicelaborform.ShowAsDeviceLaborMode(ContextTask.Device, false, AppContext.ApplicationSettings.DirectoryLaboratory);
            devicelaborform.ShowDialog();

            if (isStateChanged)
                RestartDeviceTask(ContextTask);

        }

        public void ShowMeasDataLoggerFormContextDevice()
        {
            bool isStateChanged = false;
            bool exce = CheckAndSetForCorrectStateToExecute(ContextTask, out isStateChanged);
            if (!exce)
                return;

            MeasLaborForm devicelaborform = new MeasLaborForm();
            devicelaborform.ShowAsDeviceLaborMode(ContextTask.Device, true, AppContext.ApplicationSettings.DirectoryLaboratory);
            devicelaborform.ShowDialog();

            if (isStateChanged)
                RestartDeviceTask(ContextTask);

        }

        public void DeleteContextDevice()
        {
            // Without the RightChangeDevicelist right, the user only sees a message naming that
            // right.
            if (!AppContext.RightsDict.GetValue("RightChangeDevicelist"))
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightChangeDevicelist", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                DialogResult res = MessageBox.Show(
                    string.Format(Resources.RemoveDeviceQuestion, ContextTask.Device.StationName, ContextTask.Device.Serial),
                    Resources.RemoveDeviceTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                    MessageBox.Show("TODO!");

            }
        }

        /// <summary>
        /// Runs the gate, then the upload, then the restart offer. The restart is offered even when
        /// the upload stops early because of missing rights or a no answer, since those only return
        /// from UploadParameterFileToContextDevice.
        /// </summary>
        public void ShowUploadParameterContextDevice()
        {
            bool isStateChanged = false;

            bool exce = CheckAndSetForCorrectStateToExecute(ContextTask, out isStateChanged);
            if (!exce)
                return;

            //Setup Upload Parameter
            UploadParameterFileToContextDevice();

            if (isStateChanged)
                RestartDeviceTask(ContextTask);
        }

        /// <summary>
        /// Has no state gate of its own, so a direct call writes to the device whatever the task
        /// state. It requires the RightSendParameter right and then loads a parameter object from a
        /// file. A null result ends the call without any message.
        /// </summary>
        public void UploadParameterFileToContextDevice()
        {

            if (!AppContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                IBCPDeviceParameters devParam = ContextDevicePlugin.LoadDeviceParameterObjectFromFile();

                if (devParam != null)
                {
                    // The checks run in order and only the first match asks. A source other than
                    // Device or File gets the errors warning. Otherwise, a CRC state other than Ok
                    // gets the manipulation warning. Otherwise, the plain confirmation appears
                    // only when the user setting asks for it. Any answer other than yes aborts
                    // before writing.
                    if (devParam.Info_Source != EBCPParameterSource.Device && devParam.Info_Source != EBCPParameterSource.File)
                    {
                        DialogResult res = MessageBox.Show(Resources.DeviceParameterWithErrorsMessage, Resources.DeviceParameterWithErrors, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (res != DialogResult.Yes)
                            return;
                    }
                    else if (devParam.Info_CRC != EBCPCRCState.Ok)
                    {
                        DialogResult res = MessageBox.Show(Resources.DeviceParameterManipulatedMessage, Resources.DeviceParameterManipulated, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (res != DialogResult.Yes)
                            return;
                    }
                    else
                    {
                        //normal upload
                        if (AppContext.UserSettings.MessageUploadDownload)
                        {
                            DialogResult res = MessageBox.Show(Resources.DeviceParameterTransmitToDeviceMessage,
                                Resources.MAIN_FileParameterUpload, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (res != DialogResult.Yes)
                                return;
                        }
                    }

                    //exec
                    ContextDevicePlugin.WriteParameterToDevice(ContextTask.Device, devParam, false);
                }
            }
        }

        /// <summary>
        /// The gate receives the download text. For idle tasks that text becomes the only question;
        /// for other states on a KapselModem connection, it heads the question about breaking
        /// measurement mode.
        /// </summary>
        public void BackupContextDeviceToParameterFile()
        {
            bool isStateChanged = false;

            String extText = Resources.DeviceParameterDownloadMessage;

            // Example: with any program-handling setting other than MainAndAllProgramsWithChanged,
            // the text gains a second paragraph about unnamed programs.
            if (AppContext.ApplicationSettings.DeviceParamBackupProgsHandling != EBCDDeviceParameterProgramsHandling.MainAndAllProgramsWithChanged)
                extText = extText + "\n\n" + Resources.DeviceParameterDownloadUnnamedProgramsMessage;

            bool exce = CheckAndSetForCorrectStateToExecute(ContextTask, extText, out isStateChanged);
            if (!exce)
                return;

            // _contextTask is the same field that ContextTask returns.
            IBCPDeviceParameters deviceParam = ContextDevicePlugin.ReadParameterFromDevice(_contextTask.Device, true);
            ContextDevicePlugin.SaveDeviceParameterObjectToFile(deviceParam);

            if (isStateChanged)
                RestartDeviceTask(ContextTask);
        }


    }
}
