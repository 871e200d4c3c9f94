using System;

namespace MeldaTra.Factory.Contracts
{
    /// <summary>
    /// Kontext-Informationen
    /// </summary>
    public interface IBCFServiceContext
    {
        /// <summary>
        /// Name der Komponente
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Version der Komponente
        /// </summary>
        string Version { get; }

        /// <summary>
        /// ProzessId
        /// </summary>
        int ProzessId { get; }

        /// <summary>
        /// Thread - Id
        /// </summary>
        int ThreadId { get; }

        /// <summary>
        /// muss die Funktionsbeschreibung beim Testen sichtbar geschaltet werden 
        /// </summary>
        bool ShowResistomatFunctions { get; }

    }
}
