/*
 * A WPF control that binds to its own Motor and IndividualMotorConfig properties and forwards
 * slider and button input to the IndividualMotorConfig. Each of the three sliders pushes
 * parameters once when a drag ends. It also pushes on each value change made while no drag is in
 * progress, which stops a drag from sending a stream of updates. The start/stop button toggles the
 * running state and reports the outcome through UpdateStatusBar as translated message keys.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;



namespace MCUMotorStudio
{
    /// <summary>
    /// The motor configuration control elements
    /// </summary>
    public partial class MotorConfig : System.Windows.Controls.UserControl
    {
        public static readonly System.Windows.DependencyProperty MotorProperty = System.Windows.DependencyProperty.Register("Motor", typeof(Motor), typeof(MotorConfig), new UIPropertyMetadata(null));
        public Motor Motor {
            get { return (Motor)GetValue(MotorProperty); }
            set { SetValue(MotorProperty, value); }
        }

        /// <summary>
        /// Registered under the name "IndividualMotorConfig" with a null default. Every handler
        /// dereferences it directly, so it must be assigned before the user touches the sliders or
        /// button.
        /// </summary>
        public static readonly DependencyProperty IndividualMotorProperty = DependencyProperty.Register("IndividualMotorConfig", typeof(IndividualMotorConfig), typeof(MotorConfig), new UIPropertyMetadata(null));
        public IndividualMotorConfig IndividualMotorConfig {
            get { return (IndividualMotorConfig)GetValue(IndividualMotorProperty); }
            set { SetValue(IndividualMotorProperty, value); }
        }

        public delegate void UpdateStatusBarEventHandler(string message);
        /// <summary>
        /// StartStop_Click raises this event without a null check, so it needs a subscriber before
        /// the button is clicked.
        /// </summary>
        public event UpdateStatusBarEventHandler UpdateStatusBar;

        /// <summary>
        /// Each flag is true only between a slider's DragStarted and DragCompleted events.
        /// </summary>
        bool TargetSpeedDragStarted { get; set; }
        bool TargetTorqueDragStarted { get; set; }
        bool MaxSpeedDragStarted { get; set; }

        public MotorConfig()
        {
            // DataContext is set before InitializeComponent so that the XAML bindings resolve
            // against this control's own dependency properties.
            DataContext = this;
            InitializeComponent();
        }

        void TargetSpeedSlider_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            TargetSpeedDragStarted = false;
            // Sends the final slider value once, now that the ValueChanged pushes suppressed
            // during the drag are over.
            IndividualMotorConfig.SetControlledBySpeedParameters();
        }
        void TargetSpeedSlider_DragStarted(object sender, DragStartedEventArgs e)
        {
            TargetSpeedDragStarted = true;
        }
        /// <summary>
        /// Changes made by click, keyboard or binding are sent immediately. Changes made during a
        /// drag wait for DragCompleted.
        /// </summary>
        void TargetSpeedSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (!TargetSpeedDragStarted)
                IndividualMotorConfig.SetControlledBySpeedParameters();
        }
        void TargetTorqueSlider_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            TargetTorqueDragStarted = false;
            IndividualMotorConfig.SetControlledByTorqueParameters();
        }
        void TargetTorqueSlider_DragStarted(object sender, DragStartedEventArgs e)
        {
            TargetTorqueDragStarted = true;
        }
        void TargetTorqueSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (!TargetTorqueDragStarted)
                IndividualMotorConfig.SetControlledByTorqueParameters();
        }
        void MaxSpeedSlider_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            MaxSpeedDragStarted = false;
            // The max speed slider pushes the torque-mode parameter set, not the speed-mode one.
            IndividualMotorConfig.SetControlledByTorqueParameters();
        }
        void MaxSpeedSlider_DragStarted(object sender, DragStartedEventArgs e)
        {
            MaxSpeedDragStarted = true;
        }
        void MaxSpeedSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (!MaxSpeedDragStarted)
                IndividualMotorConfig.SetControlledByTorqueParameters();
        }

        /// <summary>
        /// Start or Stop throwing is caught and shown only as the failure message. The success
        /// message appears only when the call returns normally.
        /// </summary>
        void StartStop_Click(object sender, RoutedEventArgs e)
        {
            if (!IndividualMotorConfig.IsRunning)
            {
                try {
                    IndividualMotorConfig.Start();
                    UpdateStatusBar(MainWindow.Translate("mc_msg_motor_start_ok"));
                } catch {
                    UpdateStatusBar(MainWindow.Translate("mc_msg_motor_start_failed"));
                }
            }
            else
            {
                try {
                    IndividualMotorConfig.Stop();
                    UpdateStatusBar(MainWindow.Translate("mc_msg_motor_stop_ok"));
                } catch {
                    UpdateStatusBar(MainWindow.Translate("mc_msg_motor_stop_failed"));
                }
            }
        }
    }
}
