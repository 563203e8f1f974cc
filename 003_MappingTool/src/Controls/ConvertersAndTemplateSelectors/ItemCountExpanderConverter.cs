/*
 * Returns false only when an integer value exceeds a limit, which is ten unless the string
 * parameter gives another; any other value yields true. Conversion runs one way only.
 */
using System;
using System.Windows.Data;

namespace MappingTool.Controls.ConvertersAndTemplateSelectors
{

	public class ItemCountExpanderConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is int)
			{
				int count = (int)value;
				int maxCount = 10;
				if (parameter is string)
				{
					// A parameter that does not parse sets maxCount to 0, so any positive count
					// then returns false.
					int.TryParse((string)parameter, out maxCount);
				}

				if (count > maxCount)
				{
					return false;
				}
			}
			return true;
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
