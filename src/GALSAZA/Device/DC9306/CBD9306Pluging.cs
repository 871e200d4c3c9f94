/*
 * Connects the 9306 to the device manager as a device whose data is only read from files. It
 * registers the file types, loads measurement files and protocol contents, and passes exports,
 * reports, the graph controller and the exploration control on to objects taken from AppContext.
 * InitializeInternal sets the type name, the parameter identifier and the two file filters by
 * which the program recognises 9306 files. Methods that would talk to a device either report
 * success without doing anything, return false or null, or show a not-available message, so no
 * communication protocol or measurement task is ever handed out. The export and report objects
 * taken from AppContext are disposed by a using block as soon as their single call returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Graph;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Implementations;
using MeldaTra.Reporting.Objects;
using GALSAZA.Device.DC9306.Device;
using GALSAZA.Device.DC9306.Graphen;
using GALSAZA.Device.DC9306.Meas;
using GALSAZA.Device.DC9306.Meas.Excel;
using GALSAZA.Device.DC9306.Meas.Parameter;
using GALSAZA.Device.DC9306.Meas.Reporting;
using GALSAZA.Device.DC9306.Properties;
using GALSAZA.Device.DC9306.UI.Forms.Controls.Measure;

namespace GALSAZA.Device.DC9306
{
    /// <summary>
    /// DigiControl for 9306. 
    /// Implementation of interface IBCDDevicePlugIn.
    /// Diese Klasse enthält die Methoden für den Zugriff auf 
    /// das 9306-Gerät.
    /// Die Methoden werden für den DeviceManager benötigt.
    /// </summary>
    /// <Projekt>
    /// GALSAZA.Device.DC9306
    /// </Projekt>
    public class CBD9306Pluging : CBCDDevicePlugInBase
    {
        #region Constructors / Destructor
        /// <summary>
        /// Destructor
        /// </summary>
        ~CBD9306Pluging()
        {
            //Durch Aufruf des Destructors wird immer die disposing-Methode aufgerufen.
            this.Dispose(true);
        }
        #endregion Constructors / Destructor

        #region IDisposable Members
        /// <summary>
        /// Wird vom Destructor und vom Dispose des Interfaces IDisposable automatisch aufgerufen.
        /// </summary>
        /// <param name="disposing">
        /// Wenn true wird gerade Dispose aufgerufen, 
        /// wenn false ist der Destructor gerade aufgerufen worden.
        /// </param>
        protected override void Dispose(bool disposing)
        {
        }
        #endregion

        protected override void InitializeInternal()
        {
            // The base initialisation runs first, so the values set below replace whatever the
            // base class assigned.
            base.InitializeInternal();

            // Typ-der Gerätekonfiguration
            this.TypName = D9306Const.DEVICETYP;

            // Paramnetr-Dateiformat-Identifizierung
            this.ParameterIdentification = D9306Const.PARAMETERIDENT; // "txt";

            // A new dictionary is built on every call and replaces the previous one. The two
            // entries below differ only in FileTypeName: both use the "txt" addon and the "9306"
            // type, so parameter and measurement files share one extension.
            this.FileExtensionDictionary = new CBCUFileExtensionDictonary();
            this.FileExtensionDictionary.Add(EBCUFileTyps.Parameter,
                                        new CBCUFileFilterAndExtensions
                                        {
                                            ProgName = GALSAZA.Device.DC9306.Properties.Resources.Digiforce,
                                            FileTypeName = GALSAZA.Device.DC9306.Properties.Resources.FileTypeNameParameter,
                                            ExtensionAddon = D9306Const.PARAMETERIDENT,
                                            DeviceName = D9306Const.DEVICETYP,
                                            DeviceTypeExtension = D9306Const.DEVICETYP
                                        });
            this.FileExtensionDictionary.Add(EBCUFileTyps.Meas,
                                        new CBCUFileFilterAndExtensions
                                        {
                                            ProgName = GALSAZA.Device.DC9306.Properties.Resources.Digiforce,
                                            FileTypeName = GALSAZA.Device.DC9306.Properties.Resources.FileTypeNameMeas,
                                            ExtensionAddon = D9306Const.PARAMETERIDENT,
                                            DeviceName = D9306Const.DEVICETYP,
                                            DeviceTypeExtension = D9306Const.DEVICETYP
                                        });

            // Firmware range checked against by the base class; this pair of bounds admits
            // practically any version number.
            this.FirmeWareSupportMin = 0;
            this.FirmeWareSupportMax = 99999999;
        }

        protected override void ResMan_LanguageChanged(object sender, MeldaTra.Resources.Contracts.BCRResManLanguageChangedEventsArg e)
        {
            // Later Resources lookups (message box texts, tab titles such as Overview or
            // Documentation) then come in the new language; controls already built keep the texts
            // they were given.
            Properties.Resources.Culture = e.Culture;
        }

        #region StartAndWaitForNewMeasurement
        /// <summary>
        /// Does not start or wait for anything and always reports success, because no live device
        /// belongs to this plug-in.
        /// </summary>
        public override bool StartAndWaitForNewMeasurement(IBCDDevice device, int timeout, bool showMessage)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Always reports the device as free of errors, without querying it and without showing a
        /// message.
        /// </summary>
        public override bool CheckDeviceErrorStateOk(IBCDDevice device, bool showMessage)
        {
            return true;
        }

        public override bool ZugriffDigiControlErlaubt(IBCDDevice device)
        {
            return true;
        }

        public override bool StopResistanceMeasurement(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public override EBCDMeasurementTypes CheckDauermessungAktiv(IBCDDevice device, ref long lastCounter)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public override bool DeleteResistomatDatalogger(IBCDDevice device)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Every device handed in counts as supported; the 9306 is neither a Resistomat nor a
        /// battery tester (the next two checks always return false).
        /// </summary>
        public override bool CheckDeviceIsSupported(CBCDDeviceBase device, bool showMessage)
        {
            return true;
        }

        public override bool CheckDeviceIsResistomat(CBCDDeviceBase device)
        {
            return false;
        }

        public override bool CheckDeviceIsBatterytest(CBCDDeviceBase device)
        {
            return false;
        }

        /// <summary>
        /// Returning null means no protocol exists for a 9306, whatever settings are passed.
        /// </summary>
        public override IBCCCommunicationProtocol GetCommunicationProtocol(CBCCSettingsBase comSettings, CBCDDeviceBase device)
        {
            return null;
        }

        #region DeviceParameterObject

        #region FinalizeDeviceParameterObjectFromPersistence
        /// <summary>
        /// Nothing needs completing after persistence for this device, so the hook is empty and the
        /// companion below always returns true.
        /// </summary>
        public override void FinalizeDeviceParameterObjectFromPersistence(IBCPDeviceParameters parameter)
        {
        }
        #endregion FinalizeDeviceParameterObjectFromPersistence


        #region FinalizeDeviceObjectFromParameterObject
        public override bool FinalizeDeviceObjectFromParameterObject(IBCDDevice device, IBCPDeviceParameters parameter)
        {
            return true;
        }
        #endregion FinalizeDeviceObjectFromParameterObject

        #endregion DeviceParameterObject

        public override IBCGGraphController GetGraphController(IBCDDevice device)
        {
            // The controller comes from the service container, so its lifetime (shared or new per
            // call) is decided there and not here.
            return AppContext.GetService<DC9306GraphController>();
        }

        public override IBCMMeasurementExploreDataControl GetMeasDataExplorationControl(IBCDDevice device)
        {
            // A new exploration control is created on each call; the caller owns it and places it
            // in its own UI.
            return new uctrl9306MeasureExploreMeasdata();
        }

        /// <summary>
        /// Lädt die im lokalen Pfad befindliche Messdatei
        /// </summary>
        /// <param name="fileNameWithPath"></param>
        /// <returns></returns>
        public override IBCPMeasParameters LoadMeasFile(string fileNameWithPath)
        {
            // The provider is disposed when the block ends, after Load has already produced the
            // parameter object that is returned.
            using (var providerFile = AppContext.GetService<IBCPPersistenceProvider>())
            {
                var parameter = providerFile.Load<DC9306MeasParameter>(fileNameWithPath)
                    ;
                // The comparison is case-sensitive and includes the dot: "a.txt" keeps its ident,
                // while "a.TXT" or "a.dat" has Info_Ident cleared. It is cleared once through the
                // concrete type and once through the CBCPMeasParameterBase cast.
                if (System.IO.Path.GetExtension(fileNameWithPath) != ".txt")
                {
                    parameter.Info_Ident = "";
                    ((CBCPMeasParameterBase)parameter).Info_Ident = "";
                }

                return parameter;
            }
        }

        public override bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            using (var _ExportExcelMeasdata = AppContext.GetService<DC9306MeasExcelExport>())
            {
                // All seven arguments are passed through unchanged; the export object decides
                // about file dialogs, format and opening Excel, and its result is returned as is.
                return _ExportExcelMeasdata.ExportMeasdata(sourceProtocol, targetFileName, selectExcelFilename,
                                                                exportFileFormat, openFileWithExcel, editor, description);
            }
        }

        public override bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat)
        {
            using (var _ExportExcelStatisticMeasdata = AppContext.GetService<DC9306MeasExcelExport>())
            {
                // The same export service as for plain measurement data, called through its
                // statistic entry point with fewer options.
                return _ExportExcelStatisticMeasdata.ExportStatisticMeasdata(sourceProtocol, targetFileName, selectExcelFilename,
                                                              exportFileFormat);
            }
        }

        public override CBCRReportObject GetReportObjectForPrint(IBCPMeasParameters protocolToReport)
        {
            using (var _Report = AppContext.GetService<DC9306MeasReport>())
            {
                // The returned report object outlives the DC9306MeasReport that built it, which is
                // disposed when the block ends.
                return _Report.GetReportdata(protocolToReport);
            }
        }

        public override CBCRReportObject GetReportObjectForPrintCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
        {
            using (var _Report = AppContext.GetService<DC9306MeasReport>())
            {
                // Adds the curve list of sourceProtocol to the existing reportObject; the result
                // of the report class is returned unchanged.
                return _Report.GetReportdataCurveList(reportObject, sourceProtocol);
            }
        }

        public override IBCPProtocolFileContentData ReadProtocolFileContentData(string filename)
        {
            // A new content object is made for each file, so no data is carried over from an
            // earlier read.
            DC9306ProtocolFileContentData _protocolFileContentData = new DC9306ProtocolFileContentData();
            _protocolFileContentData.ReadData(filename);
            return _protocolFileContentData;
        }

        #region Device jobs the 9306 file viewer does not offer
        /// <summary>
        /// The 9306 is only read from files: no device answers, so identification passes the port on
        /// to the other plug-ins (null), device commands fail (false) and no task, controller or
        /// parameter object exists (null).
        /// </summary>
        public override IBCDDevice IdentDevice(CBCCSettingsBase comSettings) => null;
        /// <summary>
        /// Fails at once and leaves program unchanged, because no device is asked.
        /// </summary>
        public override bool GetCurrentMeasurementProgram(IBCDDevice device, ref int program) => false;
        public override bool GetResistanceLimitsOhm(IBCDDevice device, int program, ref int iLimits, ref float fLimitMin2, ref float fLimitMin1, ref float fLimitMax1, ref float fLimitMax2) => false;
        public override bool CheckIsCoolingCurveOn(IBCDDevice device, int program) => false;
        public override bool ResistomatPerformEndLoad(IBCDDevice device) => false;
        public override bool SetToProgramNo(CBCCSettingsBase comSettings, CBCDDeviceBase device, int program) => false;
        public override bool SetRedy(CBCDDeviceBase device) => false;
        public override bool SetRedy(CBCDDeviceBase device, bool UsbErrorOccured) => false;
        public override bool WriteReadCommand(CBCDDeviceBase device, string send, out string receive)
        {
            // The out parameter must be assigned before returning, so the caller gets an empty
            // answer together with false.
            receive = "";
            return false;
        }
        public override bool IsUsbError(CBCDDeviceBase device) => false;
        /// <summary>
        /// The only method in this group that returns an object: a 9306 device is taken from
        /// AppContext, whatever firmware string is passed.
        /// </summary>
        public override IBCDDevice GetDeviceObject(string firmewareVersion) => AppContext.GetService<CBD9306Device>();
        public override IBCPDeviceParameters GetDeviceParameterObject() => null;
        public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter) => false;
        public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter, string fileNameWithPath) => false;
        public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile() => null;
        public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile(string fileNameWithPath) => null;
        public override IBCPDeviceParameters InitializeDeviceParameterObjectFromPersistence(string fileNameWithPath) => null;
        public override IBCPDeviceParameters ReadParameterFromDevice(IBCDDevice device, bool backup) => null;
        public override bool WriteParameterToDevice(IBCDDevice device, IBCPDeviceParameters parameter, bool isFromSps) => false;
        public override bool VerifyDeviceParameterSettingsAreCompatible(IBCDDevice device, IBCPDeviceParameters parameter) => false;
        public override IBCPMeasParameters CreateNewResistanceMeasParameters(ref IBCDDevice device) => null;
        public override IBCMMeasurementDeviceTask GetMeasurementDeviceTask(IBCDDevice device, bool ySeparately) => null;
        public override IBCMMeasurementDeviceTriggerTask GetMeasurementDeviceTriggerTask(IBCDDevice device) => null;
        public override IBCMMeasurementLaboratoryController GetLaboratoryController(IBCDDevice device) => null;
        /// <summary>
        /// Returns null rather than an empty list, so callers get no collection at all for a
        /// folder.
        /// </summary>
        public override List<IBCPMeasParameters> LoadMeasFiles(string initDir) => null;
        public override bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol) => false;

        /// <summary>
        /// Menu jobs of a device: each tells the user that the function is not available and returns false.
        /// </summary>
        private bool ShowFunctionalityNotAvailable()
        {
            // The modal message box blocks until the user presses OK, and only then is false
            // returned to the menu job that called.
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        public override bool FlashNetFXFile(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool FlashDeviceFirmware(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ExecuteJustage(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename) => ShowFunctionalityNotAvailable();
        public override bool CreateNewDeviceParameter(ref IBCPDeviceParameters deviceParameters, ref IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowEditParameterForm(IBCPDeviceParameters parameter, IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowDevicePropertyForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowDeviceSpsIoForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowDeviceVerstaerkertestForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool DefaultInitialisierung(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool GrundabgleichLaden(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowDeviceErrorLogForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowClockSyncForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowStatisticResetForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowDefaultInitializingForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowProgramCopyForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowCopySensordataForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowShiftCounterResetForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        public override bool ShowToolCounterForm(IBCDDevice device) => ShowFunctionalityNotAvailable();
        #endregion
    }
}
