/*
 * Backs the main window shown after login: a frame whose content is swapped by navigation
 * commands, the logged-in user's name, and a server status text and colour refreshed by a
 * background loop. The constructor wires every command, reads the current user from UserManager,
 * sets up a connection-service client with that user's credentials, starts the polling loop
 * without awaiting it, and opens the start page. Two fields are shared between the UI thread and
 * the loop. The loop owns and may replace the connection client. Logout sets a flag that the loop
 * reads before each pass, and the loop ends once it sees it.
 */
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using System.Windows;
using Client.ISServiceRef;
using Client.Properties;
using System.ServiceModel.Security;
using Client.Helpers;

namespace Client.ViewModel
{
    /// <summary>
    /// Every property below follows one pattern: the setter compares the new value with the old one
    /// and raises PropertyChanged only when they differ. The status properties are set from the
    /// polling loop's pool thread, not from the UI thread.
    /// </summary>
    public class MainWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// Holds the page object the window's frame displays; it is null only until the constructor
        /// calls ShowInfoPanelView.
        /// </summary>
        private object _frameContent;
        public object FrameContent
        {
            get { return _frameContent; }
            set
            {
                // Raises PropertyChanged only on a real change, so rebinding the same page does
                // not reload the frame.
                if (Equals(_frameContent, value))
                    return;
                _frameContent = value;
                RaisePropertyChanged(nameof(FrameContent));
            }
        }

        /// <summary>
        /// Stays yellow ("connecting") until the first connection check finishes; then it is green
        /// or red.
        /// </summary>
        private string _serverConnectionStatusColor = "#FFFF00"; //Znazornuje, ci je server pripojeny alebo nie
        /// <summary>
        /// The colour is a "#RRGGBB" string, and the comparison is ordinal. "#00ff00" and "#00FF00"
        /// therefore count as different values and would raise a change.
        /// </summary>
        public string ServerConnectionStatusColor
        {
            get { return _serverConnectionStatusColor; }
            set
            {
                if (string.Equals(_serverConnectionStatusColor, value, StringComparison.Ordinal))
                    return;
                _serverConnectionStatusColor = value;
                RaisePropertyChanged(nameof(ServerConnectionStatusColor));
            }
        }

        /// <summary>
        /// Starts with the "connecting" text to match the yellow colour. The first completed check
        /// replaces it with the ok or not-ok text.
        /// </summary>
        private string _serverConnectionStatus = Resources.ServerConnectionStatusConnecting; //Znazornuje, ci je server pripojeny alebo nie
        public string ServerConnectionStatus
        {
            get { return _serverConnectionStatus; }
            set
            {
                if (string.Equals(_serverConnectionStatus, value, StringComparison.Ordinal))
                    return;
                _serverConnectionStatus = value;
                RaisePropertyChanged(nameof(ServerConnectionStatus));
            }
        }

        /// <summary>
        /// Set once in the constructor to the employee's first and last name joined by one space.
        /// The polling loop also formats it into the ok status text.
        /// </summary>
        private string _loggedUser;
        public string LoggedUser
        {
            get { return _loggedUser; }
            set
            {
                if (string.Equals(_loggedUser, value, StringComparison.Ordinal))
                    return;
                _loggedUser = value;
                RaisePropertyChanged(nameof(LoggedUser));
            }
        }

        /// <summary>
        /// Used only by the polling loop after the constructor. It is not readonly because the
        /// loop's failure branch swaps in a new client, so the instance in use can change between
        /// checks.
        /// </summary>
        private ConnectionServiceClient _connectionServiceClient = new ConnectionServiceClient();
        /// <summary>
        /// Once true it is never reset. The loop tests it only before each pass, so after logout
        /// one more check can still finish, up to about 10 s later.
        /// </summary>
        private bool _loggedOut;

        //Commands
        private System.Windows.Input.ICommand _showEmployeesViewCommand;
        /// <summary>
        /// Each command property is assigned once in the constructor. Its setter, like the others,
        /// skips the notification when the same instance is assigned again.
        /// </summary>
        public System.Windows.Input.ICommand ShowEmployeesViewCommand
        {
            get { return _showEmployeesViewCommand; }
            set
            {
                if (Equals(_showEmployeesViewCommand, value))
                    return;
                _showEmployeesViewCommand = value;
                RaisePropertyChanged(nameof(ShowEmployeesViewCommand));
            }
        }

