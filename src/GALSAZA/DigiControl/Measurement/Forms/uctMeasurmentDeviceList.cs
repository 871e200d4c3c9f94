/*
 * A user control that shows a device list and a device-search tool strip button, both driven by a
 * controller assigned through the Controller property. Assigning the controller does several
 * things: it sets the suppress list on the DeviceListControl type, gives the controller's device
 * list to the list view as its model, subscribes to the list's UI events and binds the search
 * button to the controller. Selection events that carry a device are passed on through
 * DeviceSelection. On Load the group box caption is replaced with a localized string.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI;
using GALSAZA.DigiControl.Measurement.Forms.Config;
using Core = MeldaTra;

namespace GALSAZA.DigiControl.Measurement.Forms
{
    public partial class uctMeasurmentDeviceList : Core.UI.Template.BaseUserControl
    {
        private Forms.Config.MeasModeConfigDeviceListFormController _controller = null;
        private Core.UI.Binding.BCUIBindingDictonary _uiBindingDict;

        /// <summary>
        /// Raised only for selection events whose Device is not null, and it passes on the list's
        /// own event args instance.
        /// </summary>
        public event EventHandler<Core.UI.Controls.DeviceList.Events.DeviceListDeviceSelectionEventArgs > DeviceSelection;

        public uctMeasurmentDeviceList()
        {
            InitializeComponent();
            
        }

        private void tsbDeviceSearch_Click(object sender, EventArgs e)
        {
            // Controller must be assigned before this button is used, because _controller starts
            // as null.
            _controller.StartDeviceSearche();
        }


        internal MeasModeConfigDeviceListFormController Controller
        {
            get { return _controller; }
            set 
            { 
                _controller = value;
                // SuppressList is set through the DeviceListControl type, not through
                // uctDeviceListMain, so the value is not limited to this one list.
                Core.UI.Controls.DeviceList.DeviceListControl.SuppressList = _controller.DeviceSurpessList;
                uctDeviceListMain.Model = _controller.DeviceList;
                uctDeviceListMain.UIDeviceListEvents += new EventHandler<Core.UI.Controls.DeviceList.Events.DeviceListBaseEventArgs>(uctDeviceListMain_UIDeviceListEvents);
                // Runs last, after the model and event handler are in place; each call builds a
                // new binding dictionary.
                SetBindingd(_controller);

            }
        }

        void uctDeviceListMain_UIDeviceListEvents(object sender, Core.UI.Controls.DeviceList.Events.DeviceListBaseEventArgs e)
        {
            // Other DeviceListBaseEventArgs subtypes are ignored.
            if (e is Core.UI.Controls.DeviceList.Events.DeviceListDeviceSelectionEventArgs)
            {
                var evt = e as Core.UI.Controls.DeviceList.Events.DeviceListDeviceSelectionEventArgs;
                if (evt.Device != null)
                {
                    if (DeviceSelection != null)
                        DeviceSelection(this, evt);
                }
            }
        }


        /// <summary>
        /// For each entry, the first string names the source value and the second names the button
        /// property it feeds; SetBindings then applies all three entries against the controller.
        /// </summary>
        private void SetBindingd(Forms.Config.MeasModeConfigDeviceListFormController controller)
        {
            _uiBindingDict = new Core.UI.Binding.BCUIBindingDictonary();

            _uiBindingDict.Add("DeviceSearchButtonBitmap", "Image",
               new System.Windows.Forms.IBindableComponent[] { this.tsbDeviceSearch });

            _uiBindingDict.Add("DeviceSearchButtonText", "Text",
               new System.Windows.Forms.IBindableComponent[] { this.tsbDeviceSearch });

            _uiBindingDict.Add("DeviceSearchButtonToolTipText", "ToolTipText",
               new System.Windows.Forms.IBindableComponent[] { this.tsbDeviceSearch });


            _uiBindingDict.SetBindings(controller);
        }
 
        private void uctMeasurmentDeviceList_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
        }

        /// <summary>
        /// Overwrites the designer caption "Geräteliste" with the resource string while layout is
        /// suspended; always returns true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            this.SuspendLayout();

            grpList.Text = GALSAZA.DigiControl.Resources.Properties.Resources.DeviceList;
            
            this.ResumeLayout();
            return true;
        }

    }
}
