/*
 * Simulates a controller board's question-and-answer command interface in memory. FakeGenericQA
 * takes a command byte, a request buffer q and an answer buffer a, and FakeGenericQAException maps
 * the command byte to a handler. Most handlers use q[0] to pick one of the held FakeMotor objects
 * and forward both buffers to it. Commands not tied to a motor, and parameter reads whose channel
 * matches no motor, are answered from fixed board parameters serialized as five bytes each. The
 * board also keeps copies of the last demo-state and high-speed DSO requests.
 */
using lib_xbmc_ctrl_board_info.Device;
using MCUMotorStudio.Code.Fakes.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MCUMotorStudio
{
    public partial class FakeBoard
    {
        #region Fake components

        /// <summary>
        /// One board parameter as an int value plus an optional signed unit code; the read handlers
        /// send it in the five-byte form that ConvToBytes builds.
        /// </summary>
        class BoardParameter
        {
            public int Value { get; set; }
            public sbyte? Unit { get; set; }

            public BoardParameter() { }
            public BoardParameter(int value, sbyte? unit) { Value = value; Unit = unit; }

            /// <summary>
            /// Produces the four bytes of Value in the machine's byte order, then one unit byte,
            /// five in all; a null unit gives 0 and a negative unit wraps, so -3 becomes 0xFD.
            /// </summary>
            public byte[] ConvToBytes()
            {
                return BitConverter.GetBytes(Value).Concat(new byte[]{ (byte)(Unit ?? 0) }).ToArray();
            }
        }

        /// <summary>
        /// Motors available to channel-addressed commands; GetMotor searches them by their Ch
        /// property.
        /// </summary>
        List<FakeMotor> _Motors = new List<FakeMotor>{ new FakeMotor(0), new FakeMotor(1), new FakeMotor(2) };

        #endregion

        /// <summary>
        /// Entry point that lets no exception escape: an unknown parameter id or command sets a[0]
        /// to 0xff and returns false, and any other exception, such as q or a being too short,
        /// returns false without touching a.
        /// </summary>
        public bool FakeGenericQA(byte cmd, byte[] q, byte[] a)
        {
            try { return FakeGenericQAException(cmd, q, a); }

            catch (InvalidParamterIdException) { a[0] = 0xff; return false; }

            catch (InvalidSerialCommandException) { a[0] = 0xff; return false; }

            catch (Exception) { return false; }
        }

        /// <summary>
        /// Throwing variant of FakeGenericQA that returns the handler's result; a command byte
        /// matching no case throws InvalidSerialCommandException, which FakeGenericQA turns into
        /// the 0xff answer.
        /// </summary>
        public bool FakeGenericQAException(byte cmd, byte[] q, byte[] a)
        {
            switch (cmd)
            {
                case (byte)E_CMD.StartMotor:
                    return StartMotor(q, a);

                case (byte)E_CMD.StopMotor:
                    return StopMotor(q, a);

                case (byte)E_CMD.GetMotorState:
                    return GetMotorState(q, a);

                case (byte)E_CMD.StoreParameters:
                    return StoreParameters(q, a);

                case (byte)E_CMD.ClearParameters:
                    return ClearParameters(q, a);

                case (byte)E_CMD.ConfigDSOLog:
                    return ConfigDSOLog(q, a);

                case (byte)E_CMD.GetDSOLogData:
                    return GetDSOLogData(q, a);

                case (byte)E_CMD.ConfigureHsDSO:
                    return ConfigureHsDSO(q, a);

                case (byte)E_CMD.DoTurn:
                    return DoTurn(q, a);

                case (byte)E_CMD.GetParam:
                    return GetOneMotorParameter(q, a);

                case (byte)E_CMD.SetParam:
                    return SetOneMotorParameter(q, a);

                case (byte)E_CMD.GetParams:
                    return GetMotorParameters(q, a);

                case (byte)E_CMD.SetParams:
                    return SetMotorParameters(q, a);

                case (byte)E_CMD.DoLinearMotion:
                    return DoLinearMotion(q, a);

                case (byte)E_CMD.GetAbsolutePosition:
                    return GetAbsolutePosition(q, a);

                case (byte)E_CMD.AbortLinearMotion:
                    return AbortLinearMotion(q, a);

                case (byte)E_CMD.SetDemoState:
                    return SetDemoState(q, a);

                case (byte)E_CMD.GetDemoState:
                    return GetDemoState(q, a);

                case (byte)E_CMD.StartMotorTorqueControl:
                    return StartMotorTorqueControl(q, a);

                case (byte)E_CMD.GetMotorControlMethode:
                    return GetMotorControlMethod(q, a);

                case (byte)E_CMD.SetMotorControlMethode:
                    return SetMotorControlMethod(q, a);

                case (byte)E_CMD.GetExtendedMotorState:
                    return GetExtendedMotorState(q, a);

                default:
                    throw new InvalidSerialCommandException(cmd);
            }
        }

        /// <summary>
        /// Returns the first motor whose Ch equals ch, or throws InvalidMotorChException;
        /// GetOneMotorParameter and GetMotorParameters rely on that throw to fall back to board
        /// parameters.
        /// </summary>
        FakeMotor GetMotor(byte ch)
        {
            if (_Motors.Select(x => x.Ch).Contains(ch) == true)
                return _Motors.Where(x => x.Ch == ch).First();
            else
                throw new InvalidMotorChException(ch);
        }

        #region Motor command impl.

        /// <summary>
        /// Like most handlers below, reads the channel from q[0] and hands q and a unchanged to
        /// that motor, so the request layout after q[0] is handled by the motor.
        /// </summary>
        bool StartMotor(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).StartMotor(q, a);
        }

        bool StartMotorTorqueControl(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).StartMotorTorqueControl(q, a);
        }

        bool StopMotor(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).StopMotor(q, a);
        }

        bool GetMotorControlMethod(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).GetMotorControlMethod(q, a);
        }

        bool SetMotorControlMethod(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).SetMotorControlMethod(q, a);
        }

        bool GetMotorState(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).GetMotorState(q, a);
        }

        bool GetExtendedMotorState(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).GetExtendedMotorState(q, a);
        }

        bool StoreParameters(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).StoreParameters(q, a);
        }

        bool ClearParameters(byte[] q, byte[] a)
        {
            // Needs no motor: ignores q and reports success with a 0 in a[0].
            a[0] = 0;
            return true;
        }

        bool ConfigDSOLog(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).ConfigDSOLog(q, a);
        }

        bool GetDSOLogData(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).GetDSOLogData(q, a);
        }

        /// <summary>
        /// Board-wide settings: each keeps the request it was last sent.
        /// </summary>
        byte[] HsDSOConfig = new byte[0];
        byte[] DemoState = new byte[0];

        bool ConfigureHsDSO(byte[] q, byte[] a)
        {
            // Cloning keeps the stored copy apart from the caller's buffer, so later reuse of q
            // cannot change the saved configuration.
            HsDSOConfig = (byte[])q.Clone();
            a[0] = 0;
            return true;
        }

        bool SetDemoState(byte[] q, byte[] a)
        {
            // Stores the whole request, including q[0], so GetDemoState returns exactly the bytes
            // last sent.
            DemoState = (byte[])q.Clone();
            a[0] = 0;
            return true;
        }

        bool GetDemoState(byte[] q, byte[] a)
        {
            // Copies as many stored bytes as fit in a; before any SetDemoState the stored array is
            // empty, so nothing is copied, a keeps its contents and the call still succeeds.
            Buffer.BlockCopy(DemoState, 0, a, 0, Math.Min(DemoState.Length, a.Length));
            return true;
        }

        bool DoTurn(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).DoTurn(q, a);
        }

        bool GetOneMotorParameter(byte[] q, byte[] a)
        {
            // A failure of any kind in the motor path, not only an unknown channel, falls through
            // to the board lookup with q[1] as parameter id and q[2] as offset.
            try { return GetMotor(q[0]).GetOneMotorParameter(q, a); }

            catch
            {
                try
                {
                    // Writes the five-byte form into a[0..4]; an unknown id, an offset past a name
                    // list, or an answer buffer under five bytes throws and yields false, so
                    // FakeGenericQA does not write 0xff here.
                    Buffer.BlockCopy(GetBoardParameter(q[1], q[2]).ConvToBytes(), 0, a, 0, 0x05);

                    return true;
                }

                catch { return false; }
            }
        }

        /// <summary>
        /// Maps an id to a fixed board parameter; offset matters only for the four name lists, each
        /// with five entries, so offsets 0 to 4 work and 5 or more throw
        /// ArgumentOutOfRangeException, while an unknown id throws InvalidParamterIdException.
        /// </summary>
        BoardParameter GetBoardParameter(byte id, byte offset)
        {
            switch (id)
            {
                case (byte)E_DeviceParamID.MPC_FirmwareFeatures:
                    return MPC_FirmwareFeatures;

                case (byte)E_DeviceParamID.MPC_BoardRevision:
                    return MPC_BoardRevision;

                case (byte)E_DeviceParamID.MPC_Channels:
                    return MPC_Channels;

                case (byte)E_DeviceParamID.MPC_DsoSize:
                    return MPC_DsoSize;

                case (byte)E_DeviceParamID.MPC_ParameterTransferCount:
                    return MPC_ParameterTransferCount;

                case (byte)E_DeviceParamID.MPC_BoardName:
                    return MPC_BoardNames[offset];

                case (byte)E_DeviceParamID.MPC_BoardNamePWR0s:
                    return MPC_BoardNamePWR0s[offset];

                case (byte)E_DeviceParamID.MPC_BoardNamePWR1s:
                    return MPC_BoardNamePWR1s[offset];

                case (byte)E_DeviceParamID.MPC_BoardNamePWR2s:
                    return MPC_BoardNamePWR2s[offset];

                case (byte)E_DeviceParamID.MSS_FirmwareVersion:
                    return MSS_FirmwareVersion;

                case (byte)E_DeviceParamID.MSS_ResetStatus:
                    return MSS_ResetStatus;

                case (byte)E_DeviceParamID.MSS_SystemLoad:
                    return MSS_SystemLoad;

                case (byte)E_DeviceParamID.MMS_Temperature:
                    return MMS_Temperature;

                default:
                    throw new InvalidParamterIdException(id);
            }
        }

        bool SetOneMotorParameter(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).SetOneMotorParameter(q, a);
        }

        bool GetMotorParameters(byte[] q, byte[] a)
        {
            // Only InvalidMotorChException triggers the board fallback; the later catch clauses
            // only rethrow, so every other exception from the motor propagates unchanged.
            try { return GetMotor(q[0]).GetMotorParameters(q, a); }

            catch (InvalidMotorChException)
            {
                // Fallback layout: q[1] is the count, then one id and offset pair per parameter
                // from q[2]; the answer starts with two zero bytes and puts parameter i at a[2 +
                // 5*i]. For a count of 2, q[2] and q[3] fill a[2..6], and q[4] and q[5] fill
                // a[7..11].
                int cntRequested = q[1];

                a[0] = 0;
                a[1] = 0;

                for (int i = 0; i < cntRequested; i++)
                {
                    // An unknown id aborts the whole request and reaches FakeGenericQA; any other
                    // failure for one entry, such as an offset past a name list, skips that entry
                    // and leaves its five answer bytes as they were.
                    try
                    {
                        Buffer.BlockCopy(GetBoardParameter(q[i * 2 + 2], q[i * 2 + 3]).ConvToBytes(), 0, a, i * 0x05 + 0x02, 0x05);
                    }

                    catch (InvalidParamterIdException) { throw; }

                    catch (Exception) { }
                }

                return true;
            }

            catch (InvalidParamterIdException) { throw; }

            catch (InvalidSerialCommandException) { throw; }

            catch (Exception) { throw; }
        }

        bool SetMotorParameters(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).SetMotorParameters(q, a);
        }

        bool DoLinearMotion(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).DoLinearMotion(q, a);
        }

        bool GetAbsolutePosition(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).GetAbsolutePosition(q, a);
        }

        bool AbortLinearMotion(byte[] q, byte[] a)
        {
            return GetMotor(q[0]).AbortLinearMotion(q, a);
        }

        #endregion

        #region Fake Board Parameters

        /// <summary>
        /// Fixed board answers, each created once per FakeBoard and returned as the same object on
        /// every read.
        /// </summary>
        BoardParameter MPC_FirmwareFeatures { get; } = new BoardParameter{ Value = 0x00020001, Unit = null};

        BoardParameter MPC_BoardRevision { get; } = new BoardParameter(0x00000001, null);

        BoardParameter MPC_Channels { get; } = new BoardParameter(7, null);

        BoardParameter MPC_DsoSize { get; } = new BoardParameter(0x00007fff, null);

        BoardParameter MPC_ParameterTransferCount { get; } = new BoardParameter(0x00000064, null);

        /// <summary>
        /// Each name list holds five four-byte chunks packed with BitConverter.ToInt32, so
        /// ConvToBytes on the same machine gives back those same four bytes followed by a zero unit
        /// byte.
        /// </summary>
        List<BoardParameter> MPC_BoardNames { get; } = new List<BoardParameter>
        {
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x61, 0x62, 0x63, 0x64}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x65, 0x66, 0x67, 0x68}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x69, 0x6A, 0x6B, 0x6C}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x6D, 0x6E, 0x6F, 0x70}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x71, 0x72, 0x73, 0x74}, 0), null),
        };

        List<BoardParameter> MPC_BoardNamePWR0s { get; } = new List<BoardParameter>
        {
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x61, 0x62, 0x63, 0x64}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x65, 0x66, 0x67, 0x68}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x69, 0x6A, 0x6B, 0x6C}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x6D, 0x6E, 0x6F, 0x70}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x71, 0x72, 0x73, 0x74}, 0), null),
        };

        List<BoardParameter> MPC_BoardNamePWR1s { get; } = new List<BoardParameter>
        {
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x61, 0x62, 0x63, 0x64}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x65, 0x66, 0x67, 0x68}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x69, 0x6A, 0x6B, 0x6C}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x6D, 0x6E, 0x6F, 0x70}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x71, 0x72, 0x73, 0x74}, 0), null),
        };

        List<BoardParameter> MPC_BoardNamePWR2s { get; } = new List<BoardParameter>
        {
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x61, 0x62, 0x63, 0x64}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x65, 0x66, 0x67, 0x68}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x69, 0x6A, 0x6B, 0x6C}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x6D, 0x6E, 0x6F, 0x70}, 0), null),
            new BoardParameter(BitConverter.ToInt32(new byte[]{0x71, 0x72, 0x73, 0x74}, 0), null),
        };

        BoardParameter MSS_FirmwareVersion { get; } = new BoardParameter(0x00000202, null);

        BoardParameter MSS_ResetStatus { get; } = new BoardParameter(0x00000000, null);

        /// <summary>
        /// Unlike the others, builds a new value on every read, a random whole number from 0 to 99,
        /// so repeated reads can differ.
        /// </summary>
        BoardParameter MSS_SystemLoad { get { return new BoardParameter(new Random().Next(0, 100), null); } }

        BoardParameter MMS_Temperature { get; } = new BoardParameter(30, null);

        #endregion
    }
}
