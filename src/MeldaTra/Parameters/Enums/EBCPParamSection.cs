namespace MeldaTra.Parameters.Enums
{
  /// <summary>
  /// The bcp parameters sections.
  /// </summary>
  public enum EBCPParamSection
  {
      #region Enums

    /// <summary>
    /// The scripts.
    /// </summary>
    SCRIPTS,

    /// <summary>
    /// The info.
    /// </summary>
    INFO, 

    /// <summary>
    /// The basic.
    /// </summary>
    BASIC, 

    /// <summary>
    /// The common.
    /// </summary>
    COMMON, 

    /// <summary>
    /// The settings.
    /// </summary>
    SETTINGS, 

    /// <summary>
    /// The device.
    /// </summary>
    DEVICE, 
        
    /// <summary>
    /// The device search.
    /// </summary>
    DEVICE_SEARCH, 

    /// <summary>
    /// The meas.
    /// </summary>
    MEAS, 

    /// <summary>
    /// The program.
    /// </summary>
    PROGRAM, 

    /// <summary>
    /// The direktories
    /// </summary>
    DIRECTORIES, 

    /// <summary>
    /// The international settings.
    /// </summary>
    INTERNATIONAL, 
        
    /// <summary>
    /// The program edit.
    /// </summary>
    PROG_EDIT, 

    /// <summary>
    /// The program start ctrl.
    /// </summary>
    PROG_START, 

    /// <summary>
    /// The graph.
    /// </summary>
    GRAPH, 

    /// <summary>
    /// The SECURITY32.
    /// </summary>
    SECURITY32,
    
    /// <summary>
    /// The OPTIONS.
    /// </summary>
    OPTIONS,
    
    /// <summary>
    /// The online views.
    /// </summary>
    CONTROL, 

    /// <summary>
    /// The online views.
    /// </summary>
    USER,
    
    /// <summary>
    /// The online views/missing functions.
    /// </summary>
    TERMINAL, 

    /// <summary>
    /// The online views/missing functions.
    /// </summary>
    PORT
    #endregion
  }
}
