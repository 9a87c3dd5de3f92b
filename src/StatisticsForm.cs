/*
 * Polls a motor on a dispatcher timer, plots each reading as live line graphs and can log the
 * readings to a CSV file. Start turns the timer on and takes one reading at once; every tick then
 * calls Measure, which picks the basic or extended reading by the motor's torque support. Each
 * reading adds one point to every series for the active control method, writes a row if logging is
 * on, then calls fitToMyView to fit the viewport to the recent time window. The checkbox handlers
 * add and remove line graphs, and fitToMyView uses only the graphs that are currently on the
 * plotter. A shared lock keeps the CSV writer from being swapped or disposed while a row is
 * written.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using Microsoft.Win32;
using LineEntry = System.Tuple<Microsoft.Research.DynamicDataDisplay.LineGraph, Microsoft.Research.DynamicDataDisplay.DataSources.ObservableDataSource<System.Windows.Point>>;

namespace MCUMotorStudio
{
    /// <summary>
    /// Statistics view with real-time motor measurement plotting.
    /// </summary>
    public partial class Statistics : UserControl
    {
        /// <summary>
        /// Raised with an already translated text; Start, Stop and failed readings call it without
        /// a null check, so a handler must be attached first.
        /// </summary>
        public delegate void UpdateStatusBarEventHandler(string message);

        public event UpdateStatusBarEventHandler UpdateStatusBar;

        public static readonly DependencyProperty MotorProperty =
            DependencyProperty.Register("Motor", typeof(Motor), typeof(Statistics), new UIPropertyMetadata(null));

        public static readonly DependencyProperty IndividualMotorConfigProperty =
            DependencyProperty.Register("IndividualMotorConfig", typeof(IndividualMotorConfig), typeof(Statistics), new UIPropertyMetadata(null));

        /// <summary>
        /// Polling is driven only through this property: the callback enables or disables the
        /// timer, so setting Active to false from a failed reading also stops later ticks.
        /// </summary>
        public static readonly DependencyProperty ActiveProperty =
            DependencyProperty.Register("Active", typeof(bool), typeof(Statistics), new UIPropertyMetadata(false, (sender, e) =>
            {
                var control = (Statistics)sender;
                control.timer.IsEnabled = (bool)e.NewValue;
            }));

        /// <summary>
        /// Index into Interval, in milliseconds; for example index 2 gives a 250 ms tick. The
        /// callback stores the index back into the setting it defaults from and retimes the running
        /// timer, and an index outside the seven entries throws.
        /// </summary>
        public static readonly DependencyProperty IntervalIndexProperty =
            DependencyProperty.Register("IntervalIndex", typeof(int), typeof(Statistics), new UIPropertyMetadata(Properties.Settings.Default.TimeSpan, (sender, e) =>
            {
                var control = (Statistics)sender;
                int index = (int)e.NewValue;
                Properties.Settings.Default.TimeSpan = index;
                control.timer.Interval = TimeSpan.FromMilliseconds(control.Interval[index]);
            }));

        /// <summary>
        /// Index into TimeSpanSource, in seconds of history shown. The change is stored back into
        /// the setting it defaults from and the view is refit at once, not at the next reading.
        /// </summary>
        public static readonly DependencyProperty TimeSpanIndexProperty =
            DependencyProperty.Register("TimeSpanIndex", typeof(int), typeof(Statistics), new UIPropertyMetadata(Properties.Settings.Default.UpdateInterval, (sender, e) =>
            {
                var control = (Statistics)sender;
                Properties.Settings.Default.UpdateInterval = (int)e.NewValue;
                control.fitToMyView();
            }));

        /// <summary>
        /// When true, every reading refits the viewport; the mouse handlers clear it so a manual
        /// pan or zoom is not overwritten by the next fit.
        /// </summary>
        public static readonly DependencyProperty AutoUpdateProperty =
            DependencyProperty.Register("AutoUpdate", typeof(bool), typeof(Statistics), new UIPropertyMetadata(true, (sender, e) =>
            {
                ((Statistics)sender).fitToMyView();
            }));

        public static readonly DependencyProperty DontStopOnErrorProperty =
            DependencyProperty.Register("DontStopOnError", typeof(bool), typeof(Statistics), new UIPropertyMetadata(false));

        /// <summary>
        /// Drives which target series is recorded and plotted; changing it ticks the matching
        /// target checkbox and clears the other.
        /// </summary>
        public static readonly DependencyProperty ControlMethodProperty =
            DependencyProperty.Register("ControlMethod", typeof(ControlMethod), typeof(Statistics), new UIPropertyMetadata(ControlMethod.BySpeed, (sender, e) =>
            {
                ((Statistics)sender).UpdateLineCheckBoxes((ControlMethod)e.NewValue);
            }));

        public static readonly DependencyProperty LoggingActiveProperty =
            DependencyProperty.Register("LoggingActive", typeof(bool), typeof(Statistics), new UIPropertyMetadata(false));

        /// <summary>
        /// Poll periods in milliseconds, indexed by IntervalIndex; the last entry asks for a 1 ms
        /// tick.
        /// </summary>
        private readonly ObservableCollection<int> _Interval = new ObservableCollection<int> { 1000, 500, 250, 150, 100, 50, 1 };
        /// <summary>
        /// Visible time window lengths in seconds, indexed by TimeSpanIndex.
        /// </summary>
        private readonly ObservableCollection<int> _TimeSpanSource = new ObservableCollection<int> { 5, 10, 20, 30, 60 };
        private readonly DispatcherTimer timer = new DispatcherTimer();
        /// <summary>
        /// Guards the pair of CsvFileWriter and LoggingActive so a row is never written to a writer
        /// that is being disposed or replaced.
        /// </summary>
        private readonly object LockCsvFileWriter = new object();

        public Motor Motor
        {
            get { return (Motor)GetValue(MotorProperty); }
            set { SetValue(MotorProperty, value); }
        }

        public IndividualMotorConfig IndividualMotorConfig
        {
            get { return (IndividualMotorConfig)GetValue(IndividualMotorConfigProperty); }
            // The subscription to the control method change is only moved from the old config to
            // the new one when this CLR setter runs; a binding writes through SetValue and skips
            // it.
            set
            {
                if (IndividualMotorConfig != null)
                {
                    ControlMethodDescripter.RemoveValueChanged(IndividualMotorConfig, OnControlMethodChanged);
                }
                SetValue(IndividualMotorConfigProperty, value);
                ControlMethodDescripter.AddValueChanged(IndividualMotorConfig, OnControlMethodChanged);
            }
        }

        public bool Active
        {
            get { return (bool)GetValue(ActiveProperty); }
            set { SetValue(ActiveProperty, value); }
        }

        public ObservableCollection<int> Interval
        {
            get { return _Interval; }
        }

        public int IntervalIndex
        {
            get { return (int)GetValue(IntervalIndexProperty); }
            set { SetValue(IntervalIndexProperty, value); }
        }

        public ObservableCollection<int> TimeSpanSource
        {
            get { return _TimeSpanSource; }
        }

        public int TimeSpanIndex
        {
            get { return (int)GetValue(TimeSpanIndexProperty); }
            set { SetValue(TimeSpanIndexProperty, value); }
        }

        public bool AutoUpdate
        {
            get { return (bool)GetValue(AutoUpdateProperty); }
            set { SetValue(AutoUpdateProperty, value); }
        }

        public bool DontStopOnError
        {
            get { return (bool)GetValue(DontStopOnErrorProperty); }
            set { SetValue(DontStopOnErrorProperty, value); }
        }

        public ControlMethod ControlMethod
        {
            get { return (ControlMethod)GetValue(ControlMethodProperty); }
            set { SetValue(ControlMethodProperty, value); }
        }

        public bool LoggingActive
        {
            get { return (bool)GetValue(LoggingActiveProperty); }
            set { SetValue(LoggingActiveProperty, value); }
        }

        /// <summary>
        /// One series per measured quantity; each holds Points with the reading timestamp as X and
        /// the value as Y.
        /// </summary>
        private ObservableDataSource<Point> TargetSpeedDataSource { get; }
        private ObservableDataSource<Point> ActualSpeedDataSource { get; }
        private ObservableDataSource<Point> CurrentDataSource { get; }
        private ObservableDataSource<Point> ActualTorqueDataSource { get; }
        private ObservableDataSource<Point> TargetTorqueDataSource { get; }
        /// <summary>
        /// Set while the matching checkbox is ticked and null otherwise, so fitToMyView can tell
        /// visible lines by whether the plotter still holds them.
        /// </summary>
        private LineGraph LineGraphTargetSpeed { get; set; }
        private LineGraph LineGraphActualSpeed { get; set; }
        private LineGraph LineGraphCurrent { get; set; }
        private LineGraph LineGraphTargetTorque { get; set; }
        private LineGraph LineGraphActualTorque { get; set; }
        private CsvFileWriter CsvFileWriter { get; set; }
        /// <summary>
        /// The two line sets differ only in their target series. They hold functions rather than
        /// tuples because the LineGraph properties are replaced on every check and uncheck, and
        /// were still null when the lists were built.
        /// </summary>
        private List<Func<LineEntry>> LinesBySpeed { get; }
        private List<Func<LineEntry>> LinesByTorque { get; }

        private DependencyPropertyDescriptor ControlMethodDescripter { get; } =
            DependencyPropertyDescriptor.FromProperty(IndividualMotorConfig.ControlMethodProperty, typeof(IndividualMotorConfig));

        public Statistics()
        {
            // The control is its own binding source, so the markup binds to the dependency
            // properties above.
            DataContext = this;

            TargetSpeedDataSource = new ObservableDataSource<Point>();
            // Points already carry X and Y, so the mapping passes them through unchanged.
            TargetSpeedDataSource.SetXYMapping(p => p);
            ActualSpeedDataSource = new ObservableDataSource<Point>();
            ActualSpeedDataSource.SetXYMapping(p => p);
            CurrentDataSource = new ObservableDataSource<Point>();
            CurrentDataSource.SetXYMapping(p => p);
            ActualTorqueDataSource = new ObservableDataSource<Point>();
            ActualTorqueDataSource.SetXYMapping(p => p);
            TargetTorqueDataSource = new ObservableDataSource<Point>();
            TargetTorqueDataSource.SetXYMapping(p => p);

            LinesBySpeed = new List<Func<LineEntry>>
            {
                () => Tuple.Create(LineGraphTargetSpeed, TargetSpeedDataSource),
                () => Tuple.Create(LineGraphActualSpeed, ActualSpeedDataSource),
                () => Tuple.Create(LineGraphCurrent, CurrentDataSource),
                () => Tuple.Create(LineGraphActualTorque, ActualTorqueDataSource)
            };
            LinesByTorque = new List<Func<LineEntry>>
            {
                () => Tuple.Create(LineGraphTargetTorque, TargetTorqueDataSource),
                () => Tuple.Create(LineGraphActualSpeed, ActualSpeedDataSource),
                () => Tuple.Create(LineGraphCurrent, CurrentDataSource),
                () => Tuple.Create(LineGraphActualTorque, ActualTorqueDataSource)
            };

            InitializeComponent();

            timer.Tick += Timer;
            // The IntervalIndex callback runs only when the value changes, not for its default, so
            // the first period is set here by hand.
            timer.Interval = TimeSpan.FromMilliseconds(Interval[IntervalIndex]);

            // Moves the legend to the left edge by copying the right offset and clearing the right
            // one.
            MotorPlotter.Legend.LegendLeft = MotorPlotter.Legend.LegendRight;
            MotorPlotter.Legend.LegendRight = double.NaN;
            // The viewport is placed only by fitToMyView, so the library must not refit it on its
            // own.
            MotorPlotter.Viewport.AutoFitToView = false;
        }

        private void StartStop_Click(object sender, RoutedEventArgs e)
        {
            if (Active)
            {
                Stop();
                return;
            }

            Start();
        }

        /// <summary>
        /// A new control method stops polling before the motor is switched, so no reading is taken
        /// while the device changes mode; the config value is also copied into ControlMethod to
        /// swap the target checkbox.
        /// </summary>
        private void OnControlMethodChanged(object o, EventArgs e)
        {
            Stop();
            ControlMethod = IndividualMotorConfig.ControlMethod;
            Motor.SetMotorControlMethod(IndividualMotorConfig.MotorID, (byte)IndividualMotorConfig.ControlMethod);
        }

        /// <summary>
        /// Returns false if polling was already on or the first reading failed and turned it off;
        /// Motor and IndividualMotorConfig must be set, as Measure uses both without checks.
        /// </summary>
        public bool Start()
        {
            if (Active)
                return false;

            // Takes one reading at once; otherwise the first point would only appear after a full
            // timer interval. A failed reading that stops on error leaves polling off.
            Active = true;
            Measure();
            if (!Active)
                return false;
            UpdateStatusBar(MainWindow.Translate("ss_msg_started"));
            return true;
        }

        /// <summary>
        /// Returns false if polling was already off, and then reports nothing.
        /// </summary>
        public bool Stop()
        {
            if (!Active)
                return false;

            Active = false;
            UpdateStatusBar(MainWindow.Translate("ss_msg_stopped"));
            return true;
        }

        /// <summary>
        /// Clears the data only; the viewport stays as it was until the next reading refits it,
        /// because fitToMyView returns early on an empty current series.
        /// </summary>
        public void Clear_Click(object sender, RoutedEventArgs e)
        {
            TargetSpeedDataSource.Collection.Clear();
            ActualSpeedDataSource.Collection.Clear();
            CurrentDataSource.Collection.Clear();
            ActualTorqueDataSource.Collection.Clear();
            TargetTorqueDataSource.Collection.Clear();
        }

        private void Timer(object sender, EventArgs e)
        {
            Measure();
        }

        /// <summary>
        /// Fits the visible rectangle to the last span of time and to the Y range of the shown
        /// lines, rounded out to a step.
        /// </summary>
        private void fitToMyView()
        {
            if (Motor == null || !AutoUpdate || !CurrentDataSource.Collection.Any())
                return;

            int minY = int.MaxValue;
            int maxY = int.MinValue;
            // X values are reading timestamps, compared here with the span in milliseconds; for
            // index 1, spanMs is 10000, so a last point at 25000 gives lowTime 15000.
            int spanMs = TimeSpanSource[TimeSpanIndex] * 1000;
            int lowTime = (int)CurrentDataSource.Collection.Last().X - spanMs;
            if (lowTime < 0)
                lowTime = 0;

            var lines = ControlMethod == ControlMethod.BySpeed ? LinesBySpeed : LinesByTorque;
            foreach (var getLine in lines)
            {
                LineEntry line = getLine();
                LineGraph graph = line.Item1;
                ObservableDataSource<Point> source = line.Item2;

                // Hidden lines, and lines with no point in the window, are skipped so they do not
                // stretch the Y range.
                if (!MotorPlotter.Children.Contains(graph) || !source.Collection.Any(p => p.X >= lowTime))
                    continue;

                // SkipWhile relies on points arriving in timestamp order; then the Any check above
                // means this sequence is not empty and Max and Min cannot throw.
                var visiblePoints = source.Collection.SkipWhile(p => p.X < lowTime);
                double lineMax = visiblePoints.Max(p => p.Y);
                double lineMin = visiblePoints.Min(p => p.Y);

                if (lineMax > maxY)
                    maxY = (int)lineMax;
                if (lineMin < minY)
                    minY = (int)lineMin;
            }

            // No shown line had a point in the window, so the viewport stays where it was.
            if (minY == int.MaxValue || maxY == int.MinValue)
                return;

            // The step is half the data range, at least 15. For Y from 120 to 480 the step is 180.
            int step = (maxY - minY) / 2;
            if (step < 15)
                step = 15;

            const int scalePercent = 100;
            // Integer division truncates toward zero, so with step 180 the minimum 120 becomes
            // (120-179)/180 = 0 and the maximum 480 becomes 659/180 = 3, times 180 = 540. A flat
            // line at 0 gives 0 for both bounds. At 100 percent the scaling leaves the bounds
            // unchanged.
            minY = (minY - (step - 1)) / step * step * scalePercent / 100;
            maxY = (maxY + (step - 1)) / step * step * scalePercent / 100;
            // A flat signal on a multiple of step gets the band above it.
            if (maxY == minY)
                maxY += step;

            double firstX = CurrentDataSource.Collection.First().X;
            double lastX = CurrentDataSource.Collection.Last().X;
            // While less than one span of data has been collected, the view starts at the first
            // point; after that it trails the newest point by exactly spanMs.
            double left = lastX - firstX < spanMs ? firstX : lastX - spanMs;

            // The extra 1000 in width leaves room right of the newest point; with a last point at
            // 25000 and a 10 s span the view covers 15000 to 26000.
            MotorPlotter.Viewport.Visible = new Rect(left, minY, spanMs + 1000, maxY - minY);
        }

        private void UpdateLineCheckBoxes(ControlMethod controlMethod)
        {
            bool byTorque = controlMethod == ControlMethod.ByTorque;
            TargetSpeedCheckBox.IsChecked = !byTorque;
            TargetTorqueCheckBox.IsChecked = byTorque;
        }

        /// <summary>
        /// Reads the extended state, which reports the motor's own control method, and records the
        /// target of that method together with speed, current and torque.
        /// </summary>
        private void MeasureWithExtendedProtocol()
        {
            ExtendedMotorState state;
            try
            {
                state = Motor.GetExtendedMotorState(IndividualMotorConfig.MotorID);
            }
            catch
            {
                UpdateStatusBar(MainWindow.Translate("ss_msg_read_failed"));
                if (!DontStopOnError)
                    Active = false;
                return;
            }

            // The device's control method is adopted so the plot and the checkboxes follow a mode
            // change made elsewhere.
            if (ControlMethod != state.ControlMethod)
                ControlMethod = state.ControlMethod;

            if (state.ControlMethod == ControlMethod.ByTorque)
            {
                TargetTorqueDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.TargetTorque));
                ActualSpeedDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.ActualSpeed));
                CurrentDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.Current));
                ActualTorqueDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.ActualTorque));

                // The check of LoggingActive and the write happen under the same lock that
                // Logging_StartStop holds while it swaps the writer.
                lock (LockCsvFileWriter)
                {
                    if (LoggingActive)
                    {
                        // Columns follow the extended header: controlled value actual then target,
                        // current, then the value not controlled, here speed.
                        CsvFileWriter.WriteRow(new CsvRow
                        {
                            state.TimeStamp.ToString(),
                            ((int)ControlMethod).ToString(),
                            state.ActualTorque.ToString(),
                            state.TargetTorque.ToString(),
                            state.Current.ToString(),
                            state.ActualSpeed.ToString()
                        });
                    }
                }
            }
            else
            {
                TargetSpeedDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.TargetSpeed));
                ActualSpeedDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.ActualSpeed));
                CurrentDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.Current));
                ActualTorqueDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.ActualTorque));

                lock (LockCsvFileWriter)
                {
                    if (LoggingActive)
                    {
                        // In speed mode the controlled value is speed and the value not controlled
                        // is torque, matching the same header.
                        CsvFileWriter.WriteRow(new CsvRow
                        {
                            state.TimeStamp.ToString(),
                            ((int)ControlMethod).ToString(),
                            state.ActualSpeed.ToString(),
                            state.TargetSpeed.ToString(),
                            state.Current.ToString(),
                            state.ActualTorque.ToString()
                        });
                    }
                }
            }

            fitToMyView();
        }

        /// <summary>
        /// Motors with torque control use the extended reading; the others give a fixed
        /// speed-controlled reading with no control method column.
        /// </summary>
        private void Measure()
        {
            if (Motor.hasTorqueControl)
            {
                MeasureWithExtendedProtocol();
                return;
            }

            motor_state state;
            try
            {
                state = Motor.GetMotorState(IndividualMotorConfig.MotorID);
            }
            catch
            {
                UpdateStatusBar(MainWindow.Translate("ss_msg_read_failed"));
                if (!DontStopOnError)
                    Active = false;
                return;
            }

            TargetSpeedDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.TargetSpeed));
            ActualSpeedDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.ActualSpeed));
            CurrentDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.Current));
            ActualTorqueDataSource.AppendAsync(Dispatcher, new Point(state.TimeStamp, state.Torque));

            lock (LockCsvFileWriter)
            {
                if (LoggingActive)
                {
                    // Columns match the basic header written in Logging_StartStop; a file started
                    // for one kind of motor expects rows of that layout.
                    var row = new CsvRow
                    {
                        state.TimeStamp.ToString(),
                        state.TargetSpeed.ToString(),
                        state.ActualSpeed.ToString(),
                        state.Current.ToString(),
                        state.Torque.ToString()
                    };
                    CsvFileWriter.WriteRow(row);
                }
            }

            fitToMyView();
        }

        /// <summary>
        /// Any click on the plot hands the viewport to the user by turning off automatic fitting.
        /// </summary>
        private void PreviewMouseDown2(object sender, MouseButtonEventArgs e)
        {
            AutoUpdate = false;
        }

        private void PreviewMouseWheel2(object sender, MouseWheelEventArgs e)
        {
            AutoUpdate = false;
        }

        /// <summary>
        /// The returned graph is kept so the unchecked handler can remove it and fitToMyView can
        /// find it among the plotter children; target lines are black in both modes.
        /// </summary>
        private void Checked_TargetSpeed(object sender, RoutedEventArgs e)
        {
            LineGraphTargetSpeed = MotorPlotter.AddLineGraph(
                TargetSpeedDataSource,
                new Pen(Brushes.Black, 3),
                new PenDescription(MainWindow.Translate("ss_cbx_target_speed") + " [RPM]"));
        }

        private void Checked_TargetTorque(object sender, RoutedEventArgs e)
        {
            LineGraphTargetTorque = MotorPlotter.AddLineGraph(
                TargetTorqueDataSource,
                new Pen(Brushes.Black, 3),
                new PenDescription(MainWindow.Translate("ss_cbx_target_torque") + " [Ncm]"));
        }

        private void Checked_ActualSpeed(object sender, RoutedEventArgs e)
        {
            LineGraphActualSpeed = MotorPlotter.AddLineGraph(
                ActualSpeedDataSource,
                new Pen(Brushes.Magenta, 3),
                new PenDescription(MainWindow.Translate("ss_cbx_rpm") + " [RPM]"));
        }

        private void Checked_Current(object sender, RoutedEventArgs e)
        {
            LineGraphCurrent = MotorPlotter.AddLineGraph(
                CurrentDataSource,
                new Pen(Brushes.Blue, 3),
                new PenDescription(MainWindow.Translate("ss_cbx_current") + " [mA]"));
        }

        private void Checked_ActualTorque(object sender, RoutedEventArgs e)
        {
            LineGraphActualTorque = MotorPlotter.AddLineGraph(
                ActualTorqueDataSource,
                new Pen(Brushes.Red, 3),
                new PenDescription(MainWindow.Translate("ss_cbx_torque") + " [Ncm]"));
        }

        private void Unchecked_TargetSpeed(object sender, RoutedEventArgs e)
        {
            // Clearing the reference after removal keeps fitToMyView from treating the line as
            // shown.
            MotorPlotter.Children.Remove(LineGraphTargetSpeed);
            LineGraphTargetSpeed = null;
        }

        private void Unchecked_TargetTorque(object sender, RoutedEventArgs e)
        {
            MotorPlotter.Children.Remove(LineGraphTargetTorque);
            LineGraphTargetTorque = null;
        }

        private void Unchecked_ActualSpeed(object sender, RoutedEventArgs e)
        {
            MotorPlotter.Children.Remove(LineGraphActualSpeed);
            LineGraphActualSpeed = null;
        }

        private void Unchecked_Current(object sender, RoutedEventArgs e)
        {
            MotorPlotter.Children.Remove(LineGraphCurrent);
            LineGraphCurrent = null;
        }

        private void Unchecked_ActualTorque(object sender, RoutedEventArgs e)
        {
            MotorPlotter.Children.Remove(LineGraphActualTorque);
            LineGraphActualTorque = null;
        }

        /// <summary>
        /// Toggles logging: stopping disposes the writer under the lock, starting asks for a file,
        /// writes the header and only then publishes the writer.
        /// </summary>
        private void Logging_StartStop(object sender, RoutedEventArgs e)
        {
            if (LoggingActive)
            {
                lock (LockCsvFileWriter)
                {
                    CsvFileWriter.Dispose();
                    CsvFileWriter = null;
                    LoggingActive = false;
                }
                return;
            }

            var dialog = new SaveFileDialog
            {
                Filter = "csv Files  (*.CSV)|*.csv",
                InitialDirectory = Helper.GetUserAppDataPath(),
                FileName = "statistic_" + Motor.MotorName + ".csv"
            };
            // Spaces in the motor name become underscores in the suggested file name only; the
            // user may still pick any path.
            dialog.FileName = dialog.FileName.Replace(" ", "_");

            if (dialog.ShowDialog() == false)
                return;

            CsvFileWriter writer;
            try
            {
                writer = new CsvFileWriter(dialog.FileName);
            }
            catch (Exception ex)
            {
                // If the file cannot be opened the error is shown and logging stays off.
                MainWindow.Problem(ex.Message);
                return;
            }
            // The header is chosen by torque support at the time logging starts, the same test
            // Measure uses to choose the row layout.
            if (!Motor.hasTorqueControl)
            {
                writer.WriteRow(new CsvRow { "Timestamp", "TargetSpeed", "ActualSpeed", "Current", "Torque" });
            }
            else
            {
                writer.WriteRow(new CsvRow { "Timestamp", "ControlMethod", "ActualControlledParameter", "TargetControlledParameter", "Current", "NonControlParameter" });
            }

            // Writer and flag are set together under the lock, after the header, so no data row
            // can come before it.
            lock (LockCsvFileWriter)
            {
                CsvFileWriter = writer;
                LoggingActive = true;
            }
        }
    }
}
