using System;
using System.Globalization;

namespace UIHelper.Markup {
    /// <summary>
    /// Converts the values of a MultiBinding's bindings into one value.
    /// </summary>
    public interface IMultiValueConverter {
        object Convert(object[] values, Type targetType, object parameter, CultureInfo culture);

        object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture);
    }
}
