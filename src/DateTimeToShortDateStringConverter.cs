/*
 * Formats a bound DateTime as short date text using the current thread culture, not the culture
 * argument. ConvertBack always throws, so only one-way bindings work.
 */
using System;
using System.Windows.Data;

namespace BenchStudioGpu2015
{
    public class DateTimeToShortDateStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
        object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-DateTime value fails this cast and throws.
            return ((DateTime)value).ToShortDateString();
        }

        public object ConvertBack(object value, Type targetType,
        object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
