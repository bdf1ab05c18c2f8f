/*
 * Login window backed by a login view model; a PasswordChanged handler copies the password into
 * it, since PasswordBox.Password cannot be data-bound.
 */
namespace Client.View
{
  using Client.ViewModel;
  using System.Windows;
  using System.Windows.Controls;

  public partial class LoginView : Window, IClosable
  {
    public LoginView()
    {
      InitializeComponent();

      DataContext = new LoginViewModel();
    }

    private void PasswordBoxElement_PasswordChanged(object sender, RoutedEventArgs e)
    {
      (DataContext as LoginViewModel).Password = (sender as PasswordBox).Password;
    }

    void IClosable.Close()
    {
      Close();
    }
  }
}
