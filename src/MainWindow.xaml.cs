/*
 * Connects one shared Motor to the board on load, falling back to the simulated board when the
 * configured port or board fails. It then hands that Motor to every pane, has a motor chosen in a
 * modal picker and passes its config to the configuration and statistics panes. The sequencer is
 * wired to the other panes and to this window before its Init. Status messages from all four panes
 * land in the status text, and settings are saved on closing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace MCUMotorStudio
{
    /// <summary>
    /// The main window: connects the board, has the motor picked and joins the panes.
    /// </summary>
    public partial class MainWindow : Window
    {
        private Motor Motor = new Motor();

        public MainWindow()
        {
            InitializeComponent();
            // Hooked right after InitializeComponent creates the named panes, so messages raised
            // before loading already reach the status bar.
            MyMotorConfig.UpdateStatusBar += SetStatus;
            MyStatistics.UpdateStatusBar += SetStatus;
            MyDSO.UpdateStatusBar += SetStatus;
            MySequencer.UpdateStatusBar += SetStatus;
        }

        /// <summary>
        /// ResourceManager.GetString gives null for a key that is not in the resources.
        /// </summary>
        public static string Translate(string key)
        {
            // Inside a Window, Resources alone is its ResourceDictionary.
            return MCUMotorStudio.Resources.l10n.ResourceManager.GetString(key);
        }

        public static void Problem(string message)
        {
            MessageBox.Show(message, Translate("mw_str_oops"), MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// Selects the motor and hands its config to the panes that drive it.
        /// </summary>
        public void SetMotorID(byte id)
        {
            // If reading the motor throws TargetException, the panes keep showing the previous
            // motor's config.
            Motor.SetMotorID(id);
            ShowMotorConfig();
        }

        /// <summary>
        /// Both calls return the same cached object, so the two panes edit one config.
        /// </summary>
        private void ShowMotorConfig()
        {
            MyMotorConfig.IndividualMotorConfig = Motor.CurrentMotorConfig();
            // Through the CLR setter, so that the control-method handler moves to the new config.
            MyStatistics.IndividualMotorConfig = Motor.CurrentMotorConfig();
        }

        private void SetStatus(string message)
        {
            StatusText.Text = message;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A port that does not open, or a board that does not answer, leaves the simulated board.
            List<int> channels = null;
            // Init returns false for a port that does not open; a board that does not answer makes
            // GetChannels throw TargetException.
            try
            {
                if (Motor.Init(Properties.Settings.Default.UART))
                    channels = Motor.GetChannels();
            }
            catch (TargetException)
            {
            }
            if (channels == null)
            {
                Problem(Translate("mw_msg_device_not_found"));
                Motor.Init("Demo");
                channels = Motor.GetChannels();
            }

            MyMotorConfig.Motor = Motor;
            MyStatistics.Motor = Motor;
            MyDSO.Motor = Motor;
            MySequencer.Motor = Motor;
            // ShowDialog returns only when the picker closes; the config shown next is for
            // whatever MotorID the Motor holds then, which is 0 if none was set.
            new MotorIDPicker(channels) { Motor = Motor, Owner = this }.ShowDialog();
            ShowMotorConfig();

            MySequencer.MyMotorConfig = MyMotorConfig;
            MySequencer.MyStatistics = MyStatistics;
            MySequencer.MyDSO = MyDSO;
            MySequencer.MainWindow = this;
            MySequencer.Init();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            Properties.Settings.Default.Save();
        }

        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void SequencerLoad_Click(object sender, RoutedEventArgs e)
        {
            MySequencer.Load();
        }

        private void SequencerSave_Click(object sender, RoutedEventArgs e)
        {
            MySequencer.Save();
        }

        private void SequencerClear_Click(object sender, RoutedEventArgs e)
        {
            MySequencer.Clear();
        }

        private void PolePairs_Click(object sender, RoutedEventArgs e)
        {
            new WindowPolePairs { Owner = this }.Show();
        }

        private void Phase2PhaseToPhase_Click(object sender, RoutedEventArgs e)
        {
            new WindowPhase2PhaseToPhase { Owner = this }.Show();
        }

        private void CurrentSensitivity_Click(object sender, RoutedEventArgs e)
        {
            new WindowCurrentSensitivity { Owner = this }.Show();
        }

        private void VoltageSensitivity_Click(object sender, RoutedEventArgs e)
        {
            new WindowVoltageSensitivity { Owner = this }.Show();
        }
    }
}
