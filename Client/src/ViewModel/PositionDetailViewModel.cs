/*
 * Backs the dialog that edits or creates a single employee position. The constructor sets the
 * current user's credentials on the position service client, keeps the given position object, and
 * wires SavePositionCommand and CancelCommand to the window passed as the command parameter.
 * Saving sends Position as it stands, with whatever edits the dialog made to it, and closes the
 * window only after the server calls succeed.
 */
using System;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Client.Helpers;
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Xceed.Wpf.Toolkit;
using WpfAsyncPack.Command;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace Client.ViewModel
{
    public class PositionDetailViewModel : ViewModelBase
    {
        private ICommand _cancelCommand;
        private ICommand _savePositionCommand;
        private EmployeePositionDto _position;

        private EmployeePositionServiceClient _client = new EmployeePositionServiceClient();

        #region Command Properties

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

        public ICommand SavePositionCommand
        {
            get => _savePositionCommand;
            set
            {
                if (Equals(_savePositionCommand, value)) return;
                _savePositionCommand = value;
                RaisePropertyChanged(nameof(SavePositionCommand));
            }
        }

        /// <summary>
        /// The dialog edits this object directly, and SavePositionAsync sends it to the server as
        /// it stands.
        /// </summary>
        public EmployeePositionDto Position
        {
            get => _position;
            set
            {
                if (Equals(_position, value)) return;
                _position = value;
                RaisePropertyChanged(nameof(Position));
            }
        }

        #endregion

        public PositionDetailViewModel(EmployeePositionDto position)
        {
            _client.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _client.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;

            Position = position;

            SavePositionCommand = new AsyncCommand<IClosable>(SavePositionAsync);
            CancelCommand = new RelayCommand<IClosable>(CloseWindow);
        }

        /// <summary>
        /// Cancel closes the window without any server call.
        /// </summary>
        private void CloseWindow(IClosable window)
        {
            window.Close();
        }

        private async Task SavePositionAsync(IClosable window)
        {
            // Create versus update is decided by asking the server whether a position with this Id
            // exists; a new position carries the default Id and is expected not to be found.
            try
            {
                // Example: a position opened from the list with Id 12 is found and updated; if
                // this lookup throws instead of returning null, the catch below runs and nothing
                // is saved.
                var positionFromDb = await _client.GetEmployeePositionByIdAsync(Position.Id);
                if (positionFromDb != null)
                {
                    await _client.UpdateEmployeePositionAsync(Position);
                }
                else
                {
                    await _client.CreateEmployeePositionAsync(Position);
                }
            }
            catch (Exception)
            {
                // A failed save shows an error and leaves the window open with the user's edits.
                MessageBox.Show(Properties.Resources.DepartmentSaveFailed, string.Empty,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Reached only when neither the lookup nor the create or update threw.
            window.Close();
        }
    }
}
