/*
 * Holds a component's identity: name, version, process id and thread id. One constructor stores
 * four given values. The other derives them from a Type: the type's full name, its assembly's
 * four-part version, and the current process and managed thread ids at the moment of construction.
 */
using System.Reflection;
using System.Threading;
using MeldaTra.Factory.Contracts;

namespace MeldaTra.Factory.Services
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Kontext-Informationen
    /// </summary>
    [Serializable]
    public class CBCFServiceContextBase : IBCFServiceContext
    {
        public string Name { get; protected set; }

        public string Version { get; protected set; }

        public int ProzessId { get; protected set; }

        public int ThreadId { get; protected set; }

        public bool ShowResistomatFunctions { get; }

        #region public CBCFServiceContextBase(string name, string version, int prozessId, int threadId)
        /// <summary>
        /// Default - Konstruktor
        /// </summary>
        public CBCFServiceContextBase(string name, string version, int prozessId, int threadId)
        {
            // Stores the values as given, without checks.
            this.Name = name;
            this.Version = version;
            this.ProzessId = prozessId;
            this.ThreadId = threadId;
        }
        #endregion

        #region public CBCFServiceContextBase(Type typ)
        /// <summary>
        /// Konstruktor, der automatisch Version etc ermittelt
        /// </summary>
        /// <param name="typ"></param>
        public CBCFServiceContextBase(Type typ)
        {
            #region get assembly informations
            Assembly assembly = typ.Assembly;
            AssemblyName assemblyName = assembly.GetName();

            // FullName includes the namespace, for example
            // MeldaTra.Factory.Services.CBCFServiceBase.
            this.Name = typ.FullName;
            this.Version = assemblyName.Version.Major + "."
                         + assemblyName.Version.Minor + "."
                         + assemblyName.Version.Build + "."
                         + assemblyName.Version.Revision;
            #endregion
            this.ProzessId = Process.GetCurrentProcess().Id;
            // This is the thread running the constructor, which for CBCFServiceBase is the thread
            // calling Initialize.
            this.ThreadId = Thread.CurrentThread.ManagedThreadId;
        }
        #endregion
    }
}
