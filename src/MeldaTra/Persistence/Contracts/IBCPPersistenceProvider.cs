namespace MeldaTra.Persistence.Contracts
{
  using MeldaTra.Factory.Contracts;
  using System;
  using System.Text;

  /// <summary>
  /// Der IBCPPersistanceProvider
  /// <para>Schnittstelle für den Celsius PersistentenzProvider</para>
  /// </summary>
  public interface IBCPPersistenceProvider : IBCFService, IDisposable
  {
    /// <summary>
    /// Loads or saves an object under a name; the class constraint allows null returns.
    /// </summary>
    T Load<T>(string name) where T : class;
    bool Save<T>(string name, T objectToSave) where T : class;
    /// <summary>
    /// Liest die Initialen (Anfangs) Werte eines Objektes
    /// </summary>
    bool InitializeWithDefaultValues<T>(T objectToInitialize);

    /// <summary>
    /// addCrc asks for a checksum to be written with the data.
    /// </summary>
    bool SaveDataToFile(StringBuilder strbFileData, string filenNameWithPath, bool addCrc);
    string SelectMeasParameterDialog(string extension, bool saveDialog, string initDir, string initFilename);
  }
}
