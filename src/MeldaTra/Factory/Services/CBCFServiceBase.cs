/*
 * Base class for services. Initialize stores the app context, builds a CBCFServiceContextBase from
 * the runtime type, and only then calls the InitializeInternal hook, so overrides of the hook can
 * already use both properties. Dispose calls the virtual Dispose(true) and suppresses
 * finalization. The base versions of both hooks do nothing.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;

namespace MeldaTra.Factory.Services
{
    using System;

    /// <summary>
    /// Basisklasse für alle Services
    /// </summary>
    [Serializable]
    public abstract class CBCFServiceBase : IBCFService
    {
        /// <summary>
        /// This class never sets it; any derived class that uses it must maintain it.
        /// </summary>
        protected bool IsDisposed;

        #region Public Methods and Operators

        public virtual void Initialize(IBCFAppContext appContext)
        {
            this.AppContext = appContext;
            // GetType returns the concrete derived type, so the context name is that class's full
            // name.
            this.ServiceContext = new CBCFServiceContextBase(this.GetType());

            this.InitializeInternal();
        }
        
        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeOnCloningUseRef]
        public IBCFAppContext AppContext { get; protected set; }

        [ABCRPropertyAttributeNoUserEditable]
        [ABCRPropertyAttributeOnCloningUseRef]
        public IBCFServiceContext ServiceContext { get; protected set; }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Methods

        protected virtual void InitializeInternal()
        {
        }

        /// <summary>
        /// Dispose-Vorgang, der von Dispose aufgerufen wird.
        /// BITTE in abgeleiteten Klassen überschreiben,
        /// um Resourcen freizugeben.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion

    }
}
