/*
 * Drives a voltmeter through CVisaInterface, which opens and closes a VISA session on every call.
 * This class therefore keeps only the resource string and the timeout that CheckDeviceIsAvailable
 * found. That method must succeed first: SendCommand and SendReceiveCommand return false while
 * IsAvailable is false, and so does GetVoltage. SetManualVoltageRange picks a tolerance and sends
 * the DC voltage range. GetVoltage reads repeatedly until two consecutive readings agree within a
 * given deviation. Messages from the VISA layer are forwarded through this class's own
 * AddCommunicationMessage event.
 */
using System;
using Ivi.Visa;

namespace GALSAZA.Devices.DCDevX
{
    public class CKeithley6500
    {
        public delegate void AddCommunicationMessageEventHandler(string text, bool get);
        public event AddCommunicationMessageEventHandler AddCommunicationMessage;

        /// <summary>
        /// Created per instance; the constructor subscribes to its messages and Dispose
        /// unsubscribes.
        /// </summary>
        private GALSAZA.Device.VISA.CVisaInterface _Visa = new GALSAZA.Device.VISA.CVisaInterface();
            
        public bool ShowMessage { get; set; }
        public bool IsAvailable { get; protected set; }
        public int ComId { get; protected set; }
        public int Timeout { get; protected set; }
        public bool ValueIsInTolerance { get; protected set; }
        public string Connection { get; protected set; }

        public CKeithley6500()
        {
            _Visa.AddCommunicationMessage += new GALSAZA.Device.VISA.CVisaInterface.AddCommunicationMessageEventHandler(_Visa_AddCommunicationMessage);
            
        }

        /// <summary>
        /// Relays each VISA message unchanged, so listeners see get true for replies and false for
        /// commands.
        /// </summary>
        private void _Visa_AddCommunicationMessage(string text, bool get)
        {
            if (AddCommunicationMessage != null)
            {
                AddCommunicationMessage.Invoke(text, get);
            }
        }

        #region Destructors and Dispose

        ~CKeithley6500()
        {
            Dispose();
        }

        private void Dispose()
        {
            // Removing a newly created delegate still works, because delegate equality compares
            // the target and the method.
            _Visa.AddCommunicationMessage -= new GALSAZA.Device.VISA.CVisaInterface.AddCommunicationMessageEventHandler(_Visa_AddCommunicationMessage);
            _Visa = null;
        }

        #endregion Destructors and Dispose

        #region Keithley specific functions

        private string _currentMsg = "";

        /// <summary>
        /// Stores the timeout and message flag before searching, because FindDevicePort uses
        /// Timeout for each probe.
        /// </summary>
        public bool CheckDeviceIsAvailable(string connection, int timeoutMs, bool showMessage)
        {
            IsAvailable = false;
            Timeout = timeoutMs;
            ShowMessage = showMessage;
            IsAvailable = FindDevicePort(connection);
            return IsAvailable;
        }

               
        /// <summary>
        /// Every '*' in connection is replaced by an index from 0 to 249, so "X*Y" tries "X0Y",
        /// "X1Y" and so on. The first candidate that passes InitDevice sets Connection and ComId.
        /// Each probe resets the instrument. If no candidate succeeds, Connection and ComId keep
        /// their earlier values.
        /// </summary>
        private bool FindDevicePort(string connection)
        {
            bool ret = false;
            
            for(int i=0;i<250;i++)
            {
                string candidateConnection = connection.Replace("*", i.ToString());
                ret = _Visa.InitDevice(candidateConnection, Timeout);
                if(ret)
                {
                    Connection = candidateConnection;
                    ComId = i;

                    break;
                }
            }
            return ret;
        }

        public bool SendCommand(string command)
        {
            if (!IsAvailable) return false;
            return _Visa.WriteCommand(Connection, Timeout, command);
        }

        /// <summary>
        /// The aliases share numeric values, so Volt10 and e10_V compare equal to Range10V and
        /// Volt100 equals Range100V.
        /// </summary>
        public enum eKeithleyMeasRange
        {
            Range100mV,
            Range1V,
            Range10V,
            Range100V,
            Volt10 = Range10V,
            Volt100 = Range100V,
            e10_V = Range10V
        }

