/*
 * Shows and edits the roles of an employee picked through a separate selection window. Picking an
 * employee sets SelectedEmployee, whose change notification this view model handles itself to
 * start a background reload of that user's roles into Roles. Adding a role opens the add-role
 * dialog for the current employee and reloads afterwards; removing one drops it from Roles
 * locally, sends the remaining role Ids to the server and reloads. Each write reads the user
 * record again first, and Roles is replaced with a new collection on every reload.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows.Input;
using Client.Helpers;
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using WpfAsyncPack.Command;
using RelayCommand = GalaSoft.MvvmLight.Command.RelayCommand;

namespace Client.ViewModel
{
    public class UserRolesViewModel : ViewModelBase
    {
        private ObservableCollection<RoleDto> _roles;
        private EmployeeDto _selectedEmployee;
        private ICommand _selectEmployeeCommand;
        private ICommand _deleteRoleCommand;
        private ICommand _showAddRoleCommand;

        private UserServiceClient _userServiceClient = new UserServiceClient();

        #region Command Properties

        public ObservableCollection<RoleDto> Roles
        {
            get => _roles;
            set
            {
                if (Equals(_roles, value)) return;
                _roles = value;
                RaisePropertyChanged(nameof(Roles));
            }
        }

        public EmployeeDto SelectedEmployee
        {
            get => _selectedEmployee;
            set
            {
                if (Equals(_selectedEmployee, value)) return;
                _selectedEmployee = value;
                RaisePropertyChanged(nameof(SelectedEmployee));
            }
        }

        #endregion

        #region ICommands

        public ICommand SelectEmployeeCommand
        {
            get => _selectEmployeeCommand;
            set
            {
                if (Equals(_selectEmployeeCommand, value)) return;
                _selectEmployeeCommand = value;
                RaisePropertyChanged(nameof(SelectEmployeeCommand));
            }
        }

        public ICommand DeleteRoleCommand
        {
            get => _deleteRoleCommand;
            set
            {
                if (Equals(_deleteRoleCommand, value)) return;
                _deleteRoleCommand = value;
                RaisePropertyChanged(nameof(DeleteRoleCommand));
            }
        }

        public ICommand ShowAddRoleCommand
        {
            get => _showAddRoleCommand;
            set
            {
                if (Equals(_showAddRoleCommand, value)) return;
                _showAddRoleCommand = value;
                RaisePropertyChanged(nameof(ShowAddRoleCommand));
            }
        }

        #endregion

        public UserRolesViewModel()
        {
            _userServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _userServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;

            SelectEmployeeCommand = new RelayCommand(ShowEmployeeSelectWindow);
            DeleteRoleCommand = new AsyncCommand<RoleDto>(RemoveRoleAsync);
            ShowAddRoleCommand = new AsyncCommand(ShowAddRoleAsync);

            // Handling its own PropertyChanged ties the reload to each assignment of
            // SelectedEmployee, including the one made by the messenger callback.
            PropertyChanged += OnSelectedEmployeeChanged;
        }

        private void OnSelectedEmployeeChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Picking the same employee object again raises no notification because of the
            // setter's Equals check, so it starts no reload; a null selection skips the load.
            if (e.PropertyName == nameof(SelectedEmployee) && SelectedEmployee != null)
                Task.Run(async () => { await LoadUserRolesAsync(SelectedEmployee.Id); });
        }

        /// <summary>
        /// Takes the Id as an argument so the check after the await can compare it with the
        /// employee selected by then. Example: pick Id 3, then Id 8; if the load for 3 finishes
        /// last, its result is discarded.
        /// </summary>
        private async Task LoadUserRolesAsync(int employeeId)
        {
            if (SelectedEmployee == null) return;
            var user = await _userServiceClient.GetUserByIdAsync(employeeId);
            // A load for an employee chosen before the current one is dropped when it ends late.
            if (SelectedEmployee?.Id != employeeId) return;
            var roles = user.UserRoles;
            Roles = new ObservableCollection<RoleDto>(roles);
        }

        private void ShowEmployeeSelectWindow()
        {
            // The employee picker window sends the chosen employee through the MVVM Light
            // messenger rather than a return value; this listens only while its picker is open.
            Messenger.Default.Register<NotificationMessage<EmployeeDto>>(this, SelectEmployee);
            // ShowDialog blocks, so SelectEmployee can run only while the picker is open, and the
            // handler is removed as soon as the picker closes.
            var host = new HostWindow(new EmployeesView(true));
            host.ShowDialog();
            Messenger.Default.Unregister<NotificationMessage<EmployeeDto>>(this);
        }

        private void SelectEmployee(NotificationMessage<EmployeeDto> message)
        {
            SelectedEmployee = message.Content;
        }

        private async Task ShowAddRoleAsync(object param = null)
        {
            // Without a chosen employee the add-role dialog is not opened.
            if (SelectedEmployee == null) return;
            var addRoleWindow = new AddRoleView(SelectedEmployee);
            addRoleWindow.ShowDialog();

            // Runs after the modal dialog closes, whether or not a role was added.
            await LoadUserRolesAsync(SelectedEmployee.Id);
        }


        /// <summary>
        /// Expects a selected employee and a loaded Roles; First throws if no role in Roles has the
        /// given Identificator.
        /// </summary>
        private async Task RemoveRoleAsync(RoleDto role)
        {
            var toRemove = Roles.First(x => x.Identificator == role.Identificator);
            // Roles is edited before the Ids are collected so the list sent omits the removed
            // role; e.g. Ids 2, 4 and 9 with 4 removed sends [2, 9].
            Roles.Remove(toRemove);
            var user = await _userServiceClient.GetUserByIdAsync(SelectedEmployee.Id);
            var roleIds = Roles.Select(x => x.Id).ToList();
            await _userServiceClient.UpdateUserWithRolesAsync(user, roleIds);

            // The reload replaces the locally edited collection with the roles now stored on the
            // server.
            await LoadUserRolesAsync(SelectedEmployee.Id);
        }
    }
}
