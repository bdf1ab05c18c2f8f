/*
 * Edits one DepartmentDto and saves it through a service client that signs in with the logged-in
 * user's login and password. The constructor sets those credentials, stores the department and
 * builds two commands; each command receives the hosting window as an IClosable parameter. Saving
 * looks the department's Id up on the service, then updates or creates it, and closes the window
 * only after that call completes. Cancel closes the window without calling the service.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Client.Helpers;
using Client.ISServiceRef;
using Client.Properties;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using WpfAsyncPack.Command;
using Xceed.Wpf.Toolkit;

namespace Client.ViewModel
{
    /// <summary>
    /// Editor for a single department; it updates the department when the service knows its Id and
    /// creates it otherwise.
    /// </summary>
    public class DepartmentDetailViewModel : ViewModelBase
    {
        #region Properties
        private ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get { return _cancelCommand; }
            set
            {
                // An equal value returns early, so PropertyChanged is raised only on a real
                // change; the same guard is used by every setter here.
                if (object.Equals(_cancelCommand, value))
                    return;

                _cancelCommand = value;
                RaisePropertyChanged("CancelCommand");
            }
        }

        private ICommand _saveDepartmentCommand;
        public ICommand SaveDepartmentCommand
        {
            get { return _saveDepartmentCommand; }
            set
            {
                if (object.Equals(_saveDepartmentCommand, value))
                    return;

                _saveDepartmentCommand = value;
                RaisePropertyChanged("SaveDepartmentCommand");
            }
        }

        private DepartmentDto _department;
        public DepartmentDto Department
        {
            get { return _department; }
            set
            {
                if (object.Equals(_department, value))
                    return;

                _department = value;
                RaisePropertyChanged("Department");
            }
        }
        #endregion

        /// <summary>
        /// One client per editor; every call on it carries the credentials set in the constructor.
        /// </summary>
        DepartmentServiceClient _client = new DepartmentServiceClient();

        public DepartmentDetailViewModel(DepartmentDto department)
        {
            // The credentials are read once, so a UserManager.Instance.CurrentUser must already
            // exist when the editor is built.
            _client.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _client.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            // ChainTrust accepts the service certificate only if it chains to a trusted root.
            _client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

            Department = department;
            // The command parameter is cast to IClosable and handed to SaveDepartmentAsync.
            SaveDepartmentCommand = new AsyncCommand<IClosable>(SaveDepartmentAsync);
            CancelCommand = new RelayCommand<IClosable>((x) => CloseWindow(x));
        }

        private void CloseWindow(IClosable window)
        {
            window.Close();
        }

        private async Task SaveDepartmentAsync(IClosable window)
        {
            // A failure of the lookup or the save is shown to the user and the window stays open
            // with the edits.
            try
            {
                // The returned department is only tested for null; Department must be set before
                // saving.
                var departmentFromDb = await _client.GetDepartmentByIdAsync(Department.Id);
                if (departmentFromDb != null)
                {
                    await _client.UpdateDepartmentAsync(Department);
                }
                else
                {
                    await _client.CreateDepartmentAsync(Department);
                }
            }
            catch(Exception)
            {
                Xceed.Wpf.Toolkit.MessageBox.Show(Resources.DepartmentSaveFailed,
                       string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Reached only when the lookup and the save both succeeded.
            window.Close();
        }
    }
}