        public bool SendReceiveCommand(string command, ref string answer)
        {
            if (!IsAvailable) return false;
            return _Visa.WriteReadCommand(Connection, Timeout, command, ref answer);
        }

        /// <summary>
        /// Range100V, Range10V and Range1V map to their own tolerance and range value, and any
        /// other member falls through to the 0.1 V range. For example, Range10V returns
        /// tolerance10V and sends "SENS:VOLT:RANG 10". The result is true only if both commands
        /// were written.
        /// </summary>
        public bool SetManualVoltageRange(float targetValue, eKeithleyMeasRange range, float tolerance100mV, float tolerance1V, float tolerance10V, float tolerance100V, ref float tolerance)
        {
            bool ret = false;
            tolerance = 0;
            float rangeNumber;

            if (range == eKeithleyMeasRange.Range100V)
            {
                tolerance = tolerance100V;
                rangeNumber = 100;
            }
            else if (range == eKeithleyMeasRange.Range10V)
            {
                tolerance = tolerance10V;
                rangeNumber=10;
            }
            else if(range == eKeithleyMeasRange.Range1V)
            {
                tolerance = tolerance1V;
                rangeNumber = 1;
            }
            else
            {
                tolerance = tolerance100mV;
                rangeNumber = 0.1f;
            }

            // Selects the DC voltage function first, so that the following range command applies
            // to DC voltage.
            ret= SendCommand(string.Format("SENS:FUNC 'VOLT:DC'"));
            if (!ret) return false;

            ret = SendCommand(string.Format("SENS:VOLT:RANG {0}", MeldaTra.Utilities.Format.CBCUFormat.ReplaceSystemDecimalThroughDeviceDecimal(rangeNumber.ToString())));
            if (!ret) return false;

            return ret;
        }

        /// <summary>
        /// Takes two readings; if they differ by less than deviation, the second is returned.
        /// Otherwise it takes up to repetions+1 more readings, each compared with the one before,
        /// and returns the first that is stable. The array has repetions+3 slots, matching the last
        /// loop index. For example, with deviation 0.01, readings 5.00, 5.05, 5.02 and 5.025 stop
        /// at 5.025, since 0.005 &lt; 0.01. voltage is changed only when a stable pair is found.
        /// </summary>
        public bool GetVoltage(ref float voltage, int repetions, float deviation)
        {
            bool ret = false;
            string answer = "";
            float[] voltages = new float[2+repetions+1];
            ValueIsInTolerance = false;
            float v = 0;
            try
            {
                if(IsAvailable)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        ret = _Visa.WriteReadCommand(Connection, Timeout, "READ?", ref answer);
                        if (ret)
                        {
                            // Converts the instrument's decimal point to the local separator for a
                            // culture-aware parse; "1.5E+00" becomes "1,5E+00" on a comma culture.
                            answer = answer.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                            ret = float.TryParse(answer, out v);
                            if (ret)
                            {
                                voltages[i] = v;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // A reply that fails to parse leaves its slot at 0, and that zero takes part
                    // in the comparison.
                    ValueIsInTolerance = Math.Abs(voltages[1] - voltages[0]) < deviation; //meassurment is stable
                    

                    if (!ValueIsInTolerance)
                    {
                        for (int i = 2; i < repetions+3; i++)
                        {
                            ret = _Visa.WriteReadCommand(Connection, Timeout, "READ?", ref answer);
                            if (ret)
                            {
                                answer = answer.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                                ret = float.TryParse(answer, out v);
                                if (ret)
                                {
                                    voltages[i] = v;
                                }
                                ValueIsInTolerance = Math.Abs(voltages[i] - voltages[i - 1]) < deviation;

                                if (ValueIsInTolerance)
                                {
                                    voltage = v;
                                    return ValueIsInTolerance;
                                }
                                else if(i>=(repetions+3))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return ValueIsInTolerance;
                            }   
                        }
                    }
                    else
                    {
                        // v holds the second reading here, which is the value reported as stable.
                        voltage = v;
                    }
                    return ValueIsInTolerance;
                }
                return false;    
            }
            catch (System.Exception ex)
            { 
            }
            // Reached only after a swallowed exception; the result combines the stability flag
            // with the outcome of the last call.
            return ValueIsInTolerance && ret;
        }
        #endregion Keithley specific functions
    }

}