        private System.Windows.Input.ICommand _showDepartmentsViewCommand;
        public System.Windows.Input.ICommand ShowDepartmentsViewCommand
        {
            get { return _showDepartmentsViewCommand; }
            set
            {
                if (Equals(_showDepartmentsViewCommand, value))
                    return;
                _showDepartmentsViewCommand = value;
                RaisePropertyChanged(nameof(ShowDepartmentsViewCommand));
            }
        }

        private System.Windows.Input.ICommand _showProjectsViewCommand;
        public System.Windows.Input.ICommand ShowProjectsViewCommand
        {
            get { return _showProjectsViewCommand; }
            set
            {
                if (Equals(_showProjectsViewCommand, value))
                    return;
                _showProjectsViewCommand = value;
                RaisePropertyChanged(nameof(ShowProjectsViewCommand));
            }
        }

        private System.Windows.Input.ICommand _showEditAttendanceViewCommand;
        public System.Windows.Input.ICommand ShowEditAttendanceViewCommand
        {
            get { return _showEditAttendanceViewCommand; }
            set
            {
                if (Equals(_showEditAttendanceViewCommand, value))
                    return;
                _showEditAttendanceViewCommand = value;
                RaisePropertyChanged(nameof(ShowEditAttendanceViewCommand));
            }
        }

        private System.Windows.Input.ICommand _showEditRequestsViewCommand;
        public System.Windows.Input.ICommand ShowEditRequestsViewCommand
        {
            get { return _showEditRequestsViewCommand; }
            set
            {
                if (Equals(_showEditRequestsViewCommand, value))
                    return;
                _showEditRequestsViewCommand = value;
                RaisePropertyChanged(nameof(ShowEditRequestsViewCommand));
            }
        }

        private System.Windows.Input.ICommand _showEmployeesAttendanceViewCommand;
        public System.Windows.Input.ICommand ShowEmployeesAttendanceViewCommand
        {
            get { return _showEmployeesAttendanceViewCommand; }
            set
            {
                if (Equals(_showEmployeesAttendanceViewCommand, value))
                    return;
                _showEmployeesAttendanceViewCommand = value;
                RaisePropertyChanged(nameof(ShowEmployeesAttendanceViewCommand));
            }
        }

        private System.Windows.Input.ICommand _showPersonalEventsCommand;
        public System.Windows.Input.ICommand ShowPersonalEventsCommand
        {
            get { return _showPersonalEventsCommand; }
            set
            {
                if (Equals(_showPersonalEventsCommand, value))
                    return;
                _showPersonalEventsCommand = value;
                RaisePropertyChanged(nameof(ShowPersonalEventsCommand));
            }
        }

        private System.Windows.Input.ICommand _showInfoPanelCommand;
        public System.Windows.Input.ICommand ShowInfoPanelCommand
        {
            get { return _showInfoPanelCommand; }
            set
            {
                if (Equals(_showInfoPanelCommand, value))
                    return;
                _showInfoPanelCommand = value;
                RaisePropertyChanged(nameof(ShowInfoPanelCommand));
            }
        }

        private System.Windows.Input.ICommand _showEditTimeSheetsViewCommand;
        public System.Windows.Input.ICommand ShowEditTimeSheetsViewCommand
        {
            get { return _showEditTimeSheetsViewCommand; }
            set
            {
                if (Equals(_showEditTimeSheetsViewCommand, value))
                    return;
                _showEditTimeSheetsViewCommand = value;
                RaisePropertyChanged(nameof(ShowEditTimeSheetsViewCommand));
            }
        }

        private System.Windows.Input.ICommand _showEmployeesTimeSheetsViewCommand;
        public System.Windows.Input.ICommand ShowEmployeesTimeSheetsViewCommand
        {
            get { return _showEmployeesTimeSheetsViewCommand; }
            set
            {
                if (Equals(_showEmployeesTimeSheetsViewCommand, value))
                    return;
                _showEmployeesTimeSheetsViewCommand = value;
                RaisePropertyChanged(nameof(ShowEmployeesTimeSheetsViewCommand));
            }
        }

