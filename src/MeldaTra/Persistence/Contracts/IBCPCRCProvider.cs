namespace MeldaTra.Persistence.Contracts
{
  using MeldaTra.Factory.Contracts;
  using System;

  /// <summary>
  /// CRC - Interface
  /// Aufruf immer von Raw Datenträger Level nach Interpretiertem
  /// Prüfsumme immer als Text und muss als erstes in der Datei sichtbar sein - da die Daten gescrebt 
  /// werden, die danach in der Datei sind
  /// Die CRC-Verfahren liefern entweder eine Byte oder eine int - Wert als Ergebnis 
  /// in der Persistenze wird für CRC drei Zeichen zugelassen
  /// </summary>
  public enum EBCPCRCState
  {
    /// <summary>
    /// State of a file's checksum after checking.
    /// </summary>
    Missing,
    Failed,
    Valid,
    Unknown,
    /// <summary>
    /// Set on an object before it is saved: the file gets a checksum.
    /// </summary>
    NewCRC,

    // Other names the parts give these states.
    EmptyCrc = Missing,
    InvalidCrc = Failed,
    NoMatch = Failed,
    ValidCrc = Valid,
    Ok = Valid,
    CRC_OK = Valid,
    Correct = Valid,
    Correspond = Valid,
    UNDEF = Unknown,
    FH_NOT_CHECKED = Unknown,
    CRCWillBeWrite = NewCRC,
    ReCalc = NewCRC,
    Secure = NewCRC,
    Blocked = NewCRC,
    Base65536 = NewCRC
  };

  public interface IBCPCRCProvider : IBCFService, IDisposable
  {
    #region properties-----------------------------------------------------------------------------

    /// <summary>
    /// Section and key under which the checksum is stored.
    /// </summary>
    string SecuritySection { get; }
    string SecurityKey { get; }

    #endregion properties--------------------------------------------------------------------------

    #region public api-----------------------------------------------------------------------------
    /// <summary>
    /// The result must fit in three characters when stored.
    /// </summary>
    int GetCrc(string data);
    /// <summary>
    /// The checksum text must come first in the file, as it covers the data after it.
    /// </summary>
    bool AddCrcToFile(string fileNameWithPath);
    EBCPCRCState CheckCrcStateFromFile(string fileNameWithPath);
    #endregion public api--------------------------------------------------------------------------
  }
}
