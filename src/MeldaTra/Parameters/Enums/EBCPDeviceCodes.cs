namespace MeldaTra.Parameters.Enums
{
  /// <summary>
  /// Result code of a program evaluation (first value of the MABF array).
  /// </summary>
  public enum EBCPProgResults
  {
    OK
  }

  /// <summary>
  /// Caption code of a freely definable value.
  /// </summary>
  public enum EBCPParameterMathCode
  {
    NoValue
  }

  /// <summary>
  /// Caption code of a data value.
  /// </summary>
  public enum EBCPDataVines
  {
    None
  }

  /// <summary>
  /// Online evaluation of a switch point (device value, in the order of the report texts).
  /// </summary>
  public enum EBCPSwstOnlineBewertung
  {
    onlBew_Off,
    onlBew_XY,
    onlBew_YX,
    onlBew_XY_Y,
    onlBew_XY_X
  }

  /// <summary>
  /// Curve segment of a switch point function: forward, backward, complete.
  /// </summary>
  public enum EBCPSwstFktAblageType
  {
    kAblgType_V,
    kAblgType_R,
    kAblgType_K
  }

  /// <summary>
  /// Reduction mode of an envelope: left, right, lower, upper.
  /// </summary>
  public enum EBCPSwstHullkurveFuncMod
  {
    HK_RedMod_XLeft,
    HK_RedMod_XRight,
    HK_RedMod_YLower,
    HK_RedMod_YUpper
  }

  /// <summary>
  /// Direction of a rotary switch.
  /// </summary>
  public enum EBCPSwstDrehwinkelMode
  {
    L_To_R,
    R_To_L
  }

  /// <summary>
  /// Type of a threshold (STYP); 1 is a threshold on X.
  /// </summary>
  public enum EBCPSwstSchwelleType
  {
    Schwelle_Typ_X = 1
  }

  /// <summary>
  /// Fieldbus of a DC9311 (FELD).
  /// </summary>
  public enum EBCPDC9311FieldBusType
  {
    Profibus,
    Ethercat,
    Profinet,
    EtherNetIP
  }

  /// <summary>
  /// Trigger of a DC9311 measurement (BZUG).
  /// </summary>
  public enum EBCPDC9311TriggerType
  {
    Y1Rising,
    Y1Falling,
    Y1Interval,
    Y1HoldOn
  }

  /// <summary>
  /// Start mode of a DC9311 program (STAM).
  /// </summary>
  public enum EBCPDC9311StartModeType
  {
    XRising,
    XFalling,
    Y1Rising,
    Y1Falling
  }

  /// <summary>
  /// Stop mode of a DC9311 program (STOM).
  /// </summary>
  public enum EBCPDC9311StopModeType
  {
    XRising,
    XFalling,
    Y1Rising,
    Y1Falling,
    ValueCount
  }
}
