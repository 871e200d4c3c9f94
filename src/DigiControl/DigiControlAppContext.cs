/*
 * Exposes one shared application context, created on first use of the class and returned by
 * GetAppContext; the private constructor blocks other instances. It reports a fixed name and date,
 * the Windows Forms product version, and process and thread ids.
 */
using System.Diagnostics;
using System.Threading;
using GALSAZA.Factory.AppContext;

namespace DigiControl
{
    public class DigiControlAppContext : CBFAppContextBase
    {
        private static DigiControlAppContext _appContext = new DigiControlAppContext();

        private int _processId = Process.GetCurrentProcess().Id;
        /// <summary>
        /// Captured once at construction, so this is the id of the thread that first used the
        /// class, not of later callers.
        /// </summary>
        private int _threadId = Thread.CurrentThread.ManagedThreadId;

        private DigiControlAppContext()
        {
        }

        public static DigiControlAppContext GetAppContext()
        {
            return _appContext;
        }

        public override bool ShowResistomatFunctions
        {
            get { return _appContext.ApplicationSettings.Show2311; }
        }

        #region IBCAppContext Members

        public override string Name
        {
            get { return "DigiControl"; }
        }

        public override string Version => string.Format(System.Windows.Forms.Application.ProductVersion);

        public bool IsDemo => false;
        public override string Date
        {
            get { return "27.01.2023"; }
        }

        public override int ProzessId
        {
            get { return _processId; }
        }

        public override int ThreadId
        {
            get { return _threadId; }
        }

        #endregion
    }
}
