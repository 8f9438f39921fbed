using System;
using System.Globalization;
using FlyUI.Core.Models;
using FlyUI.Core.ValueConverters;

namespace FlyUI.Demo.ValueConverters
{
    public class ApplicationPageConverter : BaseValueConverter<ApplicationPageConverter>
    {
        /// <summary>
        /// Builds a new page instance on every conversion. Any value other than UIPage or Home
        /// gives null.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch ((ApplicationPage)value)
            {
                case ApplicationPage.UIPage:
                    return new Pages.UIPage(new ViewModel.UIViewModel());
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
