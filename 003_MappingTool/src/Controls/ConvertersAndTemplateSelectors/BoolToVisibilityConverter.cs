/*
 * Maps a bound value to a WPF Visibility: Convert turns the value into a bool with
 * System.Convert.ToBoolean and returns TrueValue or FalseValue, which the constructor sets to
 * Visible and Collapsed and XAML may override. ConvertBack returns true only when the incoming
 * value equals TrueValue. ProvideValue returns the instance itself, so the converter can be
 * written inline in markup without a resource.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace MappingTool.Controls.ConvertersAndTemplateSelectors
{
    public class BoolToVisibilityConverter : MarkupExtension, IValueConverter
    {
        public BoolToVisibilityConverter()
        {
            this.TrueValue = Visibility.Visible;
            this.FalseValue = Visibility.Collapsed;
        }

        public Visibility FalseValue { get; set; }

        public Visibility TrueValue { get; set; }
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value converts to false and so yields FalseValue; a value that cannot be
            // converted to bool throws.
            return (System.Convert.ToBoolean(value) ? this.TrueValue : this.FalseValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return this.TrueValue.Equals(value);
        }

        #endregion

        #region MarkupExtension Members

    public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion
    }
}
