/*
 * Provides two calculator windows for measurement scaling. Each is bound to its own dependency
 * properties and recomputed by its Update on load and on each Calculate click. The current window
 * derives a current in mA and a sensitivity in mV/A from four resistors and a shunt, using a fixed
 * 5 V supply and a 2.5 V mid-point. The voltage window derives a divider ratio in mV/V from two
 * resistors, and the input voltage that this ratio scales to 5000 mV. Invalid inputs show the
 * translated invalid marker in place of the numbers.
 */
using System.Windows;

namespace MCUMotorStudio {
    // A window for the current sensitivity calculator
    public partial class WindowCurrentSensitivity : Window {
        /// <summary>
        /// Resistor inputs are whole numbers. The defaults are 47000, 7500, 47000 and 7600, with a
        /// shunt of 0.05.
        /// </summary>
        public static readonly DependencyProperty R1Property =
            DependencyProperty.Register ("R1", typeof (int), typeof (WindowCurrentSensitivity),
            new UIPropertyMetadata (47000));

        public int R1 {
            get { return (int)GetValue (R1Property); }
            set { SetValue (R1Property, value); }
        }

        public static readonly DependencyProperty R2Property =
            DependencyProperty.Register ("R2", typeof (int), typeof (WindowCurrentSensitivity),
            new UIPropertyMetadata (7500));

        public int R2 {
            get { return (int)GetValue (R2Property); }
            set { SetValue (R2Property, value); }
        }

        public static readonly DependencyProperty R3Property =
            DependencyProperty.Register ("R3", typeof (int), typeof (WindowCurrentSensitivity),
            new UIPropertyMetadata (47000));

        public int R3 {
            get { return (int)GetValue (R3Property); }
            set { SetValue (R3Property, value); }
        }

        public static readonly DependencyProperty R4Property =
            DependencyProperty.Register ("R4", typeof (int), typeof (WindowCurrentSensitivity),
            new UIPropertyMetadata (7600));

        public int R4 {
            get { return (int)GetValue (R4Property); }
            set { SetValue (R4Property, value); }
        }

        public static readonly DependencyProperty RShuntProperty =
            DependencyProperty.Register ("RShunt", typeof (double), typeof (WindowCurrentSensitivity),
            new UIPropertyMetadata (0.05));

        public double RShunt {
            get { return (double)GetValue (RShuntProperty); }
            set { SetValue (RShuntProperty, value); }
        }

        public static readonly DependencyProperty SensitivityProperty =
            DependencyProperty.Register ("Sensitivity", typeof (string), typeof (WindowCurrentSensitivity),
            new UIPropertyMetadata (""));

        public string Sensitivity {
            get { return (string)GetValue (SensitivityProperty); }
            set { SetValue (SensitivityProperty, value); }
        }

        public static readonly DependencyProperty CurrentProperty =
            DependencyProperty.Register ("Current", typeof (string), typeof (WindowCurrentSensitivity),
            new UIPropertyMetadata (""));

        public string Current {
            get { return (string)GetValue (CurrentProperty); }
            set { SetValue (CurrentProperty, value); }
        }

        // Constructor
        public WindowCurrentSensitivity () {
            DataContext = this;
            InitializeComponent ();
        }

