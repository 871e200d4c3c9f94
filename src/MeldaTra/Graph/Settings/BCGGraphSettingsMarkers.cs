using System.Drawing;

namespace MeldaTra.Graph.Settings
{
  using System;
  using MeldaTra.Parameters.Contracts.Graph;
  using MeldaTra.Persistence.Parser;

  /// <summary>
  /// Beschreibt die Einstellungen der Punkte des Diagrammes.
  /// </summary>
  public class BCGGraphSettingsMarkers : CBCPGraphSettingsBase
  {
    #region Fields

    /// <summary>
    /// Opacity, width and size are stored exactly as given; the setters do not clamp them to the
    /// ranges the settings control uses.
    /// </summary>
    private Color fLineColor;
    private float fLineOpacity;
    private float fLineWidth;
    private float fMarkerSize;
    private bool fFillVisible;
    private Color fFillColor;
    private float fFillOpacity;

    #endregion

    #region Konstruktoren

    #region Externe Zugriffe (public)

    /// <summary>
    /// Initializes a new instance of the <see cref="BCGGraphSettingsMarkers"/> class.
    /// </summary>
    public BCGGraphSettingsMarkers()
    { } // Konstruktor
      
    /// <summary>
    /// Erstellt ein neues Objekt.
    /// </summary>
    /// <param name="strValue">Zu parsender Wert.</param>
    /// <returns>BCGGraphSettingsMarkers.</returns>
    public static BCGGraphSettingsMarkers Factory( string strValue )
    {
      // Parses strValue through the Persistable setter, so a malformed string makes Factory throw
      // NotSupportedException rather than return defaults.
      return new BCGGraphSettingsMarkers { Persistable = strValue };
    } // Factory

    #endregion

    #endregion

    #region Eigenschaften

  /// <summary>
    /// Gets or sets the line color of the markers.
    /// </summary>
    /// <value>The color of the line.</value>
    public Color LineColor
    {
      get
      {
        return fLineColor;
      } // get

      set
      {
        fLineColor = value;
      }
    } // LineColor

    /// <summary>
    /// Gets or sets the line opacity of the markers.
    /// </summary>
    /// <value>The line opacity.</value>
    public float LineOpacity
    {
      get
      {
        return fLineOpacity;
      } // get

      set
      {
          fLineOpacity = value;
      }
    } // LineOpacity

    /// <summary>
    /// Gets or sets the line width of the markers.
    /// </summary>
    /// <value>The width of the line.</value>
    public float LineWidth
    {
      get
      {
        return fLineWidth;
      } // get

      set
      {
          fLineWidth = value;
      }
    } // LineWidth
    
    /// <summary>
    /// Gets or sets the size of the markers.
    /// </summary>
    /// <value>The size of the marker.</value>
    public float MarkerSize
    {
      get
      {
        return fMarkerSize;
      } // get

      set
      {
          fMarkerSize = value;
      }
    } // MarkerSize

    /// <summary>
    /// Gets or sets whether the markers are filled.
    /// </summary>
    /// <value>The fill visible.</value>
    public bool FillVisible
    {
      get
      {
        return fFillVisible;
      } // get

      set
      {
          fFillVisible = value;
      }
    } // FillVisible

    /// <summary>
    /// Gets or sets the fill color of the markers.
    /// </summary>
    /// <value>The color of the fill.</value>
    public Color FillColor
    {
      get
      {
        return fFillColor;
      } // get

      set
      {
          fFillColor = value;
      }
    } // FillColor

    /// <summary>
    /// Gets or sets the fill opacity of the markers.
    /// </summary>
    /// <value>The fill opacity.</value>
    public float FillOpacity
    {
      get
      {
        return fFillOpacity;
      } // get

      set
      {
        fFillOpacity = value;
      }
    } // FillOpacity

    #endregion


    #region Persistenz

    /// <summary>
    /// Gets or sets the persistable.
    /// </summary>
    public override string Persistable
    {
      get
      {
        // Writes seven comma-separated fields in a fixed order: line colour, line opacity, line
        // width, marker size, fill on/off, fill colour, fill opacity. The setter reads them back
        // by position, so both must change together.
        var str = string.Format("{0},{1},{2},{3},{4},{5},{6}",
           this.LineColor.PersistencValueToString<Color>(),
           this.LineOpacity.PersistencValueToString<float>(),
           this.LineWidth.PersistencValueToString<float>(),
           this.MarkerSize.PersistencValueToString<float>(),
           this.FillVisible.PersistencValueToString<bool>(),
           this.FillColor.PersistencValueToString<Color>(),
           this.FillOpacity.PersistencValueToString<float>());
        return str;
      } // get

      set
      {
        // Splitting on commas assumes no field's string form contains a comma; a value with one
        // would shift every later field.
        var strFrame = value.Split(new[] { ',' });
        // Fewer than seven fields is rejected, while extra trailing fields are ignored. A null
        // value throws before this check, when Split is called on it.
        if (strFrame.Length < 7)
          throw new System.NotSupportedException(string.Format("BCGGraphSettingsMarkers Set Persistable={0}", value));

        // Fields are assigned one by one, so if parsing a later field throws, the earlier
        // properties have already been overwritten.
        this.LineColor = strFrame[0].InitializeValueFromString<Color>();
        this.LineOpacity = strFrame[1].InitializeValueFromString<float>();
        this.LineWidth = strFrame[2].InitializeValueFromString<float>();
        this.MarkerSize = strFrame[3].InitializeValueFromString<float>();
        this.FillVisible = strFrame[4].InitializeValueFromString<bool>();
        this.FillColor = strFrame[5].InitializeValueFromString<Color>();
        this.FillOpacity = strFrame[6].InitializeValueFromString<float>();
      } // set
    } // Persitable

    #endregion

  } // class

} // namespace
