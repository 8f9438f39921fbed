/*
 * Maps a bool to a gender string and back: true gives "male", false gives "female". ConvertBack
 * turns "male" and "female" back into true and false, and any other text into null.
 */
using System;
using System.Globalization;
using FlyUI.Core.ValueConverters;

namespace FlyUI.Demo.ValueConverters
{
    public class GenderToBoolenConverter : BaseValueConverter<GenderToBoolenConverter>
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing requires a bool, so a null or non-bool value throws here.
            if ((bool)value)
            {
                return "male";
            }

            return "female";
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value.ToString())
            {
                case "male":
                    return true;
                case "female":
                    return false;
                default:
                    return null;
            }
        }
    }
}
