using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace MCUMotorStudio
{
    public partial class MotorIDPicker : Window
    {

        public static readonly DependencyProperty MotorProperty = DependencyProperty.Register("Motor", typeof(Motor), typeof(MotorIDPicker), new UIPropertyMetadata(null));
        public Motor Motor
        {
            get { return (Motor)GetValue(MotorProperty); }
            set { SetValue(MotorProperty, value); }
        }

        private List<int> Channels;

        /// <summary>
        /// The list is kept by reference, not copied, and list indices must line up with the
        /// ListBox rows used in ok_Click.
        /// </summary>
        public MotorIDPicker(List<int> _Channels)
        {
            Channels = _Channels;
            DataContext = this;
            InitializeComponent();
        }

        /// <summary>
        /// Fills the GUI list with the available channel IDs
        /// </summary>
        public new bool? ShowDialog()
        {
            //Check, if there is only one MC available. If this is the case, there is no sense in showing this dialog
            if (Channels.Count() == 1)
            {
                Motor.SetMotorID(Channels[0]);
                Properties.Settings.Default.MotorID = Channels[0];
                return true;
            }


            //Otherwise, use the preference, if its available.
            if (Channels.Contains(Properties.Settings.Default.MotorID))
            {

                // A saved choice that matches is used silently, so the user never sees the list
                // again while that channel is present.
                Motor.SetMotorID(Properties.Settings.Default.MotorID);
                return true;
            }

            foreach (int i in Channels)
            {
                ListBoxItem itm = new ListBoxItem();
                itm.Content = i.ToString();
                MotorIDs.Items.Add(itm);

                // Selects the saved channel in advance; this cannot match here, since a match
                // would already have returned above.
                if (i == Properties.Settings.Default.MotorID)
                {
                    MotorIDs.SelectedItem = itm;
                }
            }

            return base.ShowDialog();
        }

        /// <summary>
        /// Executed when the OK button is clicked
        /// </summary>
        private void ok_Click(object sender, RoutedEventArgs e)
        {
            // Pressing OK with nothing selected reports a problem and closes the dialog with a
            // false result, leaving the motor ID unchanged.
            if (MotorIDs.SelectedIndex == -1)
            {
                MainWindow.Problem(MainWindow.Translate("mp_no_id_selected"));
                DialogResult = false;
                Close();
            }
            else
            {
                // SelectedIndex matches Channels because the items were added in list order.
                Properties.Settings.Default.MotorID = Channels[MotorIDs.SelectedIndex];
                Motor.SetMotorID(Properties.Settings.Default.MotorID);
                DialogResult = true;
                Close();
            }
        }
    }
}
