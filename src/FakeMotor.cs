/*
 * Simulates a motor controller channel that answers byte-array commands. Each public handler reads
 * a request buffer q and writes its reply into a caller-supplied buffer a, indexing a directly, so
 * a must already be large enough. The start and stop handlers set a running flag and a control
 * method. The state handlers turn these into sine and cosine readings, driven by the milliseconds
 * on a stopwatch that starts when the motor is built. Parameter handlers route an id byte through
 * GetMotorParameter to shared MotorParameter objects, each serialized as an Int32 value plus one
 * unit byte. Configuring DSO logging stores a spread and offsets that later log-data requests use
 * to build frames, and linear motion accumulates a position that is read back later.
 */
namespace MCUMotorStudio
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    using MCUMotorStudio.Code.Fakes.Exceptions;

    public class FakeMotor
    {
        /// <summary>
        /// Fixed at construction; the state handlers use Ch + 1 to stretch the waveform period, so
        /// channel 0 repeats every 20000 ms and channel 1 every 40000 ms.
        /// </summary>
        public byte Ch { get; private set; }

        /// <summary>
        /// Holds the readings last computed by the state handlers; each query overwrites them
        /// before serializing, so the values never persist between calls.
        /// </summary>
        class MotorState
        {
            public int ActualSpeed { get; set; }

            public int TargetSpeed { get; set; }

            public int MaxSpeed { get; set; }

            /// <summary>
            /// bietet keine Datensicherheit für mehrere Threads
            /// </summary>
            public uint Current { get; set; }

            /// <summary>
            /// bietet keine Datensicherheit für mehrere Threads
            /// </summary>
            public uint TargetTorque { get; set; }

            /// <summary>
            /// bietet keine Datensicherheit für mehrere Threads
            /// </summary>
            public uint ActualTorque { get; set; }

            /// <summary>
            /// Started in the constructor; because State is created in a field initializer, the
            /// time runs from the construction of the FakeMotor.
            /// </summary>
            private Stopwatch sw { get; } = new Stopwatch();

            public uint TimeStamp
            {
                get
                {
                    // The cast truncates the long millisecond count, so the timestamp wraps to 0
                    // after 2^32 ms, about 49.7 days.
                    return (uint)this.sw.ElapsedMilliseconds;
                }
            }

            public MotorState()
            {
                this.sw.Start();
            }

            /// <summary>
            /// Reads the stopwatch at call time; the handlers instead pass a timestamp read once,
            /// so the reported time matches the one used to compute the values.
            /// </summary>
            public byte[ ] ConvToMotorStateResponse()
            {
                return ConvToMotorStateResponse(this.TimeStamp);
            }

            /// <summary>
            /// 20 bytes in the platform's BitConverter byte order: ActualSpeed at 0, TargetSpeed at
            /// 4, Current at 8, ActualTorque at 12, timestamp at 16.
            /// </summary>
            public byte[ ] ConvToMotorStateResponse(uint timeStamp)
            {
                return BitConverter.GetBytes(this.ActualSpeed)
                    .Concat(BitConverter.GetBytes(this.TargetSpeed))
                    .Concat(BitConverter.GetBytes(this.Current))
                    .Concat(BitConverter.GetBytes(this.ActualTorque))
                    .Concat(BitConverter.GetBytes(timeStamp))
                    .ToArray();
            }
            /// <summary>
            /// 21 bytes whose last byte tags the layout: 1 appends to the standard speed layout, 2
            /// uses ActualTorque, TargetTorque, Current, MaxSpeed and timestamp; these tags match
            /// the codes of GetMotorControlMethod, and any other method value throws
            /// ArgumentException.
            /// </summary>
            public byte[ ] ConvToExtendedMotorStateResponse(ControlMethod controlMethod, uint timeStamp)
            {
                if (controlMethod == ControlMethod.BySpeed)
                {
                    return this.ConvToMotorStateResponse( timeStamp).Concat( new byte[ ] { 1 } ).ToArray( );
                }
                else if (controlMethod == ControlMethod.ByTorque)
                {
                    return BitConverter.GetBytes(this.ActualTorque)
                            .Concat(BitConverter.GetBytes(this.TargetTorque))
                            .Concat(BitConverter.GetBytes(this.Current))
                            .Concat(BitConverter.GetBytes(this.MaxSpeed))
                            .Concat(BitConverter.GetBytes(timeStamp))
                            .Concat(new byte[] { 2 })
                            .ToArray();
                }
                throw new ArgumentException( );
            }
        }

        /// <summary>
        /// A parameter value with an optional signed power-of-ten style unit byte; the objects are
        /// mutable and shared, so the setters change what later reads return.
        /// </summary>
        class MotorParameter
        {
            public int Value { get; set; }

            public sbyte? Unit { get; set; }

            public MotorParameter()
            {
            }

            public MotorParameter(int value, sbyte? unit)
            {
                this.Value = value;
                this.Unit = unit;
            }

            public byte[ ] ConvToBytes()
            {
                byte[ ] value = BitConverter.GetBytes(Value);
                byte[ ] unit = new byte[ 1 ];

                // A negative unit keeps its bit pattern, so -3 becomes 253; a null unit and a unit
                // of 0 both serialize as 0.
                unit[ 0 ] = ( byte? )Unit ?? 0;

                // Always 5 bytes: four value bytes, then the unit byte.
                return value.Concat(unit).ToArray();
            }
        }

        /// <summary>
        /// False until a start handler runs, so the state replies report zero readings until then.
        /// </summary>
        private bool IsRunning
        {
            get; set;
        } = false;

        /// <summary>
        /// Defaults to ByTorque, so an extended state query before any start uses the torque
        /// layout.
        /// </summary>
        public ControlMethod ControlMethod
        {
            get; private set;
        } = ControlMethod.ByTorque;



        private MotorState State
        {
            get;
        } = new MotorState();



        /// <summary>
        /// Default parameter values; ids map to these in GetMotorParameter, and only Value and Unit
        /// of the held objects are changed by the set handlers.
        /// </summary>
        private MotorParameter MPC_PolePairs
        {
            get; set;
        } = new MotorParameter(2, null);

        private MotorParameter MPC_Direction
        { get; set; } = new MotorParameter(0, null);

        private MotorParameter MPC_MaxAngAcc
        { get; set; } = new MotorParameter(100, 0);

        private MotorParameter MPC_TorqueFactor
        { get; set; } = new MotorParameter(1, 0);

        private MotorParameter MPC_Resistance
        { get; set; } = new MotorParameter(1, -3);

        private MotorParameter MPC_Inductance
        { get; set; } = new MotorParameter(1, -3);

        private MotorParameter MPC_SpeedLimit
        { get; set; } = new MotorParameter(100, 1);

        private MotorParameter MPC_SpeedChange
        { get; set; } = new MotorParameter(1, 0);

        private MotorParameter MPC_PositionDelay
        { get; set; } = new MotorParameter(1, null);

        private MotorParameter MPC_IqStart
        { get; set; } = new MotorParameter(1, 0);

        private MotorParameter MPC_IdStart
        { get; set; } = new MotorParameter(1, 0);

        private MotorParameter MPC_IqLimit
        { get; set; } = new MotorParameter(1, 0);

        private MotorParameter MPC_IdLimit
        { get; set; } = new MotorParameter(1, 0);

        /// <summary>
        /// Eight entries, each built from four bytes with BitConverter.ToInt32; id 0x1d picks one
        /// by the request's offset byte, so an offset of 8 or more throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private List<MotorParameter> MPC_MotorIds
        {
            get;
        } = new List<MotorParameter>
        {
            new MotorParameter(BitConverter.ToInt32((new byte[]{0x41, 0x42, 0x43, 0x44}), 0), null),
            new MotorParameter(BitConverter.ToInt32((new byte[]{0x45, 0x46, 0x47, 0x48}), 0), null),
            new MotorParameter(BitConverter.ToInt32((new byte[]{0x49, 0x4a, 0x4b, 0x4c}), 0), null),
            new MotorParameter(BitConverter.ToInt32((new byte[]{0x4d, 0x4e, 0x4f, 0x50}), 0), null),
            new MotorParameter(BitConverter.ToInt32((new byte[]{0x51, 0x52, 0x53, 0x54}), 0), null),
            new MotorParameter(BitConverter.ToInt32((new byte[]{0x61, 0x62, 0x63, 0x64}), 0), null),
            new MotorParameter(BitConverter.ToInt32((new byte[]{0x65, 0x66, 0x67, 0x68}), 0), null),
            new MotorParameter(BitConverter.ToInt32((new byte[]{0x69, 0x6a, 0x6b, 0x6c}), 0), null)
        };

        private MotorParameter MPC_Encoder
        { get; set; } = new MotorParameter(1, null);

        private MotorParameter MPC_EndoderUsage
        { get; set; } = new MotorParameter(1, null);

        private MotorParameter MPC_EncoderResolution
        { get; set; } = new MotorParameter(3, null);

        private MotorParameter MPC_PiIdKi
        { get; set; } = new MotorParameter(32767, null);

        private MotorParameter MPC_PiIdKp
        { get; set; } = new MotorParameter(32767, null);

        private MotorParameter MPC_PiIqKi
        { get; set; } = new MotorParameter(32767, null);

        private MotorParameter MPC_PiIqKp
        { get; set; } = new MotorParameter(32767, null);

        private MotorParameter MPC_PositionKi
        { get; set; } = new MotorParameter(32767, null);

        private MotorParameter MPC_PositionKp
        { get; set; } = new MotorParameter(32767, null);

        private MotorParameter MPC_SpeedKi
        { get; set; } = new MotorParameter(32767, null);

        private MotorParameter MPC_SpeedKp
        { get; set; } = new MotorParameter(32767, null);

        private MotorParameter MPC_PwmFrequency
        { get; set; } = new MotorParameter(16000, null);

        private MotorParameter MPC_ShutdownMode
        { get; set; } = new MotorParameter(0, null);

        private MotorParameter MPC_Braketime
        { get; set; } = new MotorParameter(10, null);

        private MotorParameter MPC_Brakepercentage
        { get; set; } = new MotorParameter(30, null);

        private MotorParameter MPC_RestartMode
        { get; set; } = new MotorParameter(0, null);

        private MotorParameter MPC_StalldetectValue
        { get; set; } = new MotorParameter(1000, null);

        private MotorParameter MPC_OverTemperature
        { get; set; } = new MotorParameter(80, null);

        private MotorParameter MPC_CanId
        { get; set; } = new MotorParameter(1, null);

        private MotorParameter MPC_ExternalSpeedControl
        { get; set; } = new MotorParameter(0, null);

        private MotorParameter MPC_SwOvervoltage
        { get; set; } = new MotorParameter(32, null);

        private MotorParameter MPC_SwUndervoltage
        { get; set; } = new MotorParameter(2, null);

        private MotorParameter MPC_SwOvercurrent
        { get; set; } = new MotorParameter(30000, null);

        private MotorParameter MPC_SpeedReduction
        { get; set; } = new MotorParameter(80, null);

        private MotorParameter MPC_Deadtime
        { get; set; } = new MotorParameter(1000, null);

        private MotorParameter MPC_BootstrapDelay
        { get; set; } = new MotorParameter(100, null);

        private MotorParameter MPC_SensitivityCurrentMeasure
        { get; set; } = new MotorParameter(10, -3);

        private MotorParameter MPC_SensitivityVoltageMeasure
        { get; set; } = new MotorParameter(10, -3);

        private MotorParameter MPC_GainCurrentMeasure
        { get; set; } = new MotorParameter(0, null);

        private MotorParameter MPC_MeasurementType
        { get; set; } = new MotorParameter(1, null);

        private MotorParameter MPC_SensorDirection
        { get; set; } = new MotorParameter(0, null);

        private MotorParameter MPC_PolL
        { get; set; } = new MotorParameter(0, null);

        private MotorParameter MPC_PolH
        { get; set; } = new MotorParameter(1, null);

        /// <summary>
        /// The MMS properties have no setter, but their objects are mutable, so the set handlers
        /// can still change their Value and Unit through ids 0xe1 to 0xe6.
        /// </summary>
        private MotorParameter MMS_ErrorState
        { get; } = new MotorParameter(0, null);

        private MotorParameter MMS_DcLinkVoltage
        { get; } = new MotorParameter(5, null);

        private MotorParameter MMS_MotorStage
        { get; } = new MotorParameter(0, null);

        private MotorParameter MMS_TurnNumber
        { get; } = new MotorParameter(0, null);

        private MotorParameter MMS_Speed
        { get; } = new MotorParameter(1, null);

        private MotorParameter MMS_Torque
        { get; } = new MotorParameter(1, null);

        public FakeMotor(byte ch)
        {
            this.Ch = ch;
        }

        /// <summary>
        /// Ignores q, writes status 0 to a[0], and switches to speed control while running.
        /// </summary>
        public bool StartMotor ( byte[ ] q, byte[ ] a )
        {
            a[ 0 ] = 0;
            this.ControlMethod = ControlMethod.BySpeed;
            this.IsRunning = true;
            return true;
        }

        /// <summary>
        /// Leaves ControlMethod unchanged, so after a stop the extended state keeps the last layout
        /// tag but reports zero values.
        /// </summary>
        public bool StopMotor(byte[] q, byte[] a)
        {
            a[ 0 ] = 0;
            this.IsRunning = false;
            return true;
        }

        public bool StartMotorTorqueControl(byte[] q, byte[] a)
        {
            a[ 0 ] = 0;
            this.ControlMethod = ControlMethod.ByTorque;
            this.IsRunning = true;
            return true;
        }

        /// <summary>
        /// Writes code 1 for BySpeed or 2 for ByTorque; any other value returns false and leaves a
        /// untouched.
        /// </summary>
        public bool GetMotorControlMethod(byte[] q, byte[] a)
        {
            if (this.ControlMethod == ControlMethod.BySpeed)
            {
                a[ 0 ] = 1;
            }
            else if (this.ControlMethod == ControlMethod.ByTorque )
            {
                a[ 0 ] = 2;
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true without reading q or writing a; the control method changes only through the
        /// two start handlers.
        /// </summary>
        public bool SetMotorControlMethod(byte[] q, byte[] a)
        {
            return true;
        }

        public bool GetMotorState(byte[] q, byte[] a)
        {
            // Read once so that all four readings and the reported timestamp refer to the same
            // instant.
            uint timeStamp = this.State.TimeStamp;

            if (IsRunning)
            {
                // With Ch 0 at 5000 ms the angle is pi/2, so sin is 1 and cos is 0: ActualSpeed
                // 2000, TargetSpeed 1200, Current 3000, ActualTorque 1700; the ranges are 0 to
                // 2000, 0 to 2400, 0 to 3000 and 0 to 3400, truncated toward zero by the casts.
                State.ActualSpeed = (int)((Math.Sin(Math.PI / (10000d * (Ch + 1)) * timeStamp) + 1) * 1000);
                State.TargetSpeed = (int)((Math.Cos(Math.PI / (10000d * (Ch + 1)) * timeStamp) + 1) * 1200);
                State.Current = (uint)((Math.Sin(Math.PI / (10000d * (Ch + 1)) * timeStamp) + 1) / 2 * 3000);
                State.ActualTorque = (uint)((Math.Cos(Math.PI / (10000d * (Ch + 1)) * timeStamp) + 1) / 2 * 3400);
            }
            else
            {
                // Stopped readings are zero, but the timestamp still advances.
                State.ActualSpeed = 0;
                State.TargetSpeed = 0;
                State.Current = 0;
                State.ActualTorque = 0;
            }

            // Copies exactly the 20-byte layout, so a must hold at least 20 bytes.
            Buffer.BlockCopy(State.ConvToMotorStateResponse(timeStamp), 0, a, 0, 20);

            return true;
        }

        public bool GetExtendedMotorState(byte[] q, byte[] a)
        {
            uint timeStamp = this.State.TimeStamp;

            if (IsRunning)
            {
                State.ActualSpeed = (int)((Math.Sin(Math.PI / (10000d * (Ch + 1)) * timeStamp) + 1) * 1000);
                State.TargetSpeed = (int)((Math.Cos(Math.PI / (10000d * (Ch + 1)) * timeStamp) + 1) * 1200);
                State.Current = (uint)((Math.Sin(Math.PI / (10000d * (Ch + 1)) * timeStamp) + 1) / 2 * 3000);
                State.ActualTorque = (uint)((Math.Cos(Math.PI / (10000d * (Ch + 1)) * timeStamp) + 1 ) / 2 * 3400);
                // TargetTorque ranges from 0 to 3200 and follows the cosine like ActualTorque;
                // MaxSpeed uses the same formula as ActualSpeed, so the two are always equal while
                // running.
                State.TargetTorque = (uint)((Math.Cos(Math.PI / (10000d * (Ch + 1)) * timeStamp) + 1) / 2 * 3200);
                State.MaxSpeed = (int)((Math.Sin(Math.PI / (10000d * (Ch + 1)) * timeStamp) + 1) * 1000);
            }
            else
            {
                State.ActualSpeed = 0;
                State.TargetSpeed = 0;
                State.Current = 0;
                State.ActualTorque = 0;
                State.TargetTorque = 0;
                State.MaxSpeed = 0;
            }

            // Copies 21 bytes in whichever layout the current control method selects.
            Buffer.BlockCopy(State.ConvToExtendedMotorStateResponse(this.ControlMethod, timeStamp), 0, a, 0, 21);

            return true;
        }

        public bool StoreParameters(byte[] q, byte[] a)
        {
            // Only acknowledges; the parameters live in memory and are lost with the instance.
            a[0] = 0;
            return true;
        }

        public bool DoTurn(byte[] q, byte[] a)
        {
            // Returns true without reading q or writing a.
            return true;
        }

        /// <summary>
        /// The DSO set-up from ConfigDSOLog: the timestamp step and the buffer offsets of the logged
        /// signals.
        /// </summary>
        private byte DsoSpread { get; set; }

        /// <summary>
        /// Empty until configured, so a log request before ConfigDSOLog builds 5-byte frames with
        /// no samples.
        /// </summary>
        private byte[ ] DsoOffsets { get; set; } = new byte[ 0 ];

        public bool ConfigDSOLog(byte[] q, byte[] a)
        {
            // Request layout: q[1] is the spread, q[2] the signal count, then one offset a signal.
            DsoSpread = q[1];
            // Take stops at the end of q, so a count larger than the bytes sent stores fewer
            // offsets without error.
            DsoOffsets = q.Skip(3).Take(q[2]).ToArray();
            a[0] = 0;
            return true;
        }

        public bool GetDSOLogData(byte[] q, byte[] a)
        {
            // Frames as store cuts them: sync 0x11, crc8 of the rest, missed count 0, UInt16
            // timestamp, one Int16 a signal. As many whole frames as fit in a; the rest stays 0.
            int size = 5 + DsoOffsets.Length * 2;
            // With three offsets the size is 11; a 64-byte buffer gets frames at 0, 11, 22, 33 and
            // 44, and the last 9 bytes are not written.
            for (int f = 0; f + size <= a.Length; f += size)
            {
                // f / size is the frame index, so a spread of 10 gives timestamps 0, 10, 20 and so
                // on; the ushort cast wraps past 65535.
                ushort timeStamp = (ushort)(f / size * DsoSpread);
                a[f] = 0x11;
                a[f + 2] = 0;
                Buffer.BlockCopy(BitConverter.GetBytes(timeStamp), 0, a, f + 3, 2);
                for (int s = 0; s < DsoOffsets.Length; s++)
                {
                    // A sine wave a signal, shifted by its offset so the signals differ.
                    short value = (short)(Math.Sin(Math.PI / 500d * timeStamp + DsoOffsets[s]) * short.MaxValue);
                    // Sample s of the frame lands at f + 5 + 2s, after the 5 header bytes.
                    Buffer.BlockCopy(BitConverter.GetBytes(value), 0, a, f + 5 + s * 2, 2);
                }
                // Computed last because it covers the missed count, timestamp and samples written
                // above, with a starting value of 0 and a span of size - 2 bytes from f + 2.
                a[f + 1] = new crc8().CrcUpdateOffset(0, a, f + 2, size - 2);
            }
            return true;
        }

        /// <summary>
        /// The position in pulses that DoLinearMotion moves and GetAbsolutePosition reports.
        /// </summary>
        private int AbsolutePosition { get; set; }

        /// <summary>
        /// Adds a signed pulse count at once, so a negative count moves back; q must hold at least
        /// 5 bytes.
        /// </summary>
        public bool DoLinearMotion(byte[] q, byte[] a)
        {
            // q[1..4] hold the Int32 pulse count.
            AbsolutePosition += BitConverter.ToInt32(q, 1);
            a[0] = 0;
            return true;
        }

        public bool GetAbsolutePosition(byte[] q, byte[] a)
        {
            // Reports the running sum of every DoLinearMotion request as 4 bytes.
            Buffer.BlockCopy(BitConverter.GetBytes(AbsolutePosition), 0, a, 0, 4);
            return true;
        }

        public bool AbortLinearMotion(byte[] q, byte[] a)
        {
            // Acknowledges without touching AbsolutePosition, since DoLinearMotion has already
            // applied the whole move.
            a[0] = 0;
            return true;
        }

        public bool GetOneMotorParameter(byte[] q, byte[] a)
        {
            // q[1] is the parameter id and q[2] the offset, which only id 0x1d uses; the reply is
            // the 5-byte value and unit.
            byte id = q[1];
            byte offset = q[2];

            Buffer.BlockCopy(GetMotorParameter(id, offset).ConvToBytes(), 0, a, 0, 5);

            return true;
        }

        public bool SetOneMotorParameter(byte[] q, byte[] a)
        {
            // Request layout: q[1] id, q[2] unit as a signed byte, q[3..6] Int32 value; an unknown
            // id throws before anything is changed.
            byte id = q[1];
            int value = BitConverter.ToInt32(q, 3);
            sbyte unit = ( sbyte )q[2];

            // Offset 0 is always passed, so for id 0x1d only the first MotorIds entry can be set.
            MotorParameter mp = GetMotorParameter(id, 0);

            mp.Value = value;
            mp.Unit = unit;

            a[0] = 0;

            return true;
        }

        public bool GetMotorParameters(byte[] q, byte[] a)
        {
            // Requests are (id, offset) pairs from q[2]; replies start after two status bytes, 5
            // bytes each, so a count of 2 reads q[2..5] and fills a[2..11], and a needs at least 2
            // + 5 × count bytes.
            int count = q[1];
            a[0] = 0;
            a[1] = 0;

            for (int i = 0; i < count; i++)
            {
                byte id = q[i*2+2];
                byte offset = q[i*2+3];
                
                // An unknown id throws mid-loop, leaving the entries for the earlier pairs already
                // written into a.
                Buffer.BlockCopy(this.GetMotorParameter(id, offset).ConvToBytes( ), 0, a, i*5+2, 5);
            }

            return true;
        }

        public bool SetMotorParameters(byte[] q, byte[] a)
        {
            // Six-byte records from q[2]: id, unit, Int32 value; record 1 reads its id at q[8],
            // unit at q[9] and value at q[10..13].
            int count = q[1];

            for (int i = 0; i < count; i++)
            {
                byte id = q[i * 6 + 2];

                // An unknown id throws here after the earlier records have already been applied,
                // and the status bytes below are then never written.
                MotorParameter mp = GetMotorParameter(id, 0);

                mp.Unit = (sbyte)q[i * 6 + 3];
                mp.Value = BitConverter.ToInt32(q, i * 6 + 3 + 1);
            }

            a[0] = 0;
            a[1] = 0;

            return true;
        }

        /// <summary>
        /// Returns the stored instance itself, so callers that change it change the parameter; ids
        /// 0x32 to 0x39 share one object, so setting any of them changes all eight.
        /// </summary>
        private MotorParameter GetMotorParameter ( byte id, byte offset )
        {
            switch (id)
            {
                case 0x10:
                    return this.MPC_PolePairs;
                case 0x11: // Drehrichtung, Motorspezifisch
                    return this.MPC_Direction;
                case 0x12:
                    return this.MPC_MaxAngAcc;
                case 0x13:
                    return this.MPC_TorqueFactor;
                case 0x14:
                    return this.MPC_Resistance;
                case 0x15:
                    return this.MPC_Inductance;
                case 0x16: // Höchste zulässige Drehzahl im Betrieb, Motorspezifisch
                    return this.MPC_SpeedLimit;
                case 0x17:
                    return this.MPC_SpeedChange;
                case 0x18:
                    return this.MPC_PositionDelay;
                case 0x19:
                    return this.MPC_IqStart;
                case 0x1a:
                    return this.MPC_IdStart;
                case 0x1b:
                    return this.MPC_IqLimit;
                case 0x1c:
                    return this.MPC_IdLimit;
                case 0x1d:
                    return this.MPC_MotorIds[ offset ];
                case 0x30:
                    return this.MPC_Encoder;
                case 0x31:
                    return this.MPC_EndoderUsage;
                case 0x32: // PPR
                    return this.MPC_EncoderResolution; // PPR
                case 0x33: // PPR
                    return this.MPC_EncoderResolution;
                case 0x34: // PPR
                    return this.MPC_EncoderResolution;
                case 0x35: // PPR
                    return this.MPC_EncoderResolution;
                case 0x36: // PPR
                    return this.MPC_EncoderResolution;
                case 0x37: // PPR
                    return this.MPC_EncoderResolution;
                case 0x38: // PPR
                    return this.MPC_EncoderResolution;
                case 0x39: // PPR
                    return this.MPC_EncoderResolution;
                case 0x40:
                    return this.MPC_PiIdKi;
                case 0x41:
                    return this.MPC_PiIdKp;
                case 0x42:
                    return this.MPC_PiIqKi;
                case 0x43:
                    return this.MPC_PiIqKp;
                case 0x44:
                    return this.MPC_PositionKi;
                case 0x45:
                    return this.MPC_PositionKp;
                case 0x46:
                    return this.MPC_SpeedKi;
                case 0x47:
                    return this.MPC_SpeedKp;
                case 0x50: //Pulsfrequenz des PWM in Hertz
                    return this.MPC_PwmFrequency;
                case 0x51:
                    return this.MPC_ShutdownMode;
                case 0x52:
                    return this.MPC_Braketime;
                case 0x53:
                    return this.MPC_Brakepercentage;
                case 0x54:
                    return this.MPC_RestartMode;
                case 0x55:
                    return this.MPC_StalldetectValue;
                case 0x56:
                    return this.MPC_OverTemperature;
                case 0x57:
                    return this.MPC_CanId;
                case 0x58:
                    return this.MPC_ExternalSpeedControl;
                case 0x59:
                    return this.MPC_SwOvervoltage;
                case 0x5a:
                    return this.MPC_SwUndervoltage;
                case 0x5b:
                    return this.MPC_SwOvercurrent;
                case 0x5c:
                    return this.MPC_SpeedReduction;
                case 0x70:
                    return this.MPC_Deadtime;
                case 0x71:
                    return this.MPC_BootstrapDelay;
                case 0x72:
                    return this.MPC_SensitivityCurrentMeasure;
                case 0x73:
                    return this.MPC_SensitivityVoltageMeasure;
                case 0x74:
                    return this.MPC_GainCurrentMeasure;
                case 0x75:
                    return this.MPC_MeasurementType;
                case 0x76: // 0 = normal, 1 = inverse sensor orientation
                    return this.MPC_SensorDirection;
                case 0x77:
                    return this.MPC_PolL;
                case 0x78:
                    return this.MPC_PolH;
                case 0xe1:
                    return this.MMS_ErrorState;
                case 0xe2:
                    return this.MMS_DcLinkVoltage;
                case 0xe3:
                    return this.MMS_MotorStage;
                case 0xe4:
                    return this.MMS_TurnNumber;
                case 0xe5:
                    return this.MMS_Speed;
                case 0xe6:
                    return this.MMS_Torque ;

                default:
                    // Covers every id not listed, including the gaps between the groups; no
                    // handler catches it, so the exception reaches the handler's caller.
                    throw new InvalidParamterIdException(id);
            }
        }
    }
}
