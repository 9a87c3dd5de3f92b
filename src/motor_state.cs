/*
 * Decodes a 20-byte little-endian buffer into speed, current, torque and timestamp, in the same
 * slot order as ExtendedMotorState's speed mode but without a mode byte.
 */
namespace MCUMotorStudio {
    /// <summary>
    /// Represents an updated motor state
    /// </summary>
    public class motor_state {
        public int ActualSpeed { get; set; }
        public int TargetSpeed { get; set; }
        public uint Current { get; set; }
        public uint Torque { get; set; }
        public uint TimeStamp { get; set; }

        /// <summary>
        /// 20 bytes are five 4-byte values. This is an instance field, not a constant.
        /// </summary>
        public int Length = 20;
        private Motor Motor;

        public motor_state(Motor m) {
            Motor = m;
        }

        /// <summary>
        /// There is no length check. A 10-byte buffer sets both speeds and then throws
        /// IndexOutOfRangeException at Current. The method returns true whenever it completes.
        /// </summary>
        public bool init(byte[] b) {
            ActualSpeed = (b[3] << 24) | (b[2] << 16) | (b[1] << 8) | (b[0]);
            TargetSpeed = (b[7] << 24) | (b[6] << 16) | (b[5] << 8) | (b[4]);
            Current     = (uint)(b[11] << 24) | (uint)(b[10] << 16) | (uint)(b[9] << 8) | (b[8]);
            Torque      = (uint)(b[15] << 24) | (uint)(b[14] << 16) | (uint)(b[13] << 8) | (b[12]);
            TimeStamp   = (uint)(b[19] << 24) | (uint)(b[18] << 16) | (uint)(b[17] << 8) | (b[16]);
            return true;
        }
    }
}
