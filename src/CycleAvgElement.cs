/*
 * Holds one timing sample: an integer timestamp, a fractional timestamp and a cycle time, copyable
 * independently.
 */
using System;

namespace PF2_PCApp
{
    internal class CycleAvgElement : ICloneable
    {
        public int Timestamp;
        public double finalTimestamp;
        public double CycletimeLong;

        public CycleAvgElement()
        {
        }

        public object Clone()
        {
            // A shallow copy is fully independent here, since every field is a value type.
            return this.MemberwiseClone();
        }
    }
}
