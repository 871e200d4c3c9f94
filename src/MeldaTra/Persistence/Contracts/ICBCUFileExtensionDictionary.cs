namespace MeldaTra.Persistence.Contracts
{
  using MeldaTra.Factory.Contracts;


  /// <summary>
  /// Maps each file type to its dialog filter and extensions.
  /// </summary>
  public interface ICBCUFileExtensionDictionary
  {
    /// <summary>
    /// Adds the extension.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="value">The value.</param>
    void Add(EBCUFileTyps key, ICBCUFileFilterAndExtensions value);

    /// <summary>
    /// Ruft den zugehörigen Wert für einen Schlüssel ab.
    /// </summary>
    /// <param name="key">Der Schlüssel<see cref="EBCUFileTyps"/>.</param>
    /// <returns>Der Wert<see cref="bool"/>.</returns>
    bool ContainsKey(EBCUFileTyps key);

    /// <summary>
    /// Gets or sets the <see cref="ICBCUFileFilterAndExtensions"/> with the specified key.
    /// </summary>
    /// <value>The <see cref="ICBCUFileFilterAndExtensions"/>.</value>
    /// <param name="key">The key.</param>
    /// <returns></returns>
    ICBCUFileFilterAndExtensions this[EBCUFileTyps key] { get; set; }
  }

  /// <summary>
  /// Parts that combine into a dialog filter and default extension; FileDialogFilter and
  /// FileDefaultExt are read-only.
  /// </summary>
  public interface ICBCUFileFilterAndExtensions
  {
    /// <summary>
    /// Gets or sets the name of the prog.
    /// </summary>
    /// <value>The name of the prog.</value>
    string ProgName { get; set; }
    /// <summary>
    /// Gets or sets the name of the file type.
    /// </summary>
    /// <value>The name of the file type.</value>
    string FileTypeName { get; set; }
    /// <summary>
    /// Gets or sets the device type extension.
    /// </summary>
    /// <value>The device type extension.</value>
    string DeviceTypeExtension { get; set; }
    /// <summary>
    /// Gets or sets the extension addon.
    /// </summary>
    /// <value>The extension addon.</value>
    string ExtensionAddon { get; set; }
    /// <summary>
    /// Gets the file dialog filter.
    /// </summary>
    /// <value>The file dialog filter.</value>
    string FileDialogFilter { get; }
    /// <summary>
    /// Gets the file default ext.
    /// </summary>
    /// <value>The file default ext.</value>
    string FileDefaultExt { get; }
  }



}
