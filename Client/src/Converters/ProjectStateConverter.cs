/*
 * Turns a ProjectState value into its display text from the app resources, for use in WPF
 * bindings; the conversion only goes one way.
 */
using Client.ISServiceRef;
using System;
using System.Windows.Data;

namespace Client.Converters
{
    public class ProjectStateConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // A value that is not a boxed ProjectState, such as null or another type, makes
                // this cast throw, and the catch then returns an empty string.
                var val = (ProjectState)value;
                switch (val)
                {
                    case ProjectState.Active:
                        return Properties.Resources.ProjectStateActive;

                    case ProjectState.Done:
                        return Properties.Resources.ProjectStateDone;

                    // Any value other than Active or Done, including an undefined number cast to
                    // the enum, shows the in-preparation text.
                    default:
                        return Properties.Resources.ProjectStateInPreparation;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Nothing can turn text back into a state, so a two-way binding would throw here.
            throw new NotSupportedException();
        }
    }
}
