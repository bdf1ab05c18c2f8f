/*
 * Backs a dialog that adds one role to a given employee. The constructor copies the current user's
 * login and password into both service clients, then starts a background load of every role that
 * fills RolesComboDataSet and preselects the first. AddRoleCommand reads the employee's user
 * record from the server, appends SelectedRole unless a role with the same Identificator is
 * already there, sends the full list of role Ids back and closes the window passed as the command
 * parameter. CancelCommand only closes that window.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Client.Helpers;
using Client.ISServiceRef;
using Client.Properties;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using WpfAsyncPack.Command;

namespace Client.ViewModel
{
    public class AddRoleViewModel : ViewModelBase
    {
        private EmployeeDto _selectedEmployee;
        private RoleDto _selectedRole;
        private int _selectedRoleId;
        private ICommand _cancelCommand;
        private ICommand _addRoleCommand;
        private System.Collections.Generic.IEnumerable<RoleDto> _rolesComboDataSet;

        /// <summary>
        /// Credentials for both clients are assigned in the constructor, before any call is made on
        /// them.
        /// </summary>
        private UserServiceClient _userServiceClient = new UserServiceClient();
        private RoleServiceClient _roleServiceClient = new RoleServiceClient();

        #region Command Properties

        /// <summary>
        /// Set from the constructor argument; AddRoleAsync reads its Id, so the argument must not
        /// be null when a role is added.
        /// </summary>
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

        public RoleDto SelectedRole
        {
            get => _selectedRole;
            set
            {
                if (Equals(_selectedRole, value)) return;
                _selectedRole = value;
                RaisePropertyChanged(nameof(SelectedRole));
            }
        }

        /// <summary>
        /// Holds SelectedRole's Id after the load, or 0 when no role came back; AddRoleAsync works
        /// from SelectedRole, not from this value.
        /// </summary>
        public int SelectedRoleId
        {
            get => _selectedRoleId;
            set
            {
                if (_selectedRoleId == value) return;
                _selectedRoleId = value;
                RaisePropertyChanged(nameof(SelectedRoleId));
            }
        }

        #endregion


        #region ICommands

        public ICommand CancelCommand
        {
            get => _cancelCommand;
            set
            {
                if (Equals(_cancelCommand, value)) return;
                _cancelCommand = value;
                RaisePropertyChanged(nameof(CancelCommand));
            }
        }

        public ICommand AddRoleCommand
        {
            get => _addRoleCommand;
            set
            {
                if (Equals(_addRoleCommand, value)) return;
                _addRoleCommand = value;
                RaisePropertyChanged(nameof(AddRoleCommand));
            }
        }

        #endregion

        /// <summary>
        /// Replaced as a whole once the load completes, so the combo box gets a single change
        /// notification.
        /// </summary>
        public System.Collections.Generic.IEnumerable<RoleDto> RolesComboDataSet
        {
            get => _rolesComboDataSet;
            set
            {
                if (Equals(_rolesComboDataSet, value)) return;
                _rolesComboDataSet = value;
                RaisePropertyChanged(nameof(RolesComboDataSet));
            }
        }

        public AddRoleViewModel(EmployeeDto selectedEmployee)
        {
            _roleServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _roleServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;


            _userServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _userServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;

            SelectedEmployee = selectedEmployee;

            CancelCommand = new RelayCommand<IClosable>(CloseWindow);
            AddRoleCommand = new AsyncCommand<IClosable>(AddRoleAsync);

            // The load runs on a thread-pool task so the constructor returns at once; until it
            // ends RolesComboDataSet and SelectedRole are null, and if the call throws, the load
            // error is shown and both stay null.
            System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    RolesComboDataSet = await _roleServiceClient.GetRolesAsync(null);
                    // FirstOrDefault preselects the first role; with an empty role list SelectedRole
                    // stays null and nothing is chosen.
                    SelectedRole = RolesComboDataSet.FirstOrDefault();
                    // Example: a first role with Id 5 gives 5; an empty list leaves SelectedRole
                    // null, and the null-conditional with ?? gives 0.
                    SelectedRoleId = SelectedRole?.Id ?? 0;
                }
                catch (System.Exception)
                {
                    MessageBox.Show(Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            });
        }

        private void CloseWindow(IClosable window)
        {
            window.Close();
        }

        private async System.Threading.Tasks.Task AddRoleAsync(IClosable window)
        {
            // Nothing to add before the roles have loaded, or when there are none.
            if (SelectedRole == null) return;
            // The user is read from the server on each add, so the list sent back starts from the
            // roles stored there.
            var user = await _userServiceClient.GetUserByIdAsync(SelectedEmployee.Id);
            var roles = user.UserRoles;
            // Duplicates are detected by Identificator, not Id; if the employee already has the
            // role, nothing is sent and the window stays open. Example: existing Ids 1 and 3 plus
            // selected 7 sends [1, 3, 7].
            if (!roles.Any(x => x.Identificator == SelectedRole.Identificator))
            {
                roles.Add(SelectedRole);
                var roleIds = roles.Select(x => x.Id).ToList();
                await _userServiceClient.UpdateUserWithRolesAsync(user, roleIds);

                // An exception from either server call ends the method before this line, so the
                // window closes only after a successful update.
                window.Close();
            }
        }
    }
}