        private System.Windows.Input.ICommand _showEmployeePositionsViewCommand;
        public System.Windows.Input.ICommand ShowEmployeePositionsViewCommand
        {
            get { return _showEmployeePositionsViewCommand; }
            set
            {
                if (Equals(_showEmployeePositionsViewCommand, value))
                    return;
                _showEmployeePositionsViewCommand = value;
                RaisePropertyChanged(nameof(ShowEmployeePositionsViewCommand));
            }
        }

        private System.Windows.Input.ICommand _showUserRolesCommand;
        public System.Windows.Input.ICommand ShowUserRolesCommand
        {
            get { return _showUserRolesCommand; }
            set
            {
                if (Equals(_showUserRolesCommand, value))
                    return;
                _showUserRolesCommand = value;
                RaisePropertyChanged(nameof(ShowUserRolesCommand));
            }
        }

        private System.Windows.Input.ICommand _logoutCommand;
        /// <summary>
        /// Unlike the other commands, this one takes a parameter: the binding must pass the window
        /// to close, typed as IClosable.
        /// </summary>
        public System.Windows.Input.ICommand LogoutCommand
        {
            get { return _logoutCommand; }
            set
            {
                if (Equals(_logoutCommand, value))
                    return;
                _logoutCommand = value;
                RaisePropertyChanged(nameof(LogoutCommand));
            }
        }

        private System.Windows.Input.ICommand _openUserSettingsCommand;
        public System.Windows.Input.ICommand OpenUserSettingsCommand
        {
            get { return _openUserSettingsCommand; }
            set
            {
                if (Equals(_openUserSettingsCommand, value))
                    return;
                _openUserSettingsCommand = value;
                RaisePropertyChanged(nameof(OpenUserSettingsCommand));
            }
        }

        //Constructor
        public MainWindowViewModel()
        {
            //Commands
            ShowEmployeesViewCommand = new RelayCommand(ShowEmployeesView);
            ShowDepartmentsViewCommand = new RelayCommand(ShowDepartmentsView);
            ShowProjectsViewCommand = new RelayCommand(ShowProjectsView);
            ShowEditAttendanceViewCommand = new RelayCommand(ShowEditAttendanceView);
            // The property name and the handler name differ here: ShowEditRequestsViewCommand runs
            // ShowRequestsView, which opens EditRequestsView.
            ShowEditRequestsViewCommand = new RelayCommand(ShowRequestsView);
            ShowEmployeesAttendanceViewCommand = new RelayCommand(ShowEmployeesAttendanceView);
            ShowPersonalEventsCommand = new RelayCommand(ShowPersonalEventsView);
            ShowInfoPanelCommand = new RelayCommand(ShowInfoPanelView);
            ShowEditTimeSheetsViewCommand = new RelayCommand(ShowEditTimeSheetsView);
            ShowEmployeesTimeSheetsViewCommand = new RelayCommand(ShowEmployeesTimeSheetsView);
            ShowEmployeePositionsViewCommand = new RelayCommand(ShowEmployeePositionsView);
            ShowUserRolesCommand = new RelayCommand(ShowUserRolesView);
            // The generic RelayCommand casts the bound command parameter to IClosable before it
            // calls Logout.
            LogoutCommand = new RelayCommand<IClosable>(Logout);
            OpenUserSettingsCommand = new RelayCommand(OpenUserSettings);

            // CurrentUser must already be set by login before this view model is built; otherwise
            // this line throws.
            LoggedUser = UserManager.Instance.CurrentUser.Employee.FirstName + " " + UserManager.Instance.CurrentUser.Employee.LastName;

            // Credentials must be set before the first call, because the polling loop started
            // below uses this same client.
            _connectionServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _connectionServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            // The server certificate is accepted if it is trusted directly or through a chain to a
            // trusted root.
            _connectionServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.PeerOrChainTrust;

            // Runs on the thread pool so the blocking CheckConnection calls never freeze the
            // window. The task is not awaited, so an exception raised inside it is not seen here.
            Task.Run(async () => await RunServerConnectionCheckAsync());

            // The info panel is the start page shown right after login.
            ShowInfoPanelView();
        }
        

