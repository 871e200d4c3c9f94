/*
 * Contract for one configured device. It covers identity (type name, station name, serial,
 * firmware version as an integer, key), network address and SPS ident, icons per state,
 * communication settings and online flag, and measurement options such as the two acquisition
 * depths. Through IEditableObject, edits can be begun, committed or cancelled, and PropertyChanged
 * reports changes.
 */
using System;
using System.ComponentModel;
using MeldaTra.DeviceManager.Contracts.Enums;
using System.Net;
using System.Drawing;
using MeldaTra.Communication.Settings;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;

namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDDevice : IBCFService, IDisposable, IBCPSupportNotifyPropertyChanged, IEditableObject
    {
        bool IsLoggingEnabled { get; set; }
        string DeviceTypeNameLong { get; }
        int StationNameMaxLenght { get; }
        int StationRemarkMaxLenght { get; }
        int MaxProgramNo { get; }
        string DeviceTypeName { get; }
        string StationName { get; set; }
        string StationRemark { get; set; }
        string Serial { get; set; }
        /// <summary>
        /// When the device is assigned to CBCDMeasTaskBase, it copies this value into FwVersion.
        /// </summary>
        int VersionAsInt { get; set; }
        IPAddress IpAddress { get; set; }
        IPAddress Subnet { get; }
        int SpsIdent { get; set; }
        string Key { get; }
        Bitmap DeviceIcon { get; }
        Bitmap DeviceActiveIcon { get; }
        Bitmap DeviceInactiveIcon { get; }
        Bitmap DeviceCurrentStateIcon { get; }
        EBCDDeviceState DeviceState { get; set; }
        /// <summary>
        /// If this is null, CBCDMeasTaskBase.Device treats the device as absent.
        /// </summary>
        CBCCSettingsBase CommunicationSettings { get; set; }
        bool Online { get; set; }
        bool AllowChanged { get; set; }
        bool AllowCommunikationChanged { get; set; }
        bool MeasurementModeIsSupported { get; set; }
        int RedyCommunicationError { get; set; }
        EBCPMeasGroupeType MeasGroupe { get; set; }
        BCRMeasDataAcquisitionDepth MeasDataDepthOk { get; set; }
        BCRMeasDataAcquisitionDepth MeasDataDepthNok { get; set; }
        string ProgramSelection { get; set; }
        CBCPMeasDocu MeasDoku { get; }
        CBCPMeasDocu MeasDokuY2 { get; }
        bool MeasYChanelSeparatelyActive { get; set; }
        bool SetMeasstartAfterReadyForTest { get; set; }

        event PropertyChangedEventHandler PropertyChanged;
    }
}
