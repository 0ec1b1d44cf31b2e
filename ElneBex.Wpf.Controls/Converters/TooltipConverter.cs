/*
 * An identity converter that is also its own markup extension. Convert returns its input
 * unchanged, and ProvideValue returns the instance itself, so each XAML use gets a separate
 * converter.
 */
using Ac.Mui;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace ElneBex.Wpf.Controls.Converters
{
    public class TooltipConverter : MarkupExtension, IValueConverter
    {
        public TooltipConverter()
        {
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter is one-way only, so a binding that writes back through it throws here.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
