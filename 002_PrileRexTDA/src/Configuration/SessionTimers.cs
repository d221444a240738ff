/*
 * Pairs an optional idle timeout with a PowerAction; Idle starts disabled with 0.
 */
namespace PrileRex.TDA.Configuration
{
    public class SessionTimers
    {
        public ValueBool<int> Idle { get; set; }
        public PowerAction IdleAction { get; set; }
    }
}
