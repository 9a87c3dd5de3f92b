/*
 * Sends the picked signals' buffer offsets and the saved spread to the board, fetches the captured
 * frames and swaps the previous lines for one new line per signal. Configuring must succeed before
 * fetching, and both must succeed before the old plot is touched. Each outcome goes out as
 * translated text through UpdateStatusBar.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.DataSources;

namespace MCUMotorStudio
{
    /// <summary>
    /// The oscilloscope: captures the picked signals' DSO log from the motor and plots one line each.
    /// </summary>
    public partial class DSO : UserControl
    {
        /// <summary>
        /// Null until the main window assigns its Motor on load.
        /// </summary>
        public static readonly DependencyProperty MotorProperty = DependencyProperty.Register("Motor", typeof(Motor), typeof(DSO), new UIPropertyMetadata(null));
        public Motor Motor { get { return (Motor)GetValue(MotorProperty); } set { SetValue(MotorProperty, value); } }

        public delegate void UpdateStatusBarEventHandler(string message);
        public event UpdateStatusBarEventHandler UpdateStatusBar;

        /// <summary>
        /// Picked by signal index modulo six, so a seventh signal is drawn in blue again.
        /// </summary>
        private static readonly Brush[] LineBrushes = { Brushes.Blue, Brushes.Red, Brushes.Green, Brushes.Magenta, Brushes.Black, Brushes.Orange };

        /// <summary>
        /// The lines of the last capture, removed when the next one is plotted.
        /// </summary>
        private List<LineGraph> Lines = new List<LineGraph>();

        public DSO()
        {
            DataContext = this;
            InitializeComponent();
            Signals.ItemsSource = new DSOData()._DSOSelection;
        }

        private void DSO_Click(object sender, RoutedEventArgs e)
        {
            DSOSequencer(Properties.Settings.Default.SpreadValue);
        }

        /// <summary>
        /// Captures the picked signals with one frame every spread ticks; false when it fails.
        /// </summary>
        public bool DSOSequencer(int spread)
        {
            // Their order is the order of the offsets sent, and so the order of the values in each
            // frame: item k is plotted from values[k].
            List<DSOItem> items = Signals.SelectedItems.Cast<DSOItem>().ToList();
            try
            {
                Motor.ConfigDSOLog(Motor.MotorID, spread, items.Select(x => x.offset).ToList());
            }
            catch
            {
                UpdateStatusBar(MainWindow.Translate("ds_msg_configure_dso_failed"));
                return false;
            }

            List<LogEntry> log;
            try
            {
                // items.Count tells the store how many values each frame carries.
                log = Motor.GetDSOLogData(Motor.MotorID, items.Count);
            }
            catch
            {
                UpdateStatusBar(MainWindow.Translate("ds_msg_log_communication_error"));
                return false;
            }

            // Reached only after both exchanges worked, so a failed capture leaves the last plot
            // standing.
            foreach (LineGraph line in Lines)
                DSOPlotter.Children.Remove(line);
            Lines.Clear();
            for (int k = 0; k < items.Count; k++)
            {
                // A raw value of codomain is the signal's full scale.
                double scale = items[k].RetrieveMax(Motor) / items[k].codomain;
                // For example, a maximum of 30 with a codomain of 1000 turns a raw 500 into 15.
                ObservableDataSource<Point> source = new ObservableDataSource<Point>();
                source.SetXYMapping(p => p);
                foreach (LogEntry entry in log)
                    source.Collection.Add(new Point(entry.timestamp, entry.values[k] * scale));
                Lines.Add(DSOPlotter.AddLineGraph(source, new Pen(LineBrushes[k % LineBrushes.Length], 2), new PenDescription(items[k].type)));
            }
            UpdateStatusBar(MainWindow.Translate("ds_msg_log_success"));
            return true;
        }
    }
}
