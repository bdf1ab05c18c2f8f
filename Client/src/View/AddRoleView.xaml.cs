/*
 * Window for adding a role to one employee; the employee passed in goes straight to a new
 * AddRoleViewModel as data context.
 */
using System.Windows;
using Client.ISServiceRef;
using Client.ViewModel;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for AddRoleView.xaml
    /// </summary>
    public partial class AddRoleView : Window, IClosable
    {
        public AddRoleView(EmployeeDto selectedEmployee)
        {
            InitializeComponent();
            DataContext = new AddRoleViewModel(selectedEmployee);
        }

        /// <summary>
        /// Explicit implementation, so code holding only an IClosable can shut this window.
        /// </summary>
        void IClosable.Close()
            => Close();
    }
}
