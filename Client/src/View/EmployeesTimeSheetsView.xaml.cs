/*
 * View of employees' time sheets that loads its XAML and then sets a new
 * EmployeesTimeSheetsViewModel as data context, with no constructor input.
 */
using Client.ViewModel;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for EmployeesTimeSheetsView.xaml
    /// </summary>
    public partial class EmployeesTimeSheetsView
    {
        public EmployeesTimeSheetsView()
        {
            InitializeComponent();
            DataContext = new EmployeesTimeSheetsViewModel();
        }

    }
}
