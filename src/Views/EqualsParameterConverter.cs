#region

using System;
using System.Globalization;
using System.Windows.Data;

#endregion

namespace TestWindowsApp.Views
{
    /// <summary>
    /// Checks a radio button while the bound value equals its parameter; checking it sets the value
    /// to the parameter, and unchecking changes nothing.
    /// </summary>
    public class EqualsParameterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Equals(value, parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Equals(value, true) ? parameter : Binding.DoNothing;
        }
    }
}
