/*
 * Backs an employees list that also serves as a picker. The constructor gives both an employee
 * client and a user-account client the current user's credentials and chain-trust certificate
 * checks, starts a background load, and wires the commands. With selectOnly false, picking an
 * employee opens a modal EmployeeDetailView and reloads afterwards. With selectOnly true, add and
 * delete are hidden, and picking sends the employee through the MvvmLight messenger and then asks
 * the host window to close. Delete removes the matching user account before the employee record.
 */
using System.Collections.ObjectModel;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Client.Helpers;
using Client.ISServiceRef;
using Client.Properties;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using WpfAsyncPack.Command;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace Client.ViewModel
{
    public class EmployeesViewModel : ViewModelBase
    {
        private ObservableCollection<EmployeeDto> _employees;
        private ICommand _showEmployeeDetailCommand;
        private ICommand _deleteEmployeeCommand;
        private ICommand _showAddNewEmployeeCommand;
        /// <summary>
        /// Both buttons start Visible, and only select-only mode changes them, once, in the
        /// constructor.
        /// </summary>
        private Visibility _addButtonVisible = Visibility.Visible;
        private Visibility _deleteButtonVisible = Visibility.Visible;

        public ObservableCollection<EmployeeDto> Employees
        {
            get { return _employees; }
            set
            {
                if (Equals(_employees, value)) return;
                _employees = value;
                RaisePropertyChanged("Employees");
            }
        }
        public ICommand ShowEmployeeDetailCommand
        {
            get { return _showEmployeeDetailCommand; }
            set
            {
                if (Equals(_showEmployeeDetailCommand, value)) return;
                _showEmployeeDetailCommand = value;
                RaisePropertyChanged("ShowEmployeeDetailCommand");
            }
        }
        public ICommand DeleteEmployeeCommand
        {
            get { return _deleteEmployeeCommand; }
            set
            {
                if (Equals(_deleteEmployeeCommand, value)) return;
                _deleteEmployeeCommand = value;
                RaisePropertyChanged("DeleteEmployeeCommand");
            }
        }
        public ICommand ShowAddNewEmployeeCommand
        {
            get { return _showAddNewEmployeeCommand; }
            set
            {
                if (Equals(_showAddNewEmployeeCommand, value)) return;
                _showAddNewEmployeeCommand = value;
                RaisePropertyChanged("ShowAddNewEmployeeCommand");
            }
        }

        public Visibility AddButtonVisible
        {
            get { return _addButtonVisible; }
            set
            {
                if (_addButtonVisible == value) return;
                _addButtonVisible = value;
                RaisePropertyChanged("AddButtonVisible");
            }
        }

        public Visibility DeleteButtonVisible
        {
            get { return _deleteButtonVisible; }
            set
            {
                if (_deleteButtonVisible == value) return;
                _deleteButtonVisible = value;
                RaisePropertyChanged("DeleteButtonVisible");
            }
        }

        private readonly EmployeeServiceClient _client = new EmployeeServiceClient();
        /// <summary>
        /// A second client for user accounts, used only by delete, configured with the same
        /// credentials as _client.
        /// </summary>
        private readonly UserServiceClient _usersClient = new UserServiceClient();
        /// <summary>
        /// Fixed at construction. It decides whether picking an employee opens the detail dialog or
        /// returns the pick to the caller.
        /// </summary>
        private bool _selectOnly = false;
        public EmployeesViewModel(bool selectOnly = false)
        {
            _client.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _client.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;
            _usersClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _usersClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _usersClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;
            _selectOnly = selectOnly;
            // The load is fire-and-forget, as in the other list view models, so Employees stays
            // null until it completes.
            Task.Run(async () => { await LoadEmployeesAsync(); });
            ShowEmployeeDetailCommand = new AsyncCommand<EmployeeDto>(ShowEmployeeDetailAsync);
            DeleteEmployeeCommand = new AsyncCommand<EmployeeDto>(DeleteEmployeeAsync);
            ShowAddNewEmployeeCommand = new AsyncCommand(ShowAddNewEmployeeAsync);
            if (_selectOnly)
            {
                // Only add and delete are hidden. The detail command stays active because in this
                // mode it performs the selection.
                AddButtonVisible = Visibility.Hidden;
                DeleteButtonVisible = Visibility.Hidden;
            }
        }

        /// <summary>
        /// filterDto defaults to null. Any failure leaves Employees unchanged and shows LoadFailed.
        /// </summary>
        private async Task LoadEmployeesAsync(FilterDto filterDto = null)
        {
            try
            {
                var employees = await _client.GetEmployeesAsync(filterDto);
                Employees = new ObservableCollection<EmployeeDto>(employees);
            }
            catch (System.Exception)
            {
                MessageBox.Show(Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private async Task ShowEmployeeDetailAsync(EmployeeDto selectedEmployee)
        {
            if (selectedEmployee == null) return;
            // In select-only mode no dialog opens and nothing reloads.
            if (_selectOnly)
            {
                // The selection is sent before the close request, so recipients get the employee
                // while the hosting window is still open. "Employee selected" is the notification
                // text they can match on.
                Messenger.Default.Send(new NotificationMessage<EmployeeDto>(selectedEmployee, "Employee selected"));
                Messenger.Default.Send(new NotificationMessage("HostWindowClose"));
            }
            else
            {
                var employeeDetailView = new EmployeeDetailView(selectedEmployee);
                employeeDetailView.ShowDialog();
                // The list reloads after the modal dialog closes, so edits show up in it.
                await LoadEmployeesAsync();
            }
        }

        private async Task ShowAddNewEmployeeAsync(object param = null)
        {
            // Both dates default to now, so the form opens with current dates rather than
            // DateTime's default value.
            var newEmployee = new EmployeeDto
            {
                DateOfBirth = System.DateTime.Now,
                DateJoined = System.DateTime.Now
            };
            var employeeDetailView = new EmployeeDetailView(newEmployee);
            employeeDetailView.ShowDialog();
            await LoadEmployeesAsync();
        }

        private async Task DeleteEmployeeAsync(EmployeeDto employeeDto)
        {
            if (employeeDto == null) return;
            // The prompt names the employee as first name, a space, then last name. No is the
            // default button.
            var result = MessageBox.Show(
                string.Format(Resources.DeleteEmployeePrompt, employeeDto.FirstName + " " + employeeDto.LastName),
                string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            if (result == MessageBoxResult.Yes)
            {
                // The user account is deleted first, using the employee's Id as the user Id, since
                // the account refers to the employee. If the employee delete then fails, the
                // account is already gone, and the failure is shown.
                try
                {
                    await _usersClient.DeleteUserAsync(employeeDto.Id);
                    await _client.DeleteEmployeeAsync(employeeDto.Id);
                    // The reload comes before the success box. A reload failure is handled inside
                    // LoadEmployeesAsync and does not reach the catch below.
                    await LoadEmployeesAsync();
                    MessageBox.Show(Resources.EmployeeDeleted, string.Empty, MessageBoxButton.OK,
                        MessageBoxImage.Information);
                }
                catch (System.Exception)
                {
                    // This covers a failure of either delete call. The list is not reloaded here.
                    MessageBox.Show(Resources.EmployeeDeleteFailed, string.Empty, MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }
            }
        }
    }
}
