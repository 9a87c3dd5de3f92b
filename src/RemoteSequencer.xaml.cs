/*
 * Runs a user-edited list of motor test steps from a WPF control, where each line holds a Function
 * and an integer. Init builds Data, a table that maps each Function to a callback on the motor,
 * statistics or DSO objects, and then loads the last saved list. StartStop_Click starts a
 * DispatcherTimer, and its tick walks the list from index i, looks up each line's entry and calls
 * it. Wait and Start_over lines rearm the timer, while Stop, the end of the list or a failing
 * callback clears Active. doLoad, Load, Save and Clear read, write or empty the list as XML and
 * refresh the bound view Program.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Windows.Threading;
using System.IO;
using Microsoft.Win32;
using System.Linq;

namespace MCUMotorStudio
{
    /// <summary>
    /// Interaction logic for RemoteSequencer.xaml
    /// </summary>
    public partial class RemoteSequencer : UserControl
    {
        /// <summary>
        /// CanExecute and Init read hasTorqueControl from this property, and every motor callback
        /// goes through its CurrentMotorConfig(), so it must be set before Init.
        /// </summary>
        public static readonly DependencyProperty MotorProperty = DependencyProperty.Register("Motor", typeof(Motor), typeof(RemoteSequencer), new UIPropertyMetadata(null));
        public Motor Motor { get { return (Motor)GetValue(MotorProperty); } set { SetValue(MotorProperty, value); } }

        /// <summary>
        /// Every reporting path invokes UpdateStatusBar without a null check, so a handler must be
        /// attached before Init, a load or a run.
        /// </summary>
        public delegate void UpdateStatusBarEventHandler(string message);
        public event UpdateStatusBarEventHandler UpdateStatusBar;
        public MotorConfig MyMotorConfig { get; set; }

        public DSO MyDSO { get; set; }

        public Statistics MyStatistics { get; set; }

        public MainWindow MainWindow { get; set; }

        /// <summary>
        /// StartStop_Click reads Active to choose between starting and stopping, and the tick
        /// handler sets it false at each way a run ends.
        /// </summary>
        public static readonly DependencyProperty ActiveProperty = DependencyProperty.Register("Active", typeof(bool), typeof(RemoteSequencer), new UIPropertyMetadata(false));
        public bool Active { get { return (bool)GetValue(ActiveProperty); } set { SetValue(ActiveProperty, value); } }

        /// <summary>
        /// _Program is a plain List, so the view gets no change notifications; doLoad and Clear
        /// call Refresh after changing the list.
        /// </summary>
        public ICollectionView Program { get; private set; }

        /// <summary>
        /// Each constructor sets exactly one of Activity0 (no argument) or Activity1 (given the
        /// line's Value0), leaving the other null. The tick handler calls Activity0 when it is
        /// non-null and Activity1 otherwise, and a false return means the step failed.
        /// </summary>
        public class RemoteSequencerEntry : DependencyObject
        {
            public delegate bool Action0();
            public Action0 Activity0;
            public delegate bool Action1(int val);
            public Action1 Activity1;

            /// <summary>
            /// When true, a false return from the activity does not end the run, but an exception
            /// still does.
            /// </summary>
            public bool Ignore;

            public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(RemoteSequencerEntry), new UIPropertyMetadata(""));
            public string Name { get { return (string)GetValue(NameProperty); } set { SetValue(NameProperty, value); } }

            public Function Function { get; }

            public RemoteSequencerEntry(Function function, Action0 _Activity, bool _Ignore)
            {
                Function = function;
                // The enum name text, such as "Motor_Start", which the tick handler appends to
                // status messages.
                Name = function.ToString();
                Activity0 = _Activity;
                Activity1 = null;
                Ignore = _Ignore;
            }

            public RemoteSequencerEntry(Function function, Action0 _Activity) : this(function, _Activity, false)
            {
            }

            public RemoteSequencerEntry(Function function, Action1 _Activity, int _Value, bool _Ignore)
            {
                Function = function;
                Name = function.ToString();
                Activity0 = null;
                Activity1 = _Activity;
                Ignore = _Ignore;
            }

            public RemoteSequencerEntry(Function function, Action1 _Activity, int _Value) : this(function, _Activity, _Value, false)
            {
            }
        }

        /// <summary>
        /// The tick handler looks entries up with FirstOrDefault, so the first entry for a Function
        /// is the one that runs.
        /// </summary>
        public ObservableCollection<RemoteSequencerEntry> Data { get; } = new ObservableCollection<RemoteSequencerEntry>();

        /// <summary>
        /// One program step, in the shape it is serialized to XML. The tick handler passes Value0
        /// to Action1 entries and uses it as a Wait's seconds; it never reads Value1.
        /// </summary>
        public class RemoteSequencerLine
        {
            public Function Function { get; set; }
            public int Value0 { get; set; }
            public int Value1 { get; set; }
        }
        /// <summary>
        /// The tick handler uses i as the index into this list.
        /// </summary>
        private List<RemoteSequencerLine> _Program = new List<RemoteSequencerLine>();
        /// <summary>
        /// Lines store these by name in the saved XML. Stop, Start_over and Wait are handled by the
        /// tick handler itself rather than by a callback.
        /// </summary>
        public enum Function
        {
            Statistics_Start,
            Statistics_Stop,
            Statistics_Clear,
            Motor_Start,
            Motor_Stop,
            Set_Speed,
            Set_Torque,
            Use_Torque_Control,
            Use_Speed_Control,
            Set_MotorId,
            DSO,
            Stop,
            Start_over,
            Wait,
        }

        /// <summary>
        /// The default list is a single Stop line; Init loads the last saved file, which may
        /// replace it, once Motor is known.
        /// </summary>
        public RemoteSequencer()
        {
            _Program.Add(new RemoteSequencerLine { Function = Function.Stop });
            // the program view, initialized using CollectionViewSource
            Program = CollectionViewSource.GetDefaultView(_Program);

            // With the control as its own DataContext, bindings in its XAML resolve against
            // properties such as Program, Data and AcceptableFunctions.
            DataContext = this;
            InitializeComponent();
        }
        /// <summary>
        /// Init refills this from Data, so the three torque functions appear only when the motor
        /// has torque control.
        /// </summary>
        public ObservableCollection<Function> AcceptableFunctions { get; } = new ObservableCollection<Function>();

        /// <summary>
        /// Filters lines as doLoad reads them. The three torque-related functions pass only when
        /// hasTorqueControl is true, matching the entries Init adds; all other functions pass. For
        /// example, a file with a Set_Torque line, loaded for a motor without torque control, loses
        /// that line.
        /// </summary>
        private bool CanExecute(Function func)
        {
            switch (func)
            {
                case Function.Set_Torque:
                    return Motor.hasTorqueControl;

                case Function.Use_Torque_Control:
                    return Motor.hasTorqueControl;

                case Function.Use_Speed_Control:
                    return Motor.hasTorqueControl;

                default:
                    return true;
            }
        }

        /// <summary>
        /// Builds the entries the runner can execute, then loads the last saved program. Needs Motor,
        /// MyStatistics, MyDSO and an UpdateStatusBar handler set beforehand. AcceptableFunctions is
        /// rebuilt from Data, but Data itself is appended to, so a second call adds duplicate entries
        /// and FirstOrDefault keeps using the first ones.
        /// </summary>
        public void Init()
        {

            Data.Add(new RemoteSequencerEntry(Function.Statistics_Start, () =>
            {
                return MyStatistics.Start();
            }
                       ));
            // Statistics_Stop here and Motor_Stop below are built with Ignore true, so a false
            // return from them lets the run continue.
            Data.Add(new RemoteSequencerEntry(Function.Statistics_Stop, () =>
            {
                return MyStatistics.Stop();
            },
                       true
                       ));
            Data.Add(new RemoteSequencerEntry(Function.Statistics_Clear, StatisticsClear));

            Data.Add(new RemoteSequencerEntry(Function.Motor_Start, StartMotor));
            Data.Add(new RemoteSequencerEntry(Function.Motor_Stop, StopMotor, true));

            // Set_Speed, Set_MotorId and DSO use Action1, so at run time each receives the Value0
            // of the line being executed.
            Data.Add(new RemoteSequencerEntry(Function.Set_Speed, MotorSetSpeed, 0));

            if (Motor.hasTorqueControl)
            {
                Data.Add(new RemoteSequencerEntry(Function.Set_Torque, MotorSetTorque, 0));
                Data.Add(new RemoteSequencerEntry(Function.Use_Torque_Control, UseTorqueControl));
                Data.Add(new RemoteSequencerEntry(Function.Use_Speed_Control, UseSpeedControl));
            }

            Data.Add(new RemoteSequencerEntry(Function.Set_MotorId, SetMotorId, 0));

            // This binds to the current MyDSO object, so MyDSO must be set before Init.
            Data.Add(new RemoteSequencerEntry(Function.DSO, MyDSO.DSOSequencer, 0));
            // Stop, Start_over and Wait get a null Action0 only so that they exist in Data and
            // pass the lookup; the tick handler returns before it would call them.
            Data.Add(new RemoteSequencerEntry(Function.Stop, (RemoteSequencerEntry.Action0)null));
            Data.Add(new RemoteSequencerEntry(Function.Start_over, (RemoteSequencerEntry.Action0)null));
            Data.Add(new RemoteSequencerEntry(Function.Wait, (RemoteSequencerEntry.Action0)null));

            AcceptableFunctions.Clear();
            foreach (RemoteSequencerEntry entry in Data)
            {
                AcceptableFunctions.Add(entry.Function);
            }

            // If the saved name is empty or the file cannot be read, doLoad returns false and the
            // list stays as it was, which is the default single Stop line on the first call.
            doLoad(Properties.Settings.Default.SequencerFilename);
        }

        private bool StartMotor()
        {
            Motor.CurrentMotorConfig().Start();
            return true;
        }

        private bool StopMotor()
        {
            Motor.CurrentMotorConfig().Stop();
            return true;
        }

        /// <summary>
        /// Under speed control the value becomes TargetSpeed and the speed parameters are sent.
        /// Otherwise it is written to MaxSpeed and the torque parameters are sent. An exception
        /// while sending becomes a false return, which ends the run.
        /// </summary>
        private bool MotorSetSpeed(int speed)
        {
            if (Motor.CurrentMotorConfig().ControlMethod == ControlMethod.BySpeed)
            {
                // set to speed ctrl
                Motor.CurrentMotorConfig().TargetSpeed = speed;
                try
                {
                    Motor.CurrentMotorConfig().SetControlledBySpeedParameters();
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                // set to torque ctrl
                Motor.CurrentMotorConfig().MaxSpeed = speed;
                try
                {
                    Motor.CurrentMotorConfig().SetControlledByTorqueParameters();
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        private bool MotorSetTorque(int torque)
        {
            // Returns false instead of switching modes, so a program must place Use_Torque_Control
            // before Set_Torque. For example, Use_Speed_Control followed by Set_Torque ends the
            // run with the failed message.
            if (Motor.CurrentMotorConfig().ControlMethod != ControlMethod.ByTorque)
            {
                return false;
            }
            Motor.CurrentMotorConfig().TargetTorque = torque;
            try
            {
                Motor.CurrentMotorConfig().SetControlledByTorqueParameters();
            }
            catch
            {
                return false;
            }
            return true;
        }

        private bool UseTorqueControl()
        {
            // ControlMethod decides which branch MotorSetSpeed takes and whether MotorSetTorque
            // proceeds at all.
            Motor.CurrentMotorConfig().ControlMethod = ControlMethod.ByTorque;
            return true;
        }

        private bool UseSpeedControl()
        {
            Motor.CurrentMotorConfig().ControlMethod = ControlMethod.BySpeed;
            return true;
        }

        private bool SetMotorId(int motorId)
        {
            try
            {
                // The cast keeps the low 8 bits unless compiled as checked, so 257 sends 1. When
                // MainWindow is null the call is skipped and the step still reports success.
                MainWindow?.SetMotorID((byte)motorId);
            }
            catch
            {
                return false;
            }
            return true;
        }

        private bool StatisticsClear()
        {
            // Calls the statistics view's button handler directly, passing null as both the sender
            // and the event args.
            MyStatistics.Clear_Click(null, null);
            return true;
        }

        /// <summary>
        /// Index of the next line to run. It is kept between ticks and reset to 0 by Start and by
        /// Start_over.
        /// </summary>
        int i = 0;

        /// <summary>
        /// StartStop_Click creates a new timer on each start, and its stop branch stops whichever
        /// timer was created last.
        /// </summary>
        DispatcherTimer timer;
        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            var dt = sender as DispatcherTimer;
            // The timer is stopped on entry and only restarted by a Wait or Start_over line, so all
            // lines up to the next of them run back to back in this one tick.
            dt.Stop();

            // read next line
            while (true)
            {
                // Reaching the count means every line ran, including the case of an empty list,
                // which ends on the first tick.
                if (i == _Program.Count())
                {
                    // test finished
                    UpdateStatusBar(MainWindow.Translate("rs_msg_stopped_end"));
                    Active = false;
                    return;
                }

                var line = _Program[i];
                // A line whose Function has no entry in Data ends the run and reports that
                // Function.
                var e0 = Data.FirstOrDefault(x => x.Function == line.Function);
                if (e0 == null)
                {
                    UpdateStatusBar(MainWindow.Translate("rs_msg_failed") + line.Function);
                    Active = false;

                    return;
                }

                // highlight the running line
                Grid1.SelectedIndex = i;
                // Forces layout so that SelectedItem has a generated row that ScrollIntoView can
                // bring into view.
                Grid1.UpdateLayout();                  // This is very important !!!
                Grid1.ScrollIntoView(Grid1.SelectedItem);

                // Start_over goes back to line 0 on the next tick, so the window stays live and
                // Start/Stop can end a program that never waits.
                if (e0.Function == Function.Start_over)
                {
                    i = 0;
                    dt.Start();
                    return;
                }
                else if (e0.Function == Function.Stop)
                {
                    UpdateStatusBar(MainWindow.Translate("rs_msg_status") + e0.Name);
                    Active = false;

                    return;
                }
                else if (e0.Function == Function.Wait)
                {
                    // i moves past the Wait so the next tick resumes at the following line. For
                    // example, Value0 = 5 gives a 5-second pause. The interval stays set
                    // afterwards, so a later Start_over rearms with that same interval instead of
                    // 1 second.
                    i++;
                    dt.Interval = TimeSpan.FromSeconds(line.Value0);
                    dt.Start();
                    return;
                }
                try
                {
                    bool ok;
                    if (e0.Activity0 != null)
                    {
                        ok = e0.Activity0();
                    }
                    else
                    {
                        ok = e0.Activity1(line.Value0);
                    }

                    // A false return ends the run only for entries built without Ignore.
                    if ((e0.Ignore == false) && (!ok))
                    {
                        UpdateStatusBar(MainWindow.Translate("rs_msg_failed") + e0.Name);
                        Active = false;
                        return;
                    }
                }
                catch
                {
                    UpdateStatusBar(MainWindow.Translate("rs_msg_failed") + e0.Name);
                    Active = false;
                    return;
                }
                // On success the handler reports the step, advances i and loops to run the next
                // line within this same tick.
                UpdateStatusBar(MainWindow.Translate("rs_msg_status") + e0.Name);
                i++;
            }
        }

        /// <summary>
        /// Returns false with the list untouched when the name is empty or reading or parsing
        /// throws. Otherwise it replaces the list, skipping each line CanExecute rejects with its
        /// own status message, and refreshes the view.
        /// </summary>
        public bool doLoad(string fn)
        {
            if (string.IsNullOrEmpty(fn))
            {
                return false;
            }
            XmlSerializer reader = new XmlSerializer(typeof(List<RemoteSequencerLine>));
            StreamReader file;
            List<RemoteSequencerLine> list;
            try
            {
                using (file = new StreamReader(fn))
                {
                    list = (List<RemoteSequencerLine>)reader.Deserialize(file);
                }
            }
            catch
            {
                return false;
            }
            // The list is cleared only after the file has parsed, so a bad file leaves the current
            // program in place.
            _Program.Clear();
            foreach (RemoteSequencerLine e in list)
            {
                if (CanExecute(e.Function))
                {
                    _Program.Add(e);
                }
                else
                {
                    UpdateStatusBar(MainWindow.Translate("rs_msg_invalid_function"));
                }
            }
            Program.Refresh();
            return true;
        }

        public void Load()
        {
            OpenFileDialog oDialog = new OpenFileDialog();
            oDialog.Filter = "XML Files (*.XML)|*.xml";
            oDialog.InitialDirectory = Helper.GetUserAppDataPath();

            if (oDialog.ShowDialog() == false)
            {
                return;
            }
            string fn = oDialog.FileName;
            // A cancelled dialog returns silently, while a failed read reports an error and keeps
            // the current list.
            if (!doLoad(fn))
            {
                UpdateStatusBar(MainWindow.Translate("rs_msg_load_failed"));
                return;
            }
            UpdateStatusBar(MainWindow.Translate("rs_msg_load_ok"));
        }

        public void Save()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "XML Files (*.XML)|*.xml";
            sfd.InitialDirectory = Helper.GetUserAppDataPath();
            if (sfd.ShowDialog() == false)
            {
                return;
            }
            // Writes the whole current list in the same XML shape that doLoad reads.
            XmlSerializer writer = new XmlSerializer(typeof(List<RemoteSequencerLine>));
            StreamWriter file = null;
            try
            {
                file = new StreamWriter(sfd.FileName);
                writer.Serialize(file, _Program);
            }
            catch
            {
                UpdateStatusBar(MainWindow.Translate("rs_msg_save_failed"));
                return;
            }
            finally
            {
                // Runs whether or not serialization threw, so the file is closed on failure as
                // well.
                file?.Dispose();
            }
            UpdateStatusBar(MainWindow.Translate("rs_msg_save_ok"));
            // The saved file becomes the one loaded at the next start, once settings are persisted.
            Properties.Settings.Default.SequencerFilename = sfd.FileName;
        }

        /// <summary>
        /// After this a run ends on its first tick with the end-of-program message, since the count
        /// is zero.
        /// </summary>
        public void Clear()
        {
            _Program.Clear();
            Program.Refresh();
            UpdateStatusBar(MainWindow.Translate("rs_msg_cleared"));
        }

        private void StartStop_Click(object sender, RoutedEventArgs e)
        {
            // Stopping halts the timer, so no further line starts; a line already running in the
            // current tick finishes first.
            if (Active)        // stop
            {
                timer.Stop();
                Active = false;
            }
            else
            {
                // Starting resets to the first line and uses a fresh timer with a 1-second
                // interval, so the first line runs one second after the click.
                i = 0;
                timer = new DispatcherTimer();
                timer.Interval = TimeSpan.FromSeconds(1);
                timer.Tick += dispatcherTimer_Tick;
                timer.Start();
                Active = true;
            }
        }
    }
}
