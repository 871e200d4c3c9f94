/*
 * Resolves services for an application context from the "bu/factory/services" configuration
 * section. InitFactory stores the context, loads the section's handler object and gives it the
 * same context. Each GetService call then delegates to that settings object, and Dispose passes
 * disposal on to it.
 */
using System;
using System.Configuration;
using MeldaTra.Factory.Contracts;
using GALSAZA.Factory.Configuration;

namespace GALSAZA.Factory
{
  using MeldaTra.Factory.Enums;

  public class CBCORFactory : IBCFFactory, IDisposable
  {
    #region private fields

    protected bool IsDisposed;

    private IBCFAppContext _appContext;
    private BCORFactoryServiceSettings _serviceSettings;

    #endregion private fields

    #region public and internal things

    public IBCFAppContext AppContext
    {
      get { return _appContext; }
    }

    public bool InitFactory( IBCFAppContext appContext)
    {
      _appContext = appContext;
      _serviceSettings = LoadServiceSettings("bu/factory/services");
      _serviceSettings.AppContext = this._appContext;
      return true;
    }

    public T GetService<T>() where T : class, IBCFService
    {
      // The result is cast with as, so an instance that does not implement T comes back as null
      // instead of throwing.
      return _serviceSettings.GetService(typeof(T), null) as T;
    }

    public T GetService<T>(string name) where T : class, IBCFService
    {
      return _serviceSettings.GetService(typeof(T), name) as T;
    }

    #endregion public and internal things

    #region private things

    private BCORFactoryServiceSettings LoadServiceSettings(string section)
    {
      object oSection = System.Configuration.ConfigurationManager.GetSection(section);

      // A missing section fails here with an exception; a section handled by another type yields
      // null through the as cast instead.
      if (oSection == null) throw new SettingsPropertyNotFoundException(section);
      return oSection as BCORFactoryServiceSettings;
    }
    #endregion private things

    #region IDisposable

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(Boolean disposing)
    {
      if (!this.IsDisposed)
      {
        if (disposing)
        {
          _serviceSettings.Dispose();
        }
        this.IsDisposed = true;
      }
    }


    #endregion

  }
}
