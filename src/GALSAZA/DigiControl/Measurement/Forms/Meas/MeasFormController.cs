/*
 * Holds what a measurement form works on: a measurement, a device list, and the group and device
 * task picked in the UI. The multi-graph placement and mode properties, GetMeasTask and
 * AddAllUnUsedDevicesToAutoNomeGroupe all reach through Measurement, so it must be set before any
 * of them is used. CurrentUIGroupe decides which group's fields on Measurement.DeviceList the
 * multi-graph properties read and write, so set it before them. Only the two UI selections raise
 * property-change notifications.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts.Meas;
using MeldaTra.Parameters.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Contracts=MeldaTra.Parameters.Contracts;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas
{
    public class MeasFormController : CBCPDataObject
    {
        /// <summary>
        /// Kept apart from Measurement.DeviceList; the multi-graph properties below use the
        /// measurement's list, not this field.
        /// </summary>
        private Contracts.IBCPDeviceList _deviceList;
        private IBCMMeasurement _measurement;
        private Contracts.EBCPMeasGroupeType _currentUIGroupe;
        private IBCMMeasurementDeviceTask _currentUIDeviceTask;

        #region implementierung Dispose

        protected override void Dispose(bool disposing)
        {
            Debug.WriteLine("MeasFormController Disposed()");
            // Clearing through the setter raises a "CurrentUIDeviceTask" notification, and this
            // runs before base.Dispose.
            this.CurrentUIDeviceTask = null;
            this.Measurement = null;
            this.DeviceList = null;

            base.Dispose(disposing);
        }

        #endregion Dispose


        #region Properties



        public Contracts.IBCPDeviceList DeviceList
        {
            get { return this._deviceList; }
            set { _deviceList = value; }
        }


        public IBCMMeasurement Measurement
        {
            get { return _measurement; }
            set { _measurement = value; }
        }


        public Contracts.EBCPMeasGroupeType CurrentUIGroupe
        {
            get { return _currentUIGroupe; }
            // Notifies on every assignment, even when the value is unchanged.
            set { _currentUIGroupe = value; NotifyPropertyChanged("CurrentUIGroupe"); }
        }


        public IBCMMeasurementDeviceTask CurrentUIDeviceTask
        {
            get { return _currentUIDeviceTask; }
            set { _currentUIDeviceTask = value; NotifyPropertyChanged("CurrentUIDeviceTask"); }
        }


        /// <summary>
        /// Searches the measurement's groups by id; a null Measurement throws
        /// NullReferenceException here.
        /// </summary>
        public IBCMMeasurementDeviceTask GetMeasTask(Guid taskId)
        {
            return this.Measurement.Groups.GetMeasTask(taskId);
        }




        /// <summary>
        /// Getter and setter share one switch, so a list stored under one group is read back only
        /// while that group is current. Example: with CurrentUIGroupe = GroupeB, assigning writes
        /// MeasGroupeB_MultiGraph_Placement; after switching to GroupeA, reading returns GroupeA's
        /// list instead. Any group value other than these three throws ArgumentOutOfRangeException.
        /// </summary>
        internal List<CBCPMeasUIMultiGraphTaskPlacement> CurrentMultiGraphSettings
        {
            get {
                switch (this.CurrentUIGroupe)
                {
                    case Contracts.EBCPMeasGroupeType.GroupeAutonom:
                        return this.Measurement.DeviceList.MeasGroupeAutonom_MultiGraph_Placement;
                    case Contracts.EBCPMeasGroupeType.GroupeA:
                        return this.Measurement.DeviceList.MeasGroupeA_MultiGraph_Placement;
                    case Contracts.EBCPMeasGroupeType.GroupeB:
                        return this.Measurement.DeviceList.MeasGroupeB_MultiGraph_Placement;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                switch (this.CurrentUIGroupe)
                {
                    case Contracts.EBCPMeasGroupeType.GroupeAutonom:
                        this.Measurement.DeviceList.MeasGroupeAutonom_MultiGraph_Placement = value;
                        break;
                    case Contracts.EBCPMeasGroupeType.GroupeA:
                        this.Measurement.DeviceList.MeasGroupeA_MultiGraph_Placement = value;
                        break;
                    case Contracts.EBCPMeasGroupeType.GroupeB:
                        this.Measurement.DeviceList.MeasGroupeB_MultiGraph_Placement = value;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }


        /// <summary>
        /// Routed by CurrentUIGroupe in the same way as CurrentMultiGraphSettings; neither property
        /// raises a notification when set.
        /// </summary>
        internal int CurrentMultiGraphMode
        {
            get {
                switch (this.CurrentUIGroupe)
                {
                    case Contracts.EBCPMeasGroupeType.GroupeAutonom:
                        return this.Measurement.DeviceList.MeasGroupeAutonom_MultiGraph_Mode;
                    case Contracts.EBCPMeasGroupeType.GroupeA:
                        return this.Measurement.DeviceList.MeasGroupeA_MultiGraph_Mode;
                    case Contracts.EBCPMeasGroupeType.GroupeB:
                        return this.Measurement.DeviceList.MeasGroupeB_MultiGraph_Mode;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                switch (this.CurrentUIGroupe)
                {
                    case Contracts.EBCPMeasGroupeType.GroupeAutonom:
                        this.Measurement.DeviceList.MeasGroupeAutonom_MultiGraph_Mode = value;
                        break;
                    case Contracts.EBCPMeasGroupeType.GroupeA:
                        this.Measurement.DeviceList.MeasGroupeA_MultiGraph_Mode = value;
                        break;
                    case Contracts.EBCPMeasGroupeType.GroupeB:
                        this.Measurement.DeviceList.MeasGroupeB_MultiGraph_Mode = value;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        #endregion

        #region Methoden
        /// <summary>
        /// Allowed only while the autonomous group is current; any other group throws
        /// NotSupportedException with the group name as message. It then fetches that group from
        /// the measurement and returns the result reported by its controller.
        /// </summary>
        internal bool AddAllUnUsedDevicesToAutoNomeGroupe()
        {
            if (this.CurrentUIGroupe != Contracts.EBCPMeasGroupeType.GroupeAutonom) throw new NotSupportedException(this.CurrentUIGroupe.ToString());

            IBCMMeasurementGroupeTask groupe = this.Measurement.Groups.GetGroupe(Contracts.EBCPMeasGroupeType.GroupeAutonom);
            return groupe.Controller.AddAllUnUsedDevicesToGroupe();
        }

        #endregion Methoden
    }
}
