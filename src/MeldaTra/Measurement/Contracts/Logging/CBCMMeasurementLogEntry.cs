/*
 * Creates log entries holding a number, time, level, group and text formatted from the given
 * arguments; the derived entry also carries a device task.
 */
using System;

using MeldaTra.Logging.Enums;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Measurement.Contracts.Logging
{
    public class CBCMMeasurementLogEntry : IBCMMeasurementLogEntry
    {
        public int No { get; private set; }

        public DateTime Occure { get; private set; }

        public EBCLLogLevel Level { get; private set; }

        public EBCPMeasGroupeType Groupe { get; private set; }

        public string Text { get; protected set; }

        public CBCMMeasurementLogEntry(int nr, DateTime occure, EBCLLogLevel level, EBCPMeasGroupeType groupe,
            string logText, params object[] args )
        {
            No = nr;
            Occure = occure;
            Level = level;
            Groupe = groupe;
            // Text is the raw string only when args is null. A call with no extra arguments passes
            // an empty array, so String.Format still runs and any braces in the text are parsed.
            // Example: ("Value {0}", 5) gives "Value 5".
            Text = args == null ? logText : String.Format(logText, args);
        }
    }

    public class CBCMMeasurementLogEntryDeviceTask : CBCMMeasurementLogEntry, IBCMMeasurementLogEntryDeviceTask
    {
        public CBCMMeasurementLogEntryDeviceTask(int nr, DateTime occure, EBCLLogLevel level, EBCPMeasGroupeType groupe,
            IBCMMeasurementDeviceBaseTask deviceTask, string logText, params object[] args )
            : base(nr, occure, level, groupe, "", null)
        {
            DeviceTask = deviceTask;
            Text = args == null ? logText : String.Format(logText, args);
        }

        public IBCMMeasurementDeviceBaseTask DeviceTask { get; private set; }

    }
}
