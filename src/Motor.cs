using lib_xbmc_ctrl_board_info.Device;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MCUMotorStudio
{
    /// <summary>
    /// The link to the motor-controller board: over uart, or to the simulated FakeBoard for the port
    /// name "Demo". Each command is one exchange of a request q and a reply a of fixed length.
    /// </summary>
    public partial class Motor
    {
        uart Uart;
        FakeBoard Board;

        public bool hasTorqueControl { get; private set; }

        public int MotorID { get; private set; }

        public string MotorName { get; private set; }

        /// <summary>
        /// The selected motor's DSO full scales: volts, amperes and hertz.
        /// </summary>
        public double VMax { get; private set; }
        public double AMax { get; private set; }
        public double HzMax { get; private set; }

        /// <summary>
        /// False when the port does not open; a board that does not answer shows in later calls.
        /// </summary>
        public bool Init(string port)
        {
            Uart?.Close();
            Uart = null;
            Board = null;
            if (port == "Demo")
            {
                Board = new FakeBoard();
            }
            else
            {
                Uart = new uart();
                if (!Uart.Init(port))
                    return false;
            }

            try
            {
                GenericQA(E_CMD.GetMotorControlMethode, new byte[] { (byte)MotorID }, new byte[1]);
                hasTorqueControl = true;
            }
            catch (TargetException)
            {
                hasTorqueControl = false;
            }
            return true;
        }

        /// <summary>
        /// Throws TargetException with the first reply byte when the exchange fails.
        /// </summary>
        void GenericQA(E_CMD cmd, byte[] q, byte[] a)
        {
            bool ok;
            if (Board != null)
            {
                ok = Board.FakeGenericQA((byte)cmd, q, a);
            }
            else
            {
                ok = Uart.SendChar((byte)cmd);
                for (int i = 0; ok && i < q.Length; i++)
                    ok = Uart.SendChar(q[i]);
                for (int i = 0; ok && i < a.Length; i++)
                    ok = Uart.GetChar(ref a[i]);
            }
            if (!ok)
                throw new TargetException(a[0]);
        }

        /// <summary>
        /// A command whose one-byte reply is a status: anything but 0 throws TargetException.
        /// </summary>
        void StatusQA(E_CMD cmd, byte[] q)
        {
            byte[] a = new byte[1];
            GenericQA(cmd, q, a);
            if (a[0] != 0)
                throw new TargetException(a[0]);
        }

        public ParameterData GetParameter(int id, byte paramId, byte offset)
        {
            byte[] a = new byte[5];
            GenericQA(E_CMD.GetParam, new byte[] { (byte)id, paramId, offset }, a);
            return new ParameterData { Value = BitConverter.ToInt32(a, 0), Unit = (sbyte)a[4] };
        }

        static double Scaled(ParameterData p)
        {
            return p.Value * Math.Pow(10, p.Unit);
        }

        /// <summary>
        /// The motor channels the board has, from its channel bit mask.
        /// </summary>
        public List<int> GetChannels()
        {
            int mask = GetParameter(MotorID, (byte)E_DeviceParamID.MPC_Channels, 0).Value;
            return Enumerable.Range(0, 32).Where(ch => (mask & (1 << ch)) != 0).ToList();
        }

        /// <summary>
        /// Selects the motor and reads its name and DSO full scales.
        /// </summary>
        public void SetMotorID(int id)
        {
            // The name comes in eight parts of four ASCII bytes; a shorter one is padded with zeros.
            byte[] name = Enumerable.Range(0, 8)
                .SelectMany(i => BitConverter.GetBytes(GetParameter(id, MotorParameterConstants.MotorId, (byte)i).Value))
                .ToArray();
            MotorName = Encoding.ASCII.GetString(name).TrimEnd('\0');
            VMax = Scaled(GetParameter(id, MotorParameterConstants.SwOvervoltage, 0));
            // The overcurrent limit is in mA, the scale in A.
            AMax = Scaled(GetParameter(id, MotorParameterConstants.SwOvercurrent, 0)) / 1000;
            // Electrical frequency: the speed limit in rpm times the pole pairs, per second.
            HzMax = Scaled(GetParameter(id, MotorParameterConstants.SpeedLimit, 0))
                * Scaled(GetParameter(id, MotorParameterConstants.Polepairs, 0)) / 60;
            MotorID = id;
        }

        public void StartMotor(int id, int speed)
        {
            StatusQA(E_CMD.StartMotor, new byte[] { (byte)id }.Concat(BitConverter.GetBytes(speed)).ToArray());
        }

        public void StartMotorTorqueControl(int id, int torque, int maxSpeed)
        {
            StatusQA(E_CMD.StartMotorTorqueControl, new byte[] { (byte)id }
                .Concat(BitConverter.GetBytes(torque))
                .Concat(BitConverter.GetBytes(maxSpeed))
                .ToArray());
        }

        public void StopMotor(int id)
        {
            StatusQA(E_CMD.StopMotor, new byte[] { (byte)id });
        }

        public void SetMotorControlMethod(int id, byte method)
        {
            StatusQA(E_CMD.SetMotorControlMethode, new byte[] { (byte)id, method });
        }

        public motor_state GetMotorState(int id)
        {
            motor_state state = new motor_state(this);
            byte[] a = new byte[state.Length];
            GenericQA(E_CMD.GetMotorState, new byte[] { (byte)id }, a);
            state.init(a);
            return state;
        }

        public ExtendedMotorState GetExtendedMotorState(int id)
        {
            byte[] a = new byte[ExtendedMotorState.Length];
            GenericQA(E_CMD.GetExtendedMotorState, new byte[] { (byte)id }, a);
            return new ExtendedMotorState(a);
        }

        /// <summary>
        /// Chooses the DSO signals by their buffer offsets, one frame every spread ticks.
        /// </summary>
        public void ConfigDSOLog(int id, int spread, List<int> offsets)
        {
            StatusQA(E_CMD.ConfigDSOLog, new byte[] { (byte)id, (byte)spread, (byte)offsets.Count }
                .Concat(offsets.Select(o => (byte)o))
                .ToArray());
        }

        /// <summary>
        /// Fetches the DSO buffer and cuts it into frames of items values each.
        /// </summary>
        public List<LogEntry> GetDSOLogData(int id, int items)
        {
            int size = GetParameter(id, (byte)E_DeviceParamID.MPC_DsoSize, 0).Value;
            byte[] a = new byte[size];
            GenericQA(E_CMD.GetDSOLogData, new byte[] { (byte)id }, a);

            store frames = new store((uint)items, (uint)size);
            frames.put_data_to_store(a, (uint)size);
            List<LogEntry> log = new List<LogEntry>();
            frames.RetrievePoints(log);
            return log;
        }
    }
}
