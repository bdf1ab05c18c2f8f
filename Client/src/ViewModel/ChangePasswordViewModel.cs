/*
 * Backs a password change form: three string properties hold the old password and two copies of
 * the new one. The change command checks that the copies match, signs in to the user service with
 * the current login and the typed old password, then saves the user with the new password and
 * closes the window. Cancel just closes the window, which both commands receive as an IClosable
 * parameter.
 */
namespace Client.ViewModel
{
  using Client.Helpers;
  using Client.ISServiceRef;
  using Client.Properties;
  using Client.View;
  using GalaSoft.MvvmLight;
  using GalaSoft.MvvmLight.Command;
  using System.ServiceModel;
  using System.Threading.Tasks;
  using System.Windows;
  using System.Windows.Input;
  using WpfAsyncPack.Command;
  using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

  public class ChangePasswordViewModel : ViewModelBase
  {
    private string _oldPassword;
    public string OldPassword
    {
      get => _oldPassword;
      set
      {
        // Equal values return early, so bindings get no notification for unchanged input.
        if( string.Equals( _oldPassword, value ) )
          return;

        _oldPassword = value;

        RaisePropertyChanged();
      }
    }

    private string _newPassword;
    public string NewPassword
    {
      get => _newPassword;
      set
      {
        if( string.Equals( _newPassword, value ) )
          return;

        _newPassword = value;

        RaisePropertyChanged();
      }
    }

    private string _newPasswordCheck;
    public string NewPasswordCheck
    {
      get => _newPasswordCheck;
      set
      {
        if( string.Equals( _newPasswordCheck, value ) )
          return;

        _newPasswordCheck = value;

        RaisePropertyChanged();
      }
    }

    private ICommand _changePasswordCommand;
    public ICommand ChangePasswordCommand
    {
      get => _changePasswordCommand;
      set
      {
        if( Equals( _changePasswordCommand, value ) )
          return;

        _changePasswordCommand = value;

        RaisePropertyChanged();
      }
    }

    private ICommand _cancelCommand;
    public ICommand CancelCommand
    {
      get => _cancelCommand;
      set
      {
        if( Equals( _cancelCommand, value ) )
          return;

        _cancelCommand = value;

        RaisePropertyChanged();
      }
    }

    public ChangePasswordViewModel()
    {
      // The async command awaits the service calls, so the UI thread is not blocked while they
      // run.
      ChangePasswordCommand = new AsyncCommand<View.IClosable>( ChangePasswordAsync );
      CancelCommand = new RelayCommand<View.IClosable>( Cancel, false );
    }

    private async Task ChangePasswordAsync( View.IClosable window )
    {
      // A mismatch stops here with an error before any service call; two null values compare equal
      // and pass this check.
      if( NewPassword != NewPasswordCheck )
      {
        MessageBox.Show( Resources.NewPasswordCheckFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error );
        return;
      }

      // The credentials are the current login with the typed old password, not the cached one, so
      // the old password is checked by the service call.
      UserServiceClient userService = new UserServiceClient();
      userService.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
      userService.ClientCredentials.UserName.Password = OldPassword;
      // ChainTrust validates the service certificate by its certificate chain.
      userService.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

      try
      {
        // The user is fetched through the login call, so the update sends back the full DTO with
        // only Password changed.
        UserDto user = await userService.LoginAsync( UserManager.Instance.CurrentUser.Login );

        user.Password = NewPassword;

        await userService.UpdateUserAsync( user );
        // The cached user changes only after the update succeeds, keeping it in step with the
        // server.
        UserManager.Instance.CurrentUser.Password = NewPassword;

        MessageBox.Show( Resources.PasswordChanged, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information );

        window.Close();
      }
      catch
      {
        // Any failure, whether at login or at update, shows this message and leaves the window
        // open for another try.
        MessageBox.Show( Resources.LoginFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error );
      }
    }

    /// <summary>
    /// Closes without calling the service, so nothing is saved.
    /// </summary>
    private void Cancel( View.IClosable window )
    {
      window.Close();
    }
  }
}
