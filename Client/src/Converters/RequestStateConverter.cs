/*
 * Maps a RequestState to its resource display text for WPF bindings, with one-way conversion only.
 */
using Client.ISServiceRef;
using System;
using System.Windows.Data;

namespace Client.Converters
{
    public class RequestStateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // Unboxing null or an object of another type throws here, so the binding receives
                // an empty string from the catch.
                var val = (RequestState)value;
                switch (val)
                {
                    case RequestState.Approved:
                        return Properties.Resources.RequestStateApproved;

                    case RequestState.Declined:
                        return Properties.Resources.RequestStateDeclined;

                    // Waiting is the fallback for every value except Approved and Declined,
                    // numbers with no enum name among them.
                    default:
                        return Properties.Resources.RequestStateWaiting;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting display text back to a RequestState is not supported.
            throw new NotSupportedException();
        }
    }
}
