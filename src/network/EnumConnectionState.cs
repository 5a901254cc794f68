/*
 * Declares four states, numbered 0 to 3 in declaration order.
 */
namespace SecVoice.network
{
    public enum EnumConnectionState
    {
        /// <summary>
        /// Numbered zero, so it is also this enum's default value.
        /// </summary>
        NOT_CONNECTED,
        IDLE,
        CONNECTING,

        CONNECTED
    }
}
