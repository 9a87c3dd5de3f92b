/*
 * Converts phase-to-phase resistance and inductance into per-phase values for a chosen winding
 * type and shows them as translated text. The window binds to its own dependency properties.
 * P2PResistance, P2PInductance and WindingIndex take integer inputs, and the results go into the
 * PhaseResistance and PhaseInductance strings. Update does the calculation once when the window
 * loads and again on each Calculate click, so results do not follow input changes until one of
 * those events.
 */
using System.Windows;
using System.Collections.ObjectModel;             // ObservableCollection<>

namespace MCUMotorStudio {
    // A window for the parameter calculator of Phase to Phase
    public partial class WindowPhase2PhaseToPhase : Window {
        public static readonly DependencyProperty P2PResistanceProperty = DependencyProperty.Register ("P2PResistance", typeof (int), typeof (WindowPhase2PhaseToPhase), new UIPropertyMetadata (0));
        public static readonly DependencyProperty P2PInductanceProperty = DependencyProperty.Register ("P2PInductance", typeof (int), typeof (WindowPhase2PhaseToPhase), new UIPropertyMetadata (0));
        /// <summary>
        /// Update treats 0 as the first WindingType entry (star) and 1 as the second (delta); any
        /// other index leaves both numbers blank after the labels.
        /// </summary>
        public static readonly DependencyProperty WindingIndexProperty = DependencyProperty.Register ("WindingIndex", typeof (int), typeof (WindowPhase2PhaseToPhase), new UIPropertyMetadata (0));
        public static readonly DependencyProperty PhaseResistanceProperty = DependencyProperty.Register ("PhaseResistance", typeof (string), typeof (WindowPhase2PhaseToPhase), new UIPropertyMetadata (""));
        public static readonly DependencyProperty PhaseInductanceProperty = DependencyProperty.Register ("PhaseInductance", typeof (string), typeof (WindowPhase2PhaseToPhase), new UIPropertyMetadata (""));

        // 2-Item Collection
        private ObservableCollection<string> _WindingType = new ObservableCollection<string> () { MainWindow.Translate ("cl_str_winding_star"), MainWindow.Translate ("cl_str_winding_delta")
        };
        public int P2PResistance {
            get { return (int)GetValue (P2PResistanceProperty); }
            set { SetValue (P2PResistanceProperty, value); }
        }
        public int P2PInductance {
            get { return (int)GetValue (P2PInductanceProperty); }
            set { SetValue (P2PInductanceProperty, value); }
        }
        public int WindingIndex {
            get { return (int)GetValue (WindingIndexProperty); }
            set { SetValue (WindingIndexProperty, value); }
        }
        public ObservableCollection<string> WindingType {
            get { return _WindingType; }
        }
        public string PhaseResistance {
            get { return (string)GetValue (PhaseResistanceProperty); }
            set { SetValue (PhaseResistanceProperty, value); }
        }
        public string PhaseInductance {
            get { return (string)GetValue (PhaseInductanceProperty); }
            set { SetValue (PhaseInductanceProperty, value); }
        }

        // Constructor
        public WindowPhase2PhaseToPhase () {
            // The window is its own binding source, so bindings in the markup read and write these
            // dependency properties.
            DataContext = this;
            InitializeComponent ();
        }

        private void Update () {
            string phase_resistance = "";
            string phase_inductance = "";
            if (WindingIndex == 0) {
                double raw_phase_resistance = (double)P2PResistance / 2.0;
                double raw_phase_inductance = (double)P2PInductance / 2.0;
                // Adding 0.5 and truncating rounds to the nearest integer for non-negative values:
                // a P2PResistance of 101 gives 50.5, which is shown as 51.
                phase_resistance = ((int)(raw_phase_resistance + 0.5)).ToString ();
                phase_inductance = ((int)(raw_phase_inductance + 0.5)).ToString ();
            } else if (WindingIndex == 1) {
                // Delta scales by 3/2 instead: a P2PResistance of 101 gives 151.5, which is shown
                // as 152.
                double raw_phase_resistance = (double)P2PResistance * 3.0 / 2.0;
                double raw_phase_inductance = (double)P2PInductance * 3.0 / 2.0;
                phase_resistance = ((int)(raw_phase_resistance + 0.5)).ToString ();
                phase_inductance = ((int)(raw_phase_inductance + 0.5)).ToString ();
            }
            // The formulas keep the inputs' scale, so the inputs are taken in the units of these
            // labels: milliohms for resistance and microhenries for inductance.
            PhaseResistance = MainWindow.Translate ("cl_str_resistance_per_phase") + ": " + phase_resistance + " mΩ";
            PhaseInductance = MainWindow.Translate ("cl_str_inductance_per_phase") + ": " + phase_inductance + " μH";
        }

        private void HandlerLoaded (object sender, RoutedEventArgs e) {
            Update ();
        }

        private void CalculateClick (object sender, RoutedEventArgs e) {
            Update ();
        }
    }
}
