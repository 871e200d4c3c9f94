/*
 * Serves as the shared base for an application context: it creates a CBCORFactory, hands itself to
 * it so configured services receive this context, and forwards every GetService call to that
 * factory. Licence and rights dictionaries start empty, subclasses supply the descriptive and
 * process properties, and the factory is disposed when the context is finalized.
 */
using System;
using MeldaTra.Factory.Contracts;
using MeldaTra.Utilities.Collections;
using MeldaTra.Communication.SpsServer;
using MeldaTra.Measurement.Contracts;
using System.Windows.Forms;

namespace GALSAZA.Factory.AppContext
{
  public abstract class CBFAppContextBase : IBCFAppContext, IBCFServiceContext
  {
    #region Properties
    public abstract String Date { get; }
    public abstract String Name { get; }
    public abstract String Version { get; }
    public abstract Int32 ProzessId { get; }
    public abstract Int32 ThreadId { get; }
    public virtual String CurrentStartAppPath { get; set; }

    public virtual Form MainForm { get; set; }
    public virtual IBCFApplicationSettings ApplicationSettings { get; set; }
    public virtual IBCFUserSettings UserSettings { get; set; }

    public virtual BCULicenceStateDictonary LicenceDict { get; set; }

    public virtual StringBoolDictonary RightsDict { get; set; }

    public virtual IBCCSPSServerSpontanMessages SPSSpontanMsg { get; set; }

    public virtual IBCMMeasurement MeasurementMode { get; set; }

    public abstract Boolean ShowResistomatFunctions { get; }

    #endregion Properties 

    #region Construction
    public CBFAppContextBase()
    {
      Factory = new CBCORFactory();
      // InitFactory must run before any GetService call, because it loads the service settings
      // from the configuration section that every lookup depends on.
      Factory.InitFactory(this);
      LicenceDict = new BCULicenceStateDictonary();
      RightsDict = new StringBoolDictonary();
    }

    #endregion Construction

    #region IBCFFactory

    protected IBCFFactory Factory;

    public T GetService<T>() where T : class, IBCFService
    {
      return Factory.GetService<T>();
    }

    public T GetService<T>(String options) where T : class, IBCFService
    {
      return Factory.GetService<T>(options);
    }

    #endregion IBCFFactory

    /// <summary>
    /// Disposing the factory releases its cached single-instance services.
    /// </summary>
    ~CBFAppContextBase()
    {
      Factory.Dispose();
    }

  }
}
