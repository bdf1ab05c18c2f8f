/*
 * Backs a departments list screen. The constructor gives a DepartmentServiceClient the current
 * user's login and password and sets chain-trust checking of the service certificate. It then
 * starts loading all departments in the background and wires three async commands. The detail and
 * add-new commands open a DepartmentDetailView modally and reload the whole list once it closes.
 * The delete command asks for confirmation, calls the service, reloads and reports the outcome.
 * Each successful load replaces Departments with a new collection, so bound views pick up changes
 * through one property notification rather than per-item events.
 */
using System;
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
using WpfAsyncPack.Command;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace Client.ViewModel
{
    public class DepartmentsViewModel : ViewModelBase
    {
        /// <summary>
        /// Replaced, not mutated, on every successful load, and null until the first load finishes.
        /// </summary>
        private ObservableCollection<DepartmentDto> _departments;
        private ICommand _deleteDepartmentCommand;
        private ICommand _showDepartmentDetailCommand;
        private ICommand _showAddNewDepartmentCommand;

        public ObservableCollection<DepartmentDto> Departments
        {
            get { return _departments; }
            set
            {
                // For the collection, Equals compares references, so assigning a freshly built
                // collection always raises the change even when its items match.
                if (Equals(_departments, value)) return;
                _departments = value;
                RaisePropertyChanged("Departments");
            }
        }
        public ICommand DeleteDepartmentCommand
        {
            get { return _deleteDepartmentCommand; }
            set
            {
                if (Equals(_deleteDepartmentCommand, value)) return;
                _deleteDepartmentCommand = value;
                RaisePropertyChanged("DeleteDepartmentCommand");
            }
        }

        public ICommand ShowDepartmentDetailCommand
        {
            get { return _showDepartmentDetailCommand; }
            set
            {
                if (Equals(_showDepartmentDetailCommand, value)) return;
                _showDepartmentDetailCommand = value;
                RaisePropertyChanged("ShowDepartmentDetailCommand");
            }
        }
        public ICommand ShowAddNewDepartmentCommand
        {
            get { return _showAddNewDepartmentCommand; }
            set
            {
                if (Equals(_showAddNewDepartmentCommand, value)) return;
                _showAddNewDepartmentCommand = value;
                RaisePropertyChanged("ShowAddNewDepartmentCommand");
            }
        }

        /// <summary>
        /// One client serves both load and delete calls, so its credentials must be set before the
        /// first call goes out.
        /// </summary>
        private readonly DepartmentServiceClient _client = new DepartmentServiceClient();

        public DepartmentsViewModel()
        {
            // Login and password are copied once from the current user, so a later change of that
            // user does not reach this client.
            _client.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _client.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;
            // The first load runs without being awaited, so the constructor returns with
            // Departments still null; a failed load shows a message.
            Task.Run(async () => { await LoadDepartmentsAsync(); });
            // The typed commands receive the selected DepartmentDto as their command parameter.
            DeleteDepartmentCommand = new AsyncCommand<DepartmentDto>(DeleteDepartmentAsync);
            ShowDepartmentDetailCommand = new AsyncCommand<DepartmentDto>(ShowDepartmentDetailView);
            ShowAddNewDepartmentCommand = new AsyncCommand(ShowAddNewDepartmentView);
        }

        /// <summary>
        /// filterDto defaults to null, and every caller here passes none. On any exception
        /// Departments keeps its previous value and only an error box appears.
        /// </summary>
        private async Task LoadDepartmentsAsync(FilterDto filterDto = null)
        {
            try
            {
                var departments = await _client.GetDepartmentsAsync(filterDto);
                Departments = new ObservableCollection<DepartmentDto>(departments);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private async Task ShowDepartmentDetailView(DepartmentDto department)
        {
            // With no selection the command does nothing.
            if (department == null) return;
            var departmentDetailWindow = new DepartmentDetailView(department);
            // ShowDialog blocks until the window closes, so the reload below sees whatever the
            // dialog saved. The list reloads even when nothing changed.
            departmentDetailWindow.ShowDialog();
            await LoadDepartmentsAsync();
        }

        /// <summary>
        /// The parameter is unused and only matches the non-generic command's signature. An empty
        /// DepartmentDto makes the dialog act as a create form.
        /// </summary>
        private async Task ShowAddNewDepartmentView(object param = null)
        {
            var departmentDetailWindow = new DepartmentDetailView(new DepartmentDto());
            departmentDetailWindow.ShowDialog();
            await LoadDepartmentsAsync();
        }

        private async Task DeleteDepartmentAsync(DepartmentDto departmentDto)
        {
            if (departmentDto == null) return;
            // The prompt shows the department Name. No is the default button, so only an explicit
            // Yes deletes.
            var result = MessageBox.Show(string.Format(Resources.DeleteDepartmentPrompt, departmentDto.Name),
                string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            if (result == MessageBoxResult.Yes)
            {
                try
                {
                    await _client.DeleteDepartmentAsync(departmentDto.Id);
                    // The reload runs before the success box, so the list behind it is already
                    // current. LoadDepartmentsAsync catches its own errors, so a failed reload
                    // shows LoadFailed and the success box still follows.
                    await LoadDepartmentsAsync();
                    MessageBox.Show(Resources.DepartmentDeleted, string.Empty, MessageBoxButton.OK,
                        MessageBoxImage.Information);
                }
                catch (Exception)
                {
                    // Only a failure of the delete call reaches here, and the list is left as it
                    // was.
                    MessageBox.Show(Resources.DepartmentDeleteFailed, string.Empty, MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }
            }
        }
    }
}
