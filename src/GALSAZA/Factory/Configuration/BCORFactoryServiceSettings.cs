/*
 * Reads the factory's service registrations from a configuration section and creates services on
 * request. The configuration system calls Create for the section; it indexes each add entry by
 * interface type and by name and returns this same object, so the caller receives the filled
 * registry. GetService picks an entry by name or by type, then either reuses a cached instance or
 * creates a new one, and it initializes any service that has no context with AppContext. Dispose
 * releases only the cached single-instance services.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using MeldaTra.Factory.Configuration;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Enums;

namespace GALSAZA.Factory.Configuration
{
  public class BCORFactoryServiceSettings : IConfigurationSectionHandler, IDisposable
  {
    #region properties

    protected Boolean Disposed;

    private readonly Dictionary<Type, BCFFactoryTypSettings> _factoryServiceTypes = new Dictionary<Type, BCFFactoryTypSettings>();
    private readonly Dictionary<string, BCFFactoryTypSettings> _factoryNamedServiceTypes = new Dictionary<string, BCFFactoryTypSettings>();
    private readonly Dictionary<Type, IBCFService> _factorySingelton = new Dictionary<Type, IBCFService>();

    public IBCFAppContext AppContext { get; set; }

    #endregion properties

    #region implementation IConfigurationSectionHandler

    object IConfigurationSectionHandler.Create(object parent, object configContext, XmlNode section)
    {
      foreach (XmlNode child in section.SelectNodes("add"))
      {
        BCFFactoryTypSettings s = new BCFFactoryTypSettings(child);
        if (s.IsValid)
        {
          // Later entries with the same interface or name replace earlier ones, so the last
          // matching entry wins.
          _factoryServiceTypes[s.Interface] = s;
          _factoryNamedServiceTypes[s.Name] = s;
        }
      }

      return this;
    }

    #endregion implementation IConfigurationSectionHandler

    #region implementation IDisposable

    public void Dispose()
    {
      Dispose(true);
      // Unterdrücke Abschluss um Freigabe von Ressourcen zu verhindern.
      GC.SuppressFinalize(this);
    }

    #endregion

    #region private things

    private IBCFService GetSingeltonService(BCFFactoryTypSettings settings)
    {
      // Cached instances are keyed by interface, so a request by type or by name that resolves to
      // the same interface returns the same object.
      if (_factorySingelton.ContainsKey(settings.Interface))
      {
        return _factorySingelton[settings.Interface];
      }
      else
      {
        IBCFService service = Activator.CreateInstance(settings.Implementation) as IBCFService;
        _factorySingelton[settings.Interface] = service;
        return service;
      }
    }

    private IBCFService CreateRegularService(BCFFactoryTypSettings settings)
    {
      IBCFService service = Activator.CreateInstance(settings.Implementation) as IBCFService;
      if (service != null) service.Initialize(AppContext);
      return service;
    }

    private BCFFactoryTypSettings GetServiceSettings(Type type, string name)
    {
      BCFFactoryTypSettings typeSettings = null;

      if (String.IsNullOrEmpty(name))
      {
        if (_factoryServiceTypes.ContainsKey(type))
          typeSettings = _factoryServiceTypes[type];
      }
      else
      {
        // A non-empty name skips the type lookup entirely; an unregistered name throws
        // KeyNotFoundException from the indexer instead of returning null.
        typeSettings = _factoryNamedServiceTypes[name];
      }
      return typeSettings;
    }

    #endregion private things
    protected virtual void Dispose(Boolean disposing)
    {
      if (!this.Disposed)
      {
        if (disposing)
        {
          // Services created in regular mode are not stored, so they are not disposed here.
          foreach (IBCFService service in _factorySingelton.Values)
          {
            service.Dispose();
          }

        }
        this.Disposed = true;
      }
    }

    #region public things

    public T GetService<T>() where T : class, IBCFService
    {
      return GetService(typeof(T), null) as T;
    }

    public IBCFService GetService(Type type, string options)
    {
      IBCFService service;
      BCFFactoryTypSettings settings = GetServiceSettings(type, options);

      if (settings != null)
      {
        switch (settings.Mode)
        {
          case EBCFFactoryServiceMode.OneInstance:
            service = GetSingeltonService(settings);
            break;
          default:
            service = CreateRegularService(settings);
            break;
        }
      }
      else
      {
        // Without a registration, the requested type itself is instantiated through its
        // parameterless constructor.
        service = (IBCFService)Activator.CreateInstance(type);
      }

      // A singleton is not initialized when it is created, so it gets the context here on first
      // retrieval.
      if (service != null && service.AppContext == null)
      {
        service.Initialize(this.AppContext);
      }

      return service;
    }
    #endregion

  }
}
