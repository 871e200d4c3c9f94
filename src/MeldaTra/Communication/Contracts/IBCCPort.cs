using MeldaTra.Communication.Enums;
using System;
using System.ComponentModel;

namespace MeldaTra.Communication.Contracts
{
    /// <summary>
    /// A physical or network port. Property changes are raised through INotifyPropertyChanged.
    /// </summary>
    public interface IBCCPort : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// The time measured between StartTimer and StopTimer, already formatted as text.
        /// </summary>
        string ElapsedTimeString { get; }
        int CurrentRepetition { get; set; }
        int CurrentWriteAttempts { get; set; }

        event EventHandler<EABCCPortEventArgs> DebugEvent;

        void StartTimer();

        void StopTimer();

        /// <summary>
        /// /Gets the name of the short
        /// </summary>
        string ShortName { get; }

        /// <summary>
        /// generic port name
        /// </summary>
        string Key { get; }

        /// <summary>
        /// real portname (ComX, e.g. USB Tty12, ...)
        /// </summary>
        string Fullname { get; }

        EBCCCommunicationInterfaceTypes InterfaceType { get; }
        bool IsOpen { get; }
        EBCCCommunicationErrors ErrorCode { get; }

        /// <summary>
        /// Initialisiert das Port-Objekt für die Kommunikation
        /// </summary>
        void InitializeComSettings(IBCCSettingsBase comSettings);
        /// <summary>
        /// Applies new settings to a port that already exists. The result reports whether they were
        /// taken.
        /// </summary>
        bool ReInitializeComSettings(IBCCSettingsBase comSettings);

        /// <summary>
        /// Öffnet den Kommunikations-Port
        /// </summary>
        /// <returns></returns>
        bool Open();

        /// <summary>
        /// Schließt den offenen Port
        /// </summary>
        /// <returns></returns>
        bool Close();

        void ResetStatus();
        /// <summary>
        /// With no argument, Write sends the telegram the port already holds.
        /// </summary>
        bool Write();
        bool Write(IBCCTelegram telegram);
        bool Read();
        /// <summary>
        /// Sends the telegram and reads the answer into it.
        /// </summary>
        bool WriteRead(IBCCTelegram telegram);
        /// <summary>
        /// A write-and-read variant used during device search.
        /// </summary>
        bool WriteReadSearch(IBCCTelegram telegram);
    }

}
