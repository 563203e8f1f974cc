/*
 * A one-way WPF converter that splits a message string at its first colon and shows one part,
 * chosen by the converter parameter.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MappingTool.Controls.ConvertersAndTemplateSelectors {
    public class SplitMessageConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string)
            {
                int index;
                if (int.TryParse(parameter as string, out index))
                {
                    var splitted = (value as string).Split(new [] { ':'},  2);

                    // The split gives at most two parts. For "Error: bad: file" the parameter "0"
                    // yields "Error" and "1" yields " bad: file". With no colon, or with parameter
                    // "2", the whole string is returned. A non-string value or a non-numeric
                    // parameter also passes through unchanged.
                    return splitted.Length >= index+1 ? splitted[index] : value;
                }
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
