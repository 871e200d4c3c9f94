/*
 * Service contract for writing a value under a section and key of a named file and for reading one
 * back as a requested type.
 */
namespace MeldaTra.Persistence.Contracts
{
  using MeldaTra.Factory.Contracts;
  using MeldaTra.Persistence.Implementations.IniApi;
  using System;

  /// <summary>
  /// Der IBCPPersistanceProvider
  /// <para>Schnittstelle für den Celsius PersistentenzProvider</para>
  /// </summary>
  public interface IBCPIniProvider : IBCFService, IDisposable
  {
    #region public api-----------------------------------------------------------------------------
    bool Write(string section, string key, string value, string fileNameWithPath);
    /// <summary>
    /// The default is passed as text, not as a T.
    /// </summary>
    T ReadValue<T>(string section, string key, string defaultValue, string fileNameWithPath);
    #endregion public api--------------------------------------------------------------------------
  }
}
