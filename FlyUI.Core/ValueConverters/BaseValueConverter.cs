using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace FlyUI.Core.ValueConverters
{
    /// <summary>
    /// A value converter that XAML can use directly as a markup extension, e.g. {conv:MyConverter}.
    /// </summary>
    public abstract class BaseValueConverter<T> : MarkupExtension, IValueConverter
        where T : class, new()
    {
        private static T Converter = null;

        /// <summary>
        /// Every use in XAML shares one instance of the converter.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return Converter ?? (Converter = new T());
        }

        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public abstract object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
