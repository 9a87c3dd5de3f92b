/*
 * Estimates a pole-pair count from a set speed, a set pole-pair count and a measured speed, and
 * shows it as translated text. The window is its own binding source, and Update computes PolePairs
 * once on load and again on each Calculate click.
 */
using System.Windows;

namespace MCUMotorStudio {
    // A window for the encoder speed and pole pairs calculator
    public partial class WindowPolePairs : Window {
        /// <summary>
        /// The defaults are a set speed of 1000 and 4 pole pairs. SpeedMeasured starts at 0, so the
        /// first Update shows the invalid marker.
        /// </summary>
        public static readonly DependencyProperty SpeedSetProperty = DependencyProperty.Register ("SpeedSet", typeof (int), typeof (WindowPolePairs), new UIPropertyMetadata (1000));
        public static readonly DependencyProperty PolePairsSetProperty = DependencyProperty.Register ("PolePairsSet", typeof (int), typeof (WindowPolePairs), new UIPropertyMetadata (4));
        public static readonly DependencyProperty SpeedMeasuredProperty = DependencyProperty.Register ("SpeedMeasured", typeof (int), typeof (WindowPolePairs), new UIPropertyMetadata (0));
        public static readonly DependencyProperty PolePairsProperty = DependencyProperty.Register ("PolePairs", typeof (string), typeof (WindowPolePairs), new UIPropertyMetadata (""));

        public int SpeedSet {
            get { return (int)GetValue (SpeedSetProperty); }
            set { SetValue (SpeedSetProperty, value); }
        }

        public int PolePairsSet {
            get { return (int)GetValue (PolePairsSetProperty); }
            set { SetValue (PolePairsSetProperty, value); }
        }

        public int SpeedMeasured {
            get { return (int)GetValue (SpeedMeasuredProperty); }
            set { SetValue (SpeedMeasuredProperty, value); }
        }

        public string PolePairs {
            get { return (string)GetValue (PolePairsProperty); }
            set { SetValue (PolePairsProperty, value); }
        }

        // Constructor
        public WindowPolePairs () {
            DataContext = this;
            InitializeComponent ();
        }

        private void Update () {
            string pole_pairs = "(" + MainWindow.Translate ("cl_str_invalid") + ")";
            // Avoid zero division
            if (SpeedMeasured != 0) {
                // The set pole pairs are scaled by the ratio of set to measured speed, then
                // rounded by adding 0.5 and truncating. For example, 1000 × 4 / 2000 = 2.0, shown
                // as 2; with 1500 measured, 2.67 becomes 3.
                pole_pairs = ((int)((double)SpeedSet * (double)PolePairsSet / (double)SpeedMeasured + 0.5)).ToString ();
            }
            PolePairs = MainWindow.Translate ("cl_str_calculated_pole_pairs") + ": " + pole_pairs;
        }

        private void HandlerLoaded (object sender, RoutedEventArgs e) {
            Update ();
        }

        private void CalculateClick (object sender, RoutedEventArgs e) {
            Update ();
        }
    }
}
