/*
 * Keeps the state that a form binds to for a device search button: whether a search is running,
 * plus the matching caption, icon and tooltip loaded from resources. StartDeviceSearche asks for
 * search settings in a dialog and passes them, with DeviceList, to a searcher service. The
 * searcher's StopEvent then puts the button back. InitializeInternal must run before SetPropertys
 * is reached, whether through StartDeviceSearche or the SynchronizationContext setter, because
 * SetPropertys reads the resource provider that InitializeInternal fetches.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;

using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Forms.Search;
using MeldaTra.DeviceManager.Contracts;

namespace GALSAZA.DigiControl.Measurement.Forms.Config
{
    internal class MeasModeConfigDeviceListFormController : CBCPDataObject, IBCPSupportSynchronizationContext
    {
		#region Private Fields

		/// <summary>
		/// Resource provider fetched in InitializeInternal. It is null until then, so SetPropertys
		/// cannot run before initialization.
		/// </summary>
		private IBCRResourcesProvider _resMan;
		private ISynchronizeInvoke _synchronizationContext;
		#endregion


		#region IBCPDBFirstAccessFormController

		protected override void InitializeInternal()
		{
			_resMan = AppContext.GetService<IBCRResourcesProvider>();
		}
        #endregion
        #region PropertysForForm


        bool _deviceSearchIsRunning;
        public bool DeviceSearchIsRunning
        {
            get { return _deviceSearchIsRunning; }
            set
            {
                _deviceSearchIsRunning = value;
            }
        }

        /// <summary>
        /// Only SetPropertys keeps this as the inverse of DeviceSearchIsRunning. Assigning either
        /// property directly leaves the other one unchanged.
        /// </summary>
        bool _deviceSearchIsNotRunning;
        public bool DeviceSearchIsNotRunning
        {
            get
            {
                return _deviceSearchIsNotRunning;

            }
            set
            {
                _deviceSearchIsNotRunning = value;
            }
        }

        Image _dviceSearchButtonBitmap;
        public Image DeviceSearchButtonBitmap
        {
            get { return _dviceSearchButtonBitmap; }
            set
            {
                _dviceSearchButtonBitmap = value;
            }
        }

        string _deviceSearchButtonText;
        public string DeviceSearchButtonText
        {
            get { return _deviceSearchButtonText; }
            set
            {
                _deviceSearchButtonText = value;
            }
        }

        string _deviceSearchButtonToolTipText;
        public string DeviceSearchButtonToolTipText
        {
            get { return _deviceSearchButtonToolTipText; }
            set
            {
                _deviceSearchButtonToolTipText = value;
            }
        }

        /// <summary>
        /// StartDeviceSearche replaces this with a fresh service instance on each confirmed search.
        /// </summary>
        IBCCDeviceSearcher _deviceSearcher;
        public IBCCDeviceSearcher DeviceSearcher
        {
            get { return _deviceSearcher; }
            set
            {
                _deviceSearcher = value;
            }
        }

        /// <summary>
        /// Passed to StartSearch together with the settings model. This class never assigns it, so
        /// it must be set from outside before a search is confirmed.
        /// </summary>
        IBCPDeviceList _deviceList;
        public IBCPDeviceList DeviceList
        {
            get { return _deviceList; }
            set
            {
                _deviceList = value;
            }
        }

        List<IBCDDevice> _deviceSurpessList;
        public List<IBCDDevice> DeviceSurpessList
        {
            get { return _deviceSurpessList; }
            set
            {
                _deviceSurpessList = value;
            }
        }
        #endregion
        #region EventHandler

        /// <summary>
        /// Switches the button to its running look before the settings dialog opens, so the button
        /// shows the cancel state while the dialog is up. Only an OK result starts a search, and
        /// any other result reverts the button at once. After a start, the button stays in the
        /// running state until the searcher raises StopEvent.
        /// </summary>
        internal void StartDeviceSearche()
        {
            SetPropertys(true);

            DeviceSearchSimpleForm form = new DeviceSearchSimpleForm();
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DeviceSearchSettingsModel model = form.SearchModel;
                DeviceSearcher = AppContext.GetService<IBCCDeviceSearcher>();
                // Subscribed before StartSearch so that a stop raised during that call still
                // reaches the handler.
                DeviceSearcher.StopEvent += DeviceSearcherStopEvent;
                DeviceSearcher.StartSearch(model, DeviceList);

            }
            else
            {
                SetPropertys(false);
            }
        }

        private void DeviceSearcherStopEvent(object sender, EventArgs e)
        {
            SetPropertys(false);
        }

        /// <summary>
        /// Sets the flag pair and picks the caption, icon and tooltip for one of two states. Not
        /// running shows the search prompt with the search icon; running shows the cancel prompt
        /// with the hourglass icon. Every call loads the icon again and converts it to a new
        /// bitmap.
        /// </summary>
        internal void SetPropertys(bool isRunning)
        {

            DeviceSearchIsRunning = isRunning;
            if (!DeviceSearchIsRunning)
            {
                DeviceSearchButtonText = _resMan.GetStringResource("PerformDeviceSearch");
                DeviceSearchButtonBitmap = _resMan.GetIcon("Icon_Search").ToBitmap();
                DeviceSearchButtonToolTipText = _resMan.GetStringResource("DEVICESEARCH_DeviceSearch_ToolTip");
                DeviceSearchIsNotRunning = true;
            }
            else
            {
                DeviceSearchButtonText = _resMan.GetStringResource("CancelSearch");
                DeviceSearchButtonBitmap = _resMan.GetIcon("Icon_HourglassAdd").ToBitmap();
                DeviceSearchButtonToolTipText = _resMan.GetStringResource("DEVICESEARCH_DeviceSearchCancel_ToolTip");
                DeviceSearchIsNotRunning = false;
            }
        }

        #endregion

        /// <summary>
        /// Setting the context also resets the button to its not-running state, so the caption,
        /// icon and tooltip are filled once the form supplies its context.
        /// </summary>
        public ISynchronizeInvoke SynchronizationContext
		{
			get
			{
				return _synchronizationContext;
			}
			set
			{
				_synchronizationContext = value;
				SetPropertys(false);
			}
		}

		#region IBCPSupportSyncronitationContext
		#endregion
	}
}
