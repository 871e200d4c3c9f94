using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Measurement.Contracts
{

    #region-----------------" Public IBCMeasurement "----------------------------

    /// <summary>
    /// Interface des Modells der Vermessungseinrichtung
    /// </summary> 
    public interface IBCMMeasurement : INotifyPropertyChanged, IDisposable
    {
        #region public-properties

        /// <summary>
        /// Die auszumessende Bauteileinheit mit dem gewünschten Vermessungskonzept (z.B Leistungsmessung)
        /// </summary>
        IBCPDeviceList DeviceList { get; }

        /// <summary>
        /// Liste der Vermessungsgruppen (Dies sind dann die gewünschten gleichzeitig auszuführenden Messaufgaben (links,rechts,Battery...))
        /// </summary>
        IBCMMeasurementGroupesList Groups { get; set; }

        /// <summary>
        /// Liefert <c>true</c> wenn die Checks der angebundenen Hardware ok ist.
        /// </summary>
        bool DeviceIoCheckOk { get; }

        /// <summary>
        /// Liefert <c>true</c> wenn die Checksumme der Groups !=0 ist.
        /// </summary>
        bool TaskConfigStateOk { get; }

        /// <summary>
        /// Liefert die Loggingdaten
        /// </summary>
        ObservableCollection<IBCMMeasurementLogEntry> LogEntrys { get; }

        /// <summary>
        /// Liefert true wenn alle Device in den Stop-Status gefahren wurden
        /// </summary>
        bool IsStop { get; }
        #endregion public-properties

        #region public-methods

        #region public-methods  Initialisations

        /// <summary>
        /// Prepares the model for the given device list, and the flag tells whether the call comes
        /// from the PLC (SPS). The other members read the device list and the groups that this call
        /// provides, so it must run before CheckIOAndTaskConfig and Start.
        /// </summary>
        bool Init(IBCPDeviceList deviceList, bool isFromSps);

        /// <summary>
        /// Prüfung der Vermessungskonfiguration
        /// </summary>
        /// <remarks>
        /// Information about TaskConfigState will 
        /// be fired over TaskConfigStateEvent.
        /// </remarks>
        bool CheckIOAndTaskConfig(bool isFromSps);

        /// <summary>
        /// Abgabe aller Resource des Object.
        /// </summary> 
        bool Finished();
        #endregion public-methods

        #region public-methods  Measurement

        /// <summary>
        /// Startet alle Standardmessvorgänge automatisch.
        /// </summary>
        /// <param name="isFromSps">
        /// Flag ob der Aufruf von der SPS kommt.
        /// </param> 
        bool Start(bool isFromSps);

        /// <summary>
        /// Startet den gewünschte Messvorgang
        /// </summary> 
        /// <param name="type">Gewünschte Standardmessungsvorgang.</param> 
        /// <param name="isFromSps">
        /// Flag ob der Aufruf von der SPS kommt.
        /// </param> 
        /// <returns>
        /// Flag ob der Vorgang erfolgreich war.
        /// </returns>
        bool Start(EBCPMeasGroupeType type, bool isFromSps);

        /// <summary>
        /// Stoppt alle Standardmessvorgänge.
        /// </summary>
        bool Stop();

        /// <summary>
        /// Stoppt den gewünschte Messvorgang
        /// </summary> 
        /// <param name="type">Gewünschte Standardmessungsvorgang.</param> 
        /// <returns>
        /// Flag ob der Vorgang erfolgreich war.
        /// </returns>
        bool Stop(EBCPMeasGroupeType type);

        /// <summary>
        /// Infomation ob der angegeben Messgruppe gestartet ist.
        /// </summary> 
        /// <param name="type">
        /// Gewünschte Standardmessungsvorgang.
        /// </param> 
        bool IsGroupeStarted(EBCPMeasGroupeType type);
        #endregion public-methods  Measurement
        #endregion public-methods

        #region public-event

        /// <summary>
        /// Raised when the measurement has finished. Subscribers should detach before Dispose so
        /// that no handler keeps the model alive.
        /// </summary>
        event EventHandler<EventArgs> OnFinishedEvent;

        #endregion public-event

    }

    #endregion-----------------" Public IBCMeasurement "----------------------------
}
