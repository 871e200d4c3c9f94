namespace MeldaTra.Factory.Contracts
{
    using System;

    /// <summary>
    /// Interface für BCFServicen, die von der GLF automatisch verwaltet werden
    /// </summary>
    public interface IBCFService : IDisposable
    {
        /// <summary>
        /// Kontext des Services
        /// </summary>
        IBCFAppContext AppContext { get; }

        /// <summary>
        /// Service - Kontext
        /// </summary>
        IBCFServiceContext ServiceContext { get; }

        /// <summary>
        /// Wird einmalig vor Benutzung des Services aufgerufen,
        /// OHNE dass der Service von Dispose zerstört wurde
        /// </summary>
        /// <param name="appContext">GeneralFactoryEnvironment - Referenz, die dem Service zugeordnet ist</param>
        void Initialize(IBCFAppContext appContext);
    }
}
