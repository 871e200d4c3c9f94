namespace GALSAZA.Device.DC9306
{
  /// <summary>
  /// Alle konstanten Werte werden in dieser Klasse als publik-Const gespeichert.
  /// </summary>
  internal class D9306Const
  {
    /// <summary>
    /// Typ des Gerätes
    /// </summary>
    internal const string DEVICETYP = "9306";
    /// <summary>
    /// File-Identifier des Parametersatzes.
    /// </summary>
    internal const string PARAMETERIDENT = "txt";
    /// <summary>
    /// Gerätetyp.
    /// </summary>
    internal const string DEVICE_TYPE_NAME = "DIGIFORCE® 9306";
    /// <summary>
    /// Max. Anzahl der Programme im 9306-Gerät.
    /// </summary>
    internal const int PROGRAM_MAX = 32;
    /// <summary>
    /// Maxinale Zeichenlänge des Geräte-Namens
    /// </summary>
    internal const int DEVICE_STATIONNAME_MAX_LEN = 20;
    /// <summary>
    /// Im Commandstring ist der 5. Byte der Kommunikationsverzähler
    /// </summary>
    internal const int DEVICE_KOMMUNIKATIONSZAEHLER = 4;
    /// <summary>
    /// Aktuelle Version des Masterpramterfile aufgrund von Strukturänderung
    /// </summary>
    internal const string DEVICE_CURRENT_SW_VERSION = "V201203";
  }
}
