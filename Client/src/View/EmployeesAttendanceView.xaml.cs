/*
 * View of employees' attendance that loads its XAML and then creates its own
 * EmployeesAttendanceViewModel as data context, needing nothing from its host.
 */
using Client.ISServiceRef;
using Client.ViewModel;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for EmployeesAttendanceView.xaml
    /// </summary>
    public partial class EmployeesAttendanceView
    {
        public EmployeesAttendanceView()
        {
            InitializeComponent();
            DataContext = new EmployeesAttendanceViewModel();
        }
    }
}
