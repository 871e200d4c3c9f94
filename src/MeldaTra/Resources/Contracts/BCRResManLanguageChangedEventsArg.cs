/*
 * Event data holding one CultureInfo, used by the provider interface's LanguageChanged and
 * HelpLanguageChanged events.
 */
#region Using Directives

using System;
using System.Globalization;
using MeldaTra.Factory.Contracts;

#endregion

namespace MeldaTra.Resources.Contracts
{
	public class BCRResManLanguageChangedEventsArg: EventArgs
	{
		private readonly CultureInfo _culture;

		/// <summary>
		/// The culture is stored unchecked, so it may be null.
		/// </summary>
		public BCRResManLanguageChangedEventsArg(CultureInfo culture)
		{
			this._culture = culture;
		}

		public CultureInfo Culture
		{
			get { return _culture; }
		}
	}
}