        private void Update () {
            double VCC = 5.0;
            double VCM = 2.5;
            string sensitivity = "(" + MainWindow.Translate ("cl_str_invalid") + ")";
            string current = "(" + MainWindow.Translate ("cl_str_invalid") + ")";
            // Every resistor and the shunt must be positive. Otherwise both outputs keep the
            // invalid marker and no division is attempted.
            if ((R1 > 0) && (R2 > 0) && (R3 > 0) && (R4 > 0) && (RShunt > 0.0)) {
                // calc_2 equals VCC·R2/(R1+R2). With the defaults, 1 + 47000/7500 = 7.267, so
                // calc_2 = 0.688.
                double calc_1 = 1.0 + (double)R1 / (double)R2;
                double calc_2 = VCC / calc_1;
                // calc_6 is the gap between VCM and calc_2 divided by R3, and calc_3 scales it by
                // R4: (2.5 − 0.688) / 47000 ≈ 3.86e-5, and times 7600 that is ≈ 0.293.
                double calc_6 = (VCM - calc_2) / (double)R3;
                double calc_3 = R4 * calc_6;
                // calc_4 subtracts calc_3 from calc_2, divides by the shunt and then subtracts
                // calc_6: (0.688 − 0.293) / 0.05 − 0.0000386 ≈ 7.9016.
                double calc_4 = (calc_2 - calc_3) / RShunt - calc_6;
                // The current is calc_4 × 1000, rounded by adding 0.5 and truncating, which gives
                // 7902 mA for the defaults. The sensitivity is VCM / calc_4 in mV, so 316.4 is
                // shown as 316 mV/A.
                current = ((int)(calc_4 * 1000.0 + 0.5)).ToString ();
                sensitivity = ((int)(VCM / calc_4 * 1000.0 + 0.5)).ToString ();
            }
            Sensitivity = MainWindow.Translate ("cl_str_calculated_sensitivity") + ": " + sensitivity + " mV/A";
            Current = MainWindow.Translate ("cl_str_current_for_reaching") + ": " + current + " mA";
        }

        private void HandlerLoaded (object sender, RoutedEventArgs e) {
            Update ();
        }

        private void CalculateClick (object sender, RoutedEventArgs e) {
            Update ();
        }
    }

    // A window for the voltage sensitivity calculator
    public partial class WindowVoltageSensitivity : Window {
        public static readonly DependencyProperty R1Property =
            DependencyProperty.Register ("R1", typeof (int), typeof (WindowVoltageSensitivity),
            new UIPropertyMetadata (47000));

        public int R1 {
            get { return (int)GetValue (R1Property); }
            set { SetValue (R1Property, value); }
        }

        public static readonly DependencyProperty R2Property =
            DependencyProperty.Register ("R2", typeof (int), typeof (WindowVoltageSensitivity),
            new UIPropertyMetadata (4700));

        public int R2 {
            get { return (int)GetValue (R2Property); }
            set { SetValue (R2Property, value); }
        }

        public static readonly DependencyProperty SensitivityProperty =
            DependencyProperty.Register ("Sensitivity", typeof (string), typeof (WindowVoltageSensitivity),
            new UIPropertyMetadata (""));

        public string Sensitivity {
            get { return (string)GetValue (SensitivityProperty); }
            set { SetValue (SensitivityProperty, value); }
        }

        public static readonly DependencyProperty VoltageProperty =
            DependencyProperty.Register ("Voltage", typeof (string), typeof (WindowVoltageSensitivity),
            new UIPropertyMetadata (""));

        public string Voltage {
            get { return (string)GetValue (VoltageProperty); }
            set { SetValue (VoltageProperty, value); }
        }

        // Constructor
        public WindowVoltageSensitivity () {
            DataContext = this;
            InitializeComponent ();
        }

        private void Update () {
            string sensitivity = "(" + MainWindow.Translate ("cl_str_invalid") + ")";
            string voltage = "(" + MainWindow.Translate ("cl_str_invalid") + ")";
            // Avoid zero division
            if (((R1 + R2) != 0) && (R2 != 0)) {
                // The ratio R2/(R1+R2) is expressed per thousand. The defaults of 47000 and 4700
                // give 4700000 / 51700 ≈ 90.9, shown as 91 mV/V.
                double raw_sensitivity = 1000.0 * R2 / ((double)R1 + (double)R2);
                sensitivity = ((int)(raw_sensitivity + 0.5)).ToString ();
                // The voltage uses the unrounded ratio: 5000 / 90.909 = 55.0, shown as 55 V.
                voltage = ((int)(5000.0 / raw_sensitivity + 0.5)).ToString ();
            }
            Sensitivity = MainWindow.Translate ("cl_str_calculated_sensitivity") + ": " + sensitivity + " mV/V";
            Voltage = MainWindow.Translate ("cl_str_maximum_measure_value") + ": " + voltage + " V";
        }

        private void HandlerLoaded (object sender, RoutedEventArgs e) {
            Update ();
        }

        private void CalculateClick (object sender, RoutedEventArgs e) {
            Update ();
        }
    }
}
