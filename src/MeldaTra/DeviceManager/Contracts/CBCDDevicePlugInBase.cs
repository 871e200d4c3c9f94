/*
 * Serves as the abstract base for device plug-ins, and derives from the service base class. It
 * implements only the name, parameter-identification and communication-option properties itself,
 * reading them from protected fields that a derived class fills. Every device operation is left
 * abstract. During initialization it fetches the shared resource provider, subscribes to its
 * language-change event, and raises the handler once by hand with the current culture. That way a
 * subclass builds its localized text right away, not on the first change. Dispose removes the
 * subscription again, so one plug-in instance pairs InitializeInternal with Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Factory.Services;

using MeldaTra.Persistence.Contracts;
using MeldaTra.Parameters.Contracts;

using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Settings;
using MeldaTra.Communication.Enums;

using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.DeviceManager.Implementations.ComOptions;

using MeldaTra.Resources.Contracts;

using MeldaTra.Measurement.Contracts;
using MeldaTra.Reporting.Objects;
using MeldaTra.Graph;

namespace MeldaTra.DeviceManager.Contracts
{
    public abstract class CBCDDevicePlugInBase
        : CBCFServiceBase, IBCDDevicePlugIn
    {
        /// <summary>
        /// Public field behind DeviceComOptions, which hands it out typed as the interface. The
        /// base class never assigns it, so the property returns null until a derived class sets it.
        /// </summary>
        public CBCDDeviceComOptionsBase CommunicationOptions;
        protected int FirmeWareSupportMax;
        protected int FirmeWareSupportMin;
        /// <summary>
        /// Returned unchanged by DeviceParameterIdentification; null until a subclass assigns it.
        /// </summary>
        protected string ParameterIdentification;
        /// <summary>
        /// Returned unchanged by DeviceName; null until a subclass assigns it.
        /// </summary>
        protected string TypName;
        /// <summary>
        /// Null before InitializeInternal and again after Dispose. Dispose tests it for that
        /// reason.
        /// </summary>
        protected IBCRResourcesProvider ResMan;

        /// <summary>
        /// Runs once directly from InitializeInternal, with this plug-in as sender and the
        /// provider's current culture. After that it runs on every LanguageChanged event.
        /// Implementations must therefore work before any real change happens, and they may rely on
        /// ResMan already being set.
        /// </summary>
        protected abstract void ResMan_LanguageChanged(object sender, BCRResManLanguageChangedEventsArg e);

        protected override void InitializeInternal()
        {
            // The base initialization runs first. The next line reads AppContext to look up the
            // provider.
            base.InitializeInternal();

            ResMan = this.AppContext.GetService<IBCRResourcesProvider>();
            // Subscribing before the manual call means a language switch raised after the lookup
            // still reaches the handler.
            ResMan.LanguageChanged += this.ResMan_LanguageChanged;
            // Without this call, culture-dependent text in the subclass would stay unset until the
            // user first changes the language.
            this.ResMan_LanguageChanged(this, new BCRResManLanguageChangedEventsArg(ResMan.Culture));
        }

        protected override void Dispose(bool disposing)
        {
            // Dispose can run when InitializeInternal never did, or can run twice. Skipping the
            // unsubscribe then avoids a NullReferenceException on ResMan.
            if (this.ResMan != null)
            {
                this.ResMan.LanguageChanged -= this.ResMan_LanguageChanged;
                // The provider comes from the service lookup and is shared, so the plug-in only
                // drops its reference and leaves the instance to its owner.
                this.ResMan = null;
            }

            // The base class disposes only after the event handler is detached, so a language
            // change can no longer reach a half-disposed plug-in.
            base.Dispose(disposing);
        }

        #region IBCDDevicePlugIn Members

        // Eigenschaften
        public virtual IBCDDeviceComOptions DeviceComOptions { get { return this.CommunicationOptions; } }
        public virtual string DeviceName { get { return TypName; } }
        public virtual string DeviceParameterIdentification { get { return ParameterIdentification; } }
        /// <summary>
        /// The setter is protected, so only derived classes can record an error here. This base
        /// class never sets it.
        /// </summary>
        public Exception LastException { get; protected set; }
        /// <summary>
        /// The setter is protected, so derived classes decide what it holds; it stays null if none
        /// of them sets it.
        /// </summary>
        public virtual ICBCUFileExtensionDictionary FileExtensionDictionary { get; protected set; }
        
        // Operationen
        abstract public bool CheckDeviceIsSupported(CBCDDeviceBase device, bool showMessage);
        public abstract bool CheckDeviceIsResistomat(CBCDDeviceBase device);
        public abstract bool CheckDeviceIsBatterytest(CBCDDeviceBase device);
        public abstract IBCCCommunicationProtocol GetCommunicationProtocol(CBCCSettingsBase comSettings, CBCDDeviceBase device);
        public abstract IBCDDevice IdentDevice(CBCCSettingsBase comSettings);
        public abstract bool ZugriffDigiControlErlaubt(IBCDDevice device);
        public abstract bool StopResistanceMeasurement(IBCDDevice device, IBCCCommunicationProtocol protocol);
        public abstract EBCDMeasurementTypes CheckDauermessungAktiv(IBCDDevice device, ref long lastCounter);
        public abstract bool DeleteResistomatDatalogger(IBCDDevice device);
        public abstract bool GetResistanceLimitsOhm(IBCDDevice device, Int32 program, ref Int32 iLimits, ref float fLimitMin2, ref float fLimitMin1, ref float fLimitMax1, ref float fLimitMax2);
        public abstract bool GetCurrentMeasurementProgram(IBCDDevice device, ref int program);
        public abstract bool ResistomatPerformEndLoad(IBCDDevice device);
        public abstract bool CheckIsCoolingCurveOn(IBCDDevice device, int program);
        public abstract bool StartAndWaitForNewMeasurement(IBCDDevice device, int timeout, bool showMessage);
        public abstract bool CheckDeviceErrorStateOk(IBCDDevice device, bool showMessage);
        public abstract bool SetToProgramNo(CBCCSettingsBase comSettings, CBCDDeviceBase device, int program);
        public abstract bool SetRedy(CBCDDeviceBase device);
        public abstract bool SetRedy(CBCDDeviceBase device, bool UsbErrorOccured);
        public abstract bool WriteReadCommand(CBCDDeviceBase device, string send, out string receive);
        public abstract bool IsUsbError(CBCDDeviceBase device);

        // Firmewareaktualisierung
        public abstract bool FlashNetFXFile(IBCDDevice device);
        public abstract bool FlashDeviceFirmware(IBCDDevice device);

        // Abgleich/Justage
        public abstract bool ExecuteJustage(IBCDDevice device);

        // Parameteroperationen
        public abstract IBCDDevice GetDeviceObject(string firmewareVersion);
        public abstract IBCPDeviceParameters GetDeviceParameterObject();
        public abstract bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter, string fileNameWithPath);
        public abstract bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter);
        public abstract IBCPDeviceParameters InitializeDeviceParameterObjectFromPersistence(string fileNameWithPath);
        public abstract void FinalizeDeviceParameterObjectFromPersistence(IBCPDeviceParameters parameter);
        public abstract bool FinalizeDeviceObjectFromParameterObject(IBCDDevice device, IBCPDeviceParameters parameter);
        public abstract IBCPDeviceParameters LoadDeviceParameterObjectFromFile();
        public abstract IBCPDeviceParameters LoadDeviceParameterObjectFromFile(string fileNameWithPath);
        public abstract IBCPDeviceParameters ReadParameterFromDevice(IBCDDevice device, bool backup);
        public abstract bool WriteParameterToDevice(IBCDDevice device, IBCPDeviceParameters parameter, bool isFromSps);

        public abstract bool VerifyDeviceParameterSettingsAreCompatible(IBCDDevice device, IBCPDeviceParameters parameter);

        public abstract bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename);
        public abstract bool CreateNewDeviceParameter(ref IBCPDeviceParameters deviceParameters, ref IBCDDevice device);
        public abstract bool ShowEditParameterForm(IBCPDeviceParameters parameter, IBCDDevice device);

        public abstract bool ShowDevicePropertyForm(IBCDDevice device);
        public abstract bool ShowDeviceSpsIoForm(IBCDDevice device);
        public abstract bool ShowDeviceVerstaerkertestForm(IBCDDevice device);
        public abstract bool DefaultInitialisierung(IBCDDevice device);
        public abstract bool GrundabgleichLaden(IBCDDevice device);
        public abstract bool ShowDeviceErrorLogForm(IBCDDevice device);
        public abstract bool ShowClockSyncForm(IBCDDevice device);
        public abstract bool ShowStatisticResetForm(IBCDDevice device);
        public abstract bool ShowDefaultInitializingForm(IBCDDevice device);
        public abstract bool ShowProgramCopyForm(IBCDDevice device);
        public abstract bool ShowCopySensordataForm(IBCDDevice device);
        public abstract bool ShowShiftCounterResetForm(IBCDDevice device);
        public abstract bool ShowToolCounterForm(IBCDDevice device);
        public abstract IBCPMeasParameters CreateNewResistanceMeasParameters(ref IBCDDevice device);

        // Anfordern des BCMMeasurementDeviceTask Objektes der jeweiligen Devices
        public abstract IBCMMeasurementDeviceTask GetMeasurementDeviceTask(IBCDDevice device, bool ySeparately);
        public abstract IBCMMeasurementDeviceTriggerTask GetMeasurementDeviceTriggerTask(IBCDDevice device);
        public abstract IBCGGraphController GetGraphController(IBCDDevice device);
        // Anfordern eines Messdatenexplorers
        public abstract IBCMMeasurementExploreDataControl GetMeasDataExplorationControl(IBCDDevice device);
        // Laden von Messdateien
        public abstract IBCPMeasParameters LoadMeasFile(string fileNameWithPath);
        public abstract List<IBCPMeasParameters> LoadMeasFiles(string initDir);
        public abstract bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description);
        public abstract bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat);
        // Transferieren von Messdaten in eine Datenbank
        public abstract bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol);
        // Exportieren von Messdaten in einem Report-Objekt
        public abstract CBCRReportObject GetReportObjectForPrint(IBCPMeasParameters protocolToReport);
        public abstract CBCRReportObject GetReportObjectForPrintCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol);
        // Anfordern des Labormodes von DIGI1000D
        public abstract IBCMMeasurementLaboratoryController GetLaboratoryController(IBCDDevice device);

        // Infodatei auslesen
        public abstract IBCPProtocolFileContentData ReadProtocolFileContentData(string filename);
        #endregion
    }
}
