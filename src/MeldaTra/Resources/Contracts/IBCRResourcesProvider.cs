#region Using Directives

using System;
using System.Drawing;
using System.Globalization;
using MeldaTra.Factory.Contracts;

#endregion

namespace MeldaTra.Resources.Contracts
{
	/// <summary>
	/// Implementations provide translated text, help text and pictures for the current cultures.
	/// </summary>
	public interface IBCRResourcesProvider : IBCFService, IDisposable
	{
		#region Properties

		/// <summary>
		/// Culture defines for the language of the provided resources.
		/// </summary>
		CultureInfo Culture { get; set; }

		/// <summary>
		/// HelpCulture defines for the language of the provided help resources.
		/// </summary>
		CultureInfo HelpCulture { get; set; }

		#endregion

		#region Events

		/// <summary>
		/// Raised when Culture changes, so listeners can reload their displayed text.
		/// </summary>
		event EventHandler<BCRResManLanguageChangedEventsArg> LanguageChanged;
		/// <summary>
		/// Raised when HelpCulture changes; separate from LanguageChanged so help can be reloaded
		/// independently.
		/// </summary>
		event EventHandler<BCRResManLanguageChangedEventsArg> HelpLanguageChanged;

		#endregion

		#region Methods

		/// <summary>
		/// Returns the requested string resource.
		/// </summary>
		/// <param name="resId">Id of the Resource to retrieve</param>
		/// <returns>String resource</returns>
		string GetStringResource(string resId);

		/// <summary>
		/// Returns the requested help string resource.
		/// </summary>
		/// <param name="resId">Id of the Resource to retrieve</param>
		/// <returns>String help resource</returns>
		string GetHelpStringResource(string resId);

		/// <summary>
		/// Returns the requested Bitmap resource.
		/// </summary>
		/// <param name="resId">Id of the Resource to retrieve</param>
		/// <returns>Bitmap resource</returns>
		Bitmap GetBitmap(string resId);

		/// <summary>
		/// Returns the requested Icon resource.
		/// </summary>
		/// <param name="resId">Id of the Resource to retrieve</param>
		/// <returns>Icon resource</returns>
		Icon GetIcon(string resId);

		/// <summary>
		/// Returns the default application icon resource.
		/// </summary>
		/// <returns>Icon resource</returns>
		Icon GetApplicationIcon();

		/// <summary>
		/// Returns the default application image resource.
		/// </summary>
		/// <returns>Image resource</returns>
		Image GetApplicationImage();

		#endregion
	}
}
