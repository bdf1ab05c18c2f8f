/*
 * Attendance-editing view that loads its XAML and then creates its own EditAttendanceViewModel as
 * data context, taking no constructor input.
 */
using Client.ISServiceRef;
using Client.ViewModel;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for EditAttendanceView.xaml
    /// </summary>
    public partial class EditAttendanceView
    {
        public EditAttendanceView()
        {
            InitializeComponent();
            DataContext = new EditAttendanceViewModel();
        }
    }
}
