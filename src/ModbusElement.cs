/*
 * Pairs a register number with its unsigned value, both starting at zero.
 */
namespace PF2_PCApp
{
    internal class ModbusElement
    {
        public uint register = 0;
        public uint value = 0;

    }
}
