/*
 * Feeds a motor's maximum value to a WPF multi-binding. The first bound value is read as a Motor
 * and the second as a DSOItem, whose RetrieveMax supplies the result. Binding back is refused.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.IO.Ports;
using System.Collections.Generic; // List
using System.Linq; // Linq extensions for .NET framework

namespace MCUMotorStudio {
    // A converter for the maximum value of a motor
    public class MotorMaximumConverter : IMultiValueConverter {
        public object Convert (object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // If any bound value is null, the result is 1.0 and RetrieveMax is not called.
            for (int i = 0; i < values.Count (); i++) {
                if (values [i] == null) {
                    return 1.0;
                }
            }
            Motor motor = values [0] as Motor;
            return (values [1] as DSOItem).RetrieveMax (motor);
        }
        public object[] ConvertBack (object value, Type[] targetTypes, object parameter,
                    System.Globalization.CultureInfo culture) {
            throw new NotSupportedException ();
        }
    }
}
