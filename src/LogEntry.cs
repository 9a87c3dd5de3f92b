using System;

namespace MCUMotorStudio
{
    /// <summary>
    /// One DSO frame: its timestamp and one value per logged signal.
    /// </summary>
    public class LogEntry
    {
        public UInt16 timestamp;
        public Int16[] values;

        public LogEntry(UInt32 items)
        {
            values = new Int16[items];
        }
    }
}
