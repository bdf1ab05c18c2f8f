/*
 * Password-change window whose three password boxes copy their text into ChangePasswordViewModel
 * by hand on every change, since a PasswordBox's Password property cannot be data-bound.
 */
using Client.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for ChangePasswordView.xaml
    /// </summary>
    public partial class ChangePasswordView : Window, IClosable
    {
        public ChangePasswordView()
        {
            InitializeComponent();
            DataContext = new ChangePasswordViewModel();
        }

        /// <summary>
        /// Each handler casts DataContext, so it relies on the constructor having set a
        /// ChangePasswordViewModel before any password event fires.
        /// </summary>
        private void OldPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((ChangePasswordViewModel)this.DataContext).OldPassword = ((PasswordBox)sender).Password;
        }
        /// <summary>
        /// Despite its generic name, this handler feeds NewPassword.
        /// </summary>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((ChangePasswordViewModel)this.DataContext).NewPassword = ((PasswordBox)sender).Password;
        }

        /// <summary>
        /// Feeds the confirmation value, NewPasswordCheck.
        /// </summary>
        private void PasswordBox_PasswordChanged_1(object sender, RoutedEventArgs e)
        {
            ((ChangePasswordViewModel)this.DataContext).NewPasswordCheck = ((PasswordBox)sender).Password;
        }

        void IClosable.Close()
            => Close();
    }
}
