namespace MeldaTra.Factory.Contracts
{
    using System.Windows.Forms;

    using MeldaTra.Communication.SpsServer;
    using MeldaTra.Measurement.Contracts;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Contracts.Graph;
    using MeldaTra.Utilities.Collections;

    /// <summary>
    /// Extends the service context, so the rendareltion itself also exposes name, version, process
    /// and thread.
    /// </summary>
    public interface IBCFAppContext : IBCFServiceContext
    {
        #region string CurrentStartAppPath
        /// <summary>
        /// Aktueller Applikations - Dir
        /// </summary>
        string CurrentStartAppPath { get; }
        #endregion

        #region Form MainForm
        /// <summary>
        /// Windows Forms main window of the running rendareltion.
        /// </summary>
        Form MainForm { get; }
        #endregion

        #region T GetService<T>() where T : class, IBCFService
        /// <summary>
        /// Verwendete Services
        /// Die Services werden einmalig angelegt
        /// </summary>
        T GetService<T>() where T : class, IBCFService;
        #endregion

        #region T GetService<T>(string options) where T : class, IBCFService
        /// <summary>
        /// Verwendete Services design for remoting
        /// Die Services werden einmalig angelegt
        /// </summary>
        T GetService<T>(string options) where T : class, IBCFService;
        #endregion

        #region IBCFApplicationSettings ApplicationSettings
        /// <summary>
        /// Application-wide settings, kept apart from the per-user settings.
        /// </summary>
        IBCFApplicationSettings ApplicationSettings { get; }
        #endregion

        #region IBCFUserSettings UserSettings
        IBCFUserSettings UserSettings { get; }
        #endregion

        #region BCULicenceStateDictonary LicenceDict
        /// <summary>
        /// Für die Lizensierung
        /// </summary>
        BCULicenceStateDictonary LicenceDict { get; }
        #endregion

        #region StringBoolDictonary RightsDict
        /// <summary>
        /// Rights keyed by string with a boolean for each entry.
        /// </summary>
        StringBoolDictonary RightsDict { get; }
        #endregion

        #region IBCCSPSServerSpontanMessages SPSSpontanMsg
        /// <summary>
        /// spontane SPS Nachrichten
        /// </summary>
        IBCCSPSServerSpontanMessages SPSSpontanMsg { get; }
        #endregion

        #region IBCMMeasurement MeasurementMode
        /// <summary>
        /// Settable, so the active measurement mode can be swapped at runtime.
        /// </summary>
        IBCMMeasurement MeasurementMode { get; set; }
        #endregion
    }
}
