/*
 * Decodes a fixed 21-byte motor status message into typed properties. The mode byte at index 20
 * decides what the first and fourth 4-byte slots hold: speeds in speed mode, torques in torque
 * mode. Build it from a buffer, or call Parse on an existing instance to reuse it. Every
 * multi-byte value is read little-endian.
 */
using System;
using System.Linq;

namespace MCUMotorStudio
{
    /// <summary>
    /// Reports the motor state upon receiving a message. Also determines the control method used.
    /// </summary>
    public class ExtendedMotorState
    {
        public uint ActualTorque { get; set; }
        public uint TargetTorque { get; set; }
        public uint Current { get; set; }
        public int ActualSpeed { get; set; }
        public int TargetSpeed { get; set; }
        public uint TimeStamp { get; set; }
        public ControlMethod ControlMethod { get; set; }

        const byte CONTROL_BY_SPEED = 1;
        const byte CONTROL_BY_TORQUE = 2;

     
        /// <summary>
        /// 21 bytes are five 4-byte values in bytes 0–19 plus the mode byte at index 20.
        /// </summary>
        public static int Length { get { return 21; } }

        public ExtendedMotorState() { }
        public ExtendedMotorState(byte[] b)
        {
            Parse(b);
        }

        public void Parse(byte[] b)
        {
            // Longer buffers are accepted, and any bytes after index 20 are ignored.
            if (b.Count() < Length)  //sanity check
                throw new ArgumentException();

            byte ctrl = b[20];
            if (ctrl == CONTROL_BY_SPEED)
            {
                ControlMethod = ControlMethod.BySpeed;
                // Little-endian assembly with a signed result. Bytes 10 27 00 00 (hex) give 10000.
                // A top byte of 0x80 or more gives a negative speed.
                ActualSpeed = (b[3] << 24) | (b[2] << 16) | (b[1] << 8) | (b[0]);
                TargetSpeed = (b[7] << 24) | (b[6] << 16) | (b[5] << 8) | (b[4]);
                // The shifted bytes are ints. Casting each one to uint keeps the bit pattern, so a
                // top byte of 0xFF still gives a large unsigned value.
                Current = (uint)(b[11] << 24) | (uint)(b[10] << 16) | (uint)(b[9] << 8) | (b[8]);
                ActualTorque = (uint)(b[15] << 24) | (uint)(b[14] << 16) | (uint)(b[13] << 8) | (b[12]);
                TimeStamp = (uint)(b[19] << 24) | (uint)(b[18] << 16) | (uint)(b[17] << 8) | (b[16]);
            }
            else if (ctrl == CONTROL_BY_TORQUE)
            {
                // In this layout slot 4 holds the actual speed, and TargetSpeed is not assigned. A
                // reused instance therefore keeps its earlier TargetSpeed, just as speed mode
                // keeps the earlier TargetTorque.
                ControlMethod = ControlMethod.ByTorque;
                ActualTorque = (uint)(b[3] << 24) | (uint)(b[2] << 16) | (uint)(b[1] << 8) | (b[0]);
                TargetTorque = (uint)(b[7] << 24) | (uint)(b[6] << 16) | (uint)(b[5] << 8) | (b[4]);
                Current = (uint)(b[11] << 24) | (uint)(b[10] << 16) | (uint)(b[9] << 8) | (b[8]);
                ActualSpeed = (b[15] << 24) | (b[14] << 16) | (b[13] << 8) | (b[12]);
                TimeStamp = (uint)(b[19] << 24) | (uint)(b[18] << 16) | (uint)(b[17] << 8) | (b[16]);
            }
            else
            {
                // The mode byte is checked before any property is written, so an unknown mode
                // leaves the instance unchanged.
                throw new InvalidOperationException();
            }
        }
    }
}
