using System;
using System.Globalization;
using FlyUI.Core.Models;
using FlyUI.Core.ValueConverters;

namespace FlyUI.Demo.ValueConverters
{
    public class ApplicationPageConverter : BaseValueConverter<ApplicationPageConverter>
    {
        /// <summary>
        /// Builds a new page instance on every conversion; the Components page is built on
        /// DI.ViewModelUI, the view model that the component list drives. Any value other than
        /// UIPage or Home gives null.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch ((ApplicationPage)value)
            {
                case ApplicationPage.UIPage:
                    return new Pages.UIPage(DI.ViewModelUI);
                case ApplicationPage.Home:
                    return new Pages.HomePage();
            }

            return null;
        }

        /// <summary>
        /// The binding is one-way; converting back always throws.
        /// </summary>
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
