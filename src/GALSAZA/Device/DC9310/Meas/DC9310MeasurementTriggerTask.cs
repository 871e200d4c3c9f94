/*
 * Polls a DC9310 device to find out when a new measurement should be read. PollingTask first marks
 * the device in the RS485 device list. It then loops over GetNextReadoutProgram, which queries
 * status, the current program number and a piece counter, and reports a trigger when that counter
 * differs from the one stored for the program. SetReadyLocal resends the ready command and keeps
 * the device's RedyCommunicationError count. On RS485, each PollingTask call makes one pass and
 * returns; on other interfaces it keeps polling, with a pause, until triggered or cancelled.
 */
using System;
using System.Linq;

using MeldaTra.Communication.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Parameters.Contracts;
using System.Threading;
using MeldaTra.Utilities;
using MeldaTra.Measurement.BaseTasks;
using GALSAZA.Device.DC9310.Device;

namespace GALSAZA.Device.DC9310.Meas
{
    public class DC9310MeasurementTriggerTask : MeldaTra.Measurement.BaseTasks.CBCMMeasurementDeviceTaskBase,IBCMMeasurementDeviceTriggerTask
    {
        protected override EBCMMeasurementPollingState PollingTask(IBCCCommunicationProtocol comProt)
        {
            // Both list calls run on every PollingTask call, before any device query.
            _rs485MainDeviceList.MessungGemacht(MeasDevice, false);
            _rs485MainDeviceList.MessungErlaubt(MeasDevice,true);

            // Only non-RS485 links restart the counter. On RS485 it carries over between calls,
            // because each call makes just one pass.
            if (comProt.CommunicationSettings.ComTyp != EBCCCommunicationInterfaceTypes.RS485)
                PollingCounter = 0;
          
            while (true)
            {
                if (CancelTokenSource.IsCancellationRequested) 
                    break;

                // Progress fires on counts 0, 3, 6 and so on; counts 1 and 2, for example, raise
                // nothing.
                if (PollingCounter % 3 == 0)
                    FirePollingProgressEvent(PollingCounter);

                int program = 255;

                // measmode trigger code

                bool measureTriggered = GetNextReadoutProgram(comProt, ref program);

                if (measureTriggered)
                {
                    return EBCMMeasurementPollingState.programChangedTriggered;
                }

                if (CancelTokenSource.IsCancellationRequested) 
                    break;

                PollingCounter++;

                // RS485 returns after a single query pass without sleeping; other links sleep for
                // PollingPause and repeat.
                if (comProt.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.RS485)
                    return EBCMMeasurementPollingState.updatePollingProgram;

                Thread.Sleep(base.PollingPause);

                if (CancelTokenSource.IsCancellationRequested) 
                    break;
            }

            // Reached only when one of the three cancellation checks breaks the loop.
            return EBCMMeasurementPollingState.cancelled;
        }

        bool GetNextReadoutProgram(IBCCCommunicationProtocol comProt, ref int program)
        {
            program = 0;
            bool firstMessungAllowed = false;
            bool measure = false;

            // Both this value and the device's copy start at -1 on every call, and stay there if
            // the MERG? step is not reached.
            long plcMemPC = -1;
            ((CBD9310Device)Device).ReadingNotActiveCurrentlyPiececounter = -1;


            try
            {


                if (MeasDevice.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.RS485)
                {
                    firstMessungAllowed = true;
                    bool wait4MessungModeErlaubt = true;
                    // Blocks until the RS485 list lets this device communicate, calling
                    // CSleep.WaitNSeconds(10) between checks. Cancellation ends the wait, but the
                    // MSTA? query below still runs.
                    while (wait4MessungModeErlaubt && !CancelTokenSource.IsCancellationRequested)
                    {
                        wait4MessungModeErlaubt = !_rs485MainDeviceList.CanCommunicate(MeasDevice);
                        if (wait4MessungModeErlaubt)
                        {
                            CSleep.WaitNSeconds(10);
                        }
                    }
               }

                bool sendResult = false;
               // 2023-07-11 taken from dvt3998 keep! set ready here ++ rdym ff
                if (MeasDevice.RedyCommunicationError > 0)
                {
                    sendResult = SetReadyLocal(comProt);
                }

                sendResult = comProt.SendCommand("MSTA?");
                string resp = comProt.Payload;


                if (CancelTokenSource.IsCancellationRequested)
                    return false;

                if (!sendResult)
                {             
                    return false;
                }

                // emit event - we can read
                FireStateChangedEvent(EBCMMeasurementDeviceState.polling);

                // get current program number estimate
                sendResult = comProt.SendCommand("PRNR?");
                if (!sendResult)
                    return false;

                try
                {

                    try
                    {
                        // If the reply does not parse, program becomes 0 and the counter at index
                        // 0 is the one compared below.
                        int.TryParse(comProt.Payload, out program);

                        if (program != ((CBD9310Device)Device).MeasmodeCurrentProgram) ((CBD9310Device)Device).MeasmodeCurrentProgram = program;

                        sendResult = comProt.SendCommand("MERG?");
                        if (!sendResult)
                            return false;

                        // Only the first comma-separated field is used. Example: with a stored
                        // counter of 120 for program 5, a reply starting "121," sets measure true,
                        // while "120," leaves it false.
                        string[] re = comProt.Payload.Split(',');
                        long.TryParse(re[0],out plcMemPC);
                        ((CBD9310Device)Device).ReadingNotActiveCurrentlyPiececounter = plcMemPC;

                        // current PC has changed - update
                        if (plcMemPC != ((CBD9310Device)Device).MeasmodeProgramPiececounter[program])
                        {
                            measure = true;
                        }
                    }
                    catch (Exception)
                    {
                        
                    }


                
                }
                finally
                {
                }

                // Any exception inside the query block, such as a program number outside
                // MeasmodeProgramPiececounter, is swallowed, and measure stays false.
                return measure;
  
            }
            finally
            {

            }
        }

        /// <summary>
        /// The counter is updated twice: once after the first REDY! and again after any busy retry.
        /// Example: with the counter at 0, a REDY! failure without comBusy gives 1 and then 2,
        /// while success at either step leaves it at 0.
        /// </summary>
        public bool SetReadyLocal(IBCCCommunicationProtocol comProt)
        {
            bool redy = false;

            redy = comProt.SendCommand("REDY!");
            if (redy)
                MeasDevice.RedyCommunicationError = 0;
            else
                MeasDevice.RedyCommunicationError++;


            if(!redy)
            {
                // RDYM! 1
                // REDY!
                if (comProt.ErrorCode == EBCCCommunicationErrors.comBusy)
                {
                    redy = comProt.SendCommand("RDYM! 1");
                    if (redy)
                        redy = comProt.SendCommand("REDY!");
                }
            }
            
            if (redy)
                MeasDevice.RedyCommunicationError = 0;
            else
                MeasDevice.RedyCommunicationError++;

            return redy;
        }

    }
}
