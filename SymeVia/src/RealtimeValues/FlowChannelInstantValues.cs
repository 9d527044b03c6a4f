
/*
 * Holds pulse state for a flow channel: start flag, item count, and unallocated pulse and time
 * arrays.
 */
namespace SymeVia.RealtimeValues
{
    public class FlowChannelInstantValues
    {
        public bool PulsesStarted { get; set; } = false;
        public int PulseItemCount { get; set; } = 0;
        public long[] Pulses { get; set; }
        public long[] PulsesTime { get; set; }
    }
}