        //Navigation commands methods
        private void ShowEmployeesView()
        {
            // A new client is created for each navigation and carries the logged-in user's
            // credentials.
            var webClient = new EmployeeServiceClient();
            // The credentials are read from UserManager at click time, so this check uses whatever
            // login and password are current.
            webClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            webClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            webClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.PeerOrChainTrust;
            try
            {
                // The server throws when the user lacks the right. The view is built only if this
                // call returns.
                webClient.CheckAccessViewEmployees();
                // The page is built only after the access check returns. If the check throws,
                // FrameContent keeps the page that was already showing.
                FrameContent = new EmployeesView(false);
            }
            catch
            {
                // The catch has no filter. A network failure or a faulted channel therefore also
                // shows the Unauthorized message, not only a refused access check.
                Xceed.Wpf.Toolkit.MessageBox.Show(Resources.Unauthorized, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// These navigations make no server access check here. Each click constructs a new view
        /// instance, so state from an earlier visit to the same page is not reused.
        /// </summary>
        private void ShowDepartmentsView() => FrameContent = new DepartmentsView();

        private void ShowProjectsView() => FrameContent = new ProjectsView(false);

        private void ShowEditAttendanceView() => FrameContent = new EditAttendanceView();

        private void ShowRequestsView() => FrameContent = new EditRequestsView();

        private void ShowEmployeesAttendanceView() => FrameContent = new EmployeesAttendanceView();

        private void ShowPersonalEventsView() => FrameContent = new PersonalEventsView();

        private void ShowInfoPanelView() => FrameContent = new InfoPanelView();

        private void ShowEditTimeSheetsView() => FrameContent = new EditTimeSheetsView();

        private void ShowEmployeesTimeSheetsView() => FrameContent = new EmployeesTimeSheetsView();

        private void ShowEmployeePositionsView() => FrameContent = new PositionsView();

        private void ShowUserRolesView() => FrameContent = new UserRolesView();

        /// <summary>
        /// The window argument comes from the LogoutCommand parameter. The login window is created
        /// and shown first, and only then is this window closed.
        /// </summary>
        private void Logout(IClosable window)
        {
            // The login window opens before this one closes. Under WPF's default shutdown mode,
            // closing the last open window would end the application.
            var loginView = new LoginView();
            loginView.Show();
            window.Close();
            // Ends this window's server checks; the next login starts its own.
            _loggedOut = true;
        }

        private void OpenUserSettings()
        {
            // A new dialog is created on each call, so no state carries over between openings.
            ChangePasswordView changePasswordView = new ChangePasswordView();
            // Modal, so the main window is blocked until the password dialog is closed.
            changePasswordView.ShowDialog();
        }

        //Methods
        private async Task RunServerConnectionCheckAsync()
        {
            // Polls until the user logs out of this window.
            while (!_loggedOut)
            {
                // The try wraps only the check and the two success assignments. Any exception from
                // CheckConnection leads to the red status and a rebuilt client.
                try
                {
                    // This is a synchronous, blocking service call. It runs on a pool thread
                    // because of the Task.Run in the constructor, and after each Task.Delay the
                    // loop resumes on a pool thread.
                    _connectionServiceClient.CheckConnection();
                    // The colour and text are set together, so the window never shows green with
                    // the failure text. LoggedUser is passed as the format argument of the ok
                    // resource string.
                    ServerConnectionStatusColor = @"#00FF00";
                    ServerConnectionStatus = string.Format(Resources.ServerConnectionStatusOk, LoggedUser);
                }
                catch (Exception)
                {
                    // Red with the not-ok text is shown for any failure, whether it is a timeout,
                    // refused credentials or an unreachable server.
                    ServerConnectionStatusColor = @"#FF0000";
                    ServerConnectionStatus = Resources.ServerConnectionStatusNotOk;
                    // A failed call leaves the channel faulted, so the next check goes through a new
                    // client, with the current user's password.
                    _connectionServiceClient.Abort();
                    // The new client gets the same setup as the one in the constructor: user name,
                    // password and PeerOrChainTrust certificate validation. Without this setup the
                    // next check would not carry credentials.
                    _connectionServiceClient = new ConnectionServiceClient();
                    _connectionServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
                    _connectionServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
                    // Example: if the server is down for three checks, three clients are aborted
                    // and replaced. The first check after the server comes back succeeds and turns
                    // the status green again.
                    _connectionServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.PeerOrChainTrust;
                }
                // The next check starts 10000 ms (10 s) after the previous one finishes, so the
                // period is 10 s plus the call time.
                await Task.Delay(10000);
            }
        }
    }
}
