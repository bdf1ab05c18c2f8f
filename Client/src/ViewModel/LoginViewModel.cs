/*
 * Signs a user in. The command builds a user service client carrying the typed name and password
 * and asks the service for that user. It then stores the result, with the typed password added, in
 * the UserManager singleton. The other view models later read their credentials from there. On
 * success it opens the main window and closes the login window, and any failure shows the
 * login-failed message.
 */
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
using Client.Helpers;
using Client.Properties;
using Command = GalaSoft.MvvmLight.Command;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using WpfAsyncPack.Command;
using Xceed.Wpf.Toolkit;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace Client.ViewModel
{
    public class LoginViewModel : ViewModelBase
    {
        private string _userName;
        private string _password;
        private ICommand _loginCommand;

        public string UserName
        {
            get => _userName;
            set
            {
                if (string.Equals(_userName, value))
                    return;

                _userName = value;
                RaisePropertyChanged(nameof(UserName));
            }
        }
        public string Password
        {
            get => _password;
            set
            {
                if (string.Equals(_password, value))
                    return;

                _password = value;
                RaisePropertyChanged(nameof(Password));
            }
        }
        public ICommand LoginCommand
        {
            get => _loginCommand;
            set
            {
                if (Equals(_loginCommand, value))
                    return;

                _loginCommand = value;
                RaisePropertyChanged(nameof(LoginCommand));
            }
        }

        /// <summary>
        /// The login command expects the login window, through IClosable, as its parameter so that
        /// it can close it.
        /// </summary>
        public LoginViewModel()
        {
            LoginCommand = new AsyncCommand<IClosable>(LoginAsync);
        }

        /// <summary>
        /// Builds a new client on each attempt, so the credentials typed for that attempt are the
        /// ones sent with the call.
        /// </summary>
        private async Task LoginAsync(IClosable window)
        {
            UserServiceClient userService = new UserServiceClient();
            userService.ClientCredentials.UserName.UserName = UserName;
            userService.ClientCredentials.UserName.Password = Password;
            userService.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;

            try
            {
                var user = await userService.LoginAsync(UserName);
                // The returned user gets the typed password because the other view models set
                // their clients' passwords from CurrentUser.Password.
                user.Password = Password;
                UserManager.Instance.CurrentUser = user;
                MainWindow mainWindow = new MainWindow();
                window.Close();
                mainWindow.Show();
            }
            catch
            {
                MessageBox.Show(Resources.LoginFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
