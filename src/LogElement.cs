/*
 * A mutable record of one log entry's public fields: type, timestamps, cycle times, alarm, power
 * and error values, and four flow rates.
 */
using System;

namespace PF2_PCApp
{
    class LogElement:ICloneable
    {
        public char Type;
        public int Timestamp;
        public double finalTimestamp;
        public UInt32 CycletimeShort;
        public UInt32 CycletimeLong;
        public UInt32 AlarmValue;
        public UInt32 PowerValue;
        public UInt32 ErrorValue;
        public double FlowRate_PintsPerHour;
        public double FlowRate_LitersPerHour;
        public double FlowRate_PintsPerDay;
        public double FlowRate_LitersPerDay;

        /// <summary>
        /// Because every field is a value type, this shallow copy is fully independent.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

    }
}
