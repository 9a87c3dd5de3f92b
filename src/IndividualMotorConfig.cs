/*
 * Keeps one motor's control method, targets and running flag as dependency properties the panes
 * can bind, and turns them into start and stop commands through the shared Motor.
 * Motor.CurrentMotorConfig makes one config per motor ID on first request and keeps it, so
 * returning to a motor brings back its settings. Commands carry the config's own MotorID, and
 * IsRunning changes only after a command returns without a TargetException.
 */
using System.Collections.Generic;
using System.Windows;

namespace MCUMotorStudio
{
    /// <summary>
    /// The control settings of one motor, and its start and stop.
    /// </summary>
    public class IndividualMotorConfig : DependencyObject
    {
        public static readonly DependencyProperty ControlMethodProperty = DependencyProperty.Register("ControlMethod", typeof(ControlMethod), typeof(IndividualMotorConfig), new UIPropertyMetadata(ControlMethod.BySpeed));
        public ControlMethod ControlMethod { get { return (ControlMethod)GetValue(ControlMethodProperty); } set { SetValue(ControlMethodProperty, value); } }

        /// <summary>
        /// The default is read from the saved RotationSpeed setting once, when the property is
        /// registered, so later changes to that setting do not reach new configs.
        /// </summary>
        public static readonly DependencyProperty TargetSpeedProperty = DependencyProperty.Register("TargetSpeed", typeof(int), typeof(IndividualMotorConfig), new UIPropertyMetadata(Properties.Settings.Default.RotationSpeed));
        public int TargetSpeed { get { return (int)GetValue(TargetSpeedProperty); } set { SetValue(TargetSpeedProperty, value); } }

        public static readonly DependencyProperty TargetTorqueProperty = DependencyProperty.Register("TargetTorque", typeof(int), typeof(IndividualMotorConfig), new UIPropertyMetadata(0));
        public int TargetTorque { get { return (int)GetValue(TargetTorqueProperty); } set { SetValue(TargetTorqueProperty, value); } }

        /// <summary>
        /// The speed cap that torque control sends along with TargetTorque.
        /// </summary>
        public static readonly DependencyProperty MaxSpeedProperty = DependencyProperty.Register("MaxSpeed", typeof(int), typeof(IndividualMotorConfig), new UIPropertyMetadata(1000));
        public int MaxSpeed { get { return (int)GetValue(MaxSpeedProperty); } set { SetValue(MaxSpeedProperty, value); } }

        /// <summary>
        /// Records what this config last commanded, not a state read back from the board.
        /// </summary>
        public static readonly DependencyProperty IsRunningProperty = DependencyProperty.Register("IsRunning", typeof(bool), typeof(IndividualMotorConfig), new UIPropertyMetadata(false));
        public bool IsRunning { get { return (bool)GetValue(IsRunningProperty); } set { SetValue(IsRunningProperty, value); } }

        public int MotorID { get; }

        private Motor Motor;

        public IndividualMotorConfig(Motor motor, int motorID)
        {
            Motor = motor;
            MotorID = motorID;
        }

        public void Start()
        {
            // ByTorque, and any other value, takes the torque branch.
            if (ControlMethod == ControlMethod.BySpeed)
                Motor.StartMotor(MotorID, TargetSpeed);
            else
                Motor.StartMotorTorqueControl(MotorID, TargetTorque, MaxSpeed);
            IsRunning = true;
        }

        public void Stop()
        {
            Motor.StopMotor(MotorID);
            IsRunning = false;
        }

        /// <summary>
        /// A running speed-controlled motor gets the new target speed at once.
        /// </summary>
        public void SetControlledBySpeedParameters()
        {
            // For a stopped motor, or one under the other method, the new values are only kept for
            // the next Start.
            if (IsRunning && ControlMethod == ControlMethod.BySpeed)
                Motor.StartMotor(MotorID, TargetSpeed);
        }

        /// <summary>
        /// A running torque-controlled motor gets the new target torque and maximum speed at once.
        /// </summary>
        public void SetControlledByTorqueParameters()
        {
            if (IsRunning && ControlMethod == ControlMethod.ByTorque)
                Motor.StartMotorTorqueControl(MotorID, TargetTorque, MaxSpeed);
        }
    }

    public partial class Motor
    {
        /// <summary>
        /// Keyed by motor ID; entries are only ever added, never removed.
        /// </summary>
        private Dictionary<int, IndividualMotorConfig> Configs = new Dictionary<int, IndividualMotorConfig>();

        /// <summary>
        /// The selected motor's config, made on first use and kept for as long as the Motor lives.
        /// </summary>
        public IndividualMotorConfig CurrentMotorConfig()
        {
            IndividualMotorConfig config;
            // For example, selecting motor 1, then 2, then 1 again returns the first config made
            // for 1, with its targets intact.
            if (!Configs.TryGetValue(MotorID, out config))
            {
                config = new IndividualMotorConfig(this, MotorID);
                Configs[MotorID] = config;
            }
            return config;
        }
    }
}
