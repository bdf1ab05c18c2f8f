/*
 * Backs the list of employee positions and its delete, edit and add actions. The constructor sets
 * the current user's credentials on the shared service client and starts an unfiltered background
 * load that fills Positions. Both edit and add open the position detail dialog modally and reload
 * the whole list after it closes, whether or not anything was saved. Delete asks for confirmation,
 * deletes on the server, reloads and then reports success; a failure in the delete call shows an
 * error message instead.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Client.Helpers;
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
using Xceed.Wpf.Toolkit;
using WpfAsyncPack.Command;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace Client.ViewModel
{
    public class PositionsViewModel : ViewModelBase
    {
        private ObservableCollection<EmployeePositionDto> _positions;
        private ICommand _deletePositionCommand;
        private ICommand _showPositionDetailCommand;
        private ICommand _showAddNewPositionCommand;

        private EmployeePositionServiceClient _client = new EmployeePositionServiceClient();

        #region Command Properties

        /// <summary>
        /// Replaced with a new collection on each load rather than edited in place, so the setter's
        /// change notification is what refreshes the bound list.
        /// </summary>
        public ObservableCollection<EmployeePositionDto> Positions
        {
            get => _positions;
            set
            {
                if (Equals(_positions, value)) return;
                _positions = value;
                RaisePropertyChanged(nameof(Positions));
            }
        }

        #endregion

        #region ICommands

        public ICommand DeletePositionCommand
        {
            get => _deletePositionCommand;
            set
            {
                if (Equals(_deletePositionCommand, value)) return;
                _deletePositionCommand = value;
                RaisePropertyChanged(nameof(DeletePositionCommand));
            }
        }

        public ICommand ShowPositionDetailCommand
        {
            get => _showPositionDetailCommand;
            set
            {
                if (Equals(_showPositionDetailCommand, value)) return;
                _showPositionDetailCommand = value;
                RaisePropertyChanged(nameof(ShowPositionDetailCommand));
            }
        }

        public ICommand ShowAddNewPositionCommand
        {
            get => _showAddNewPositionCommand;
            set
            {
                if (Equals(_showAddNewPositionCommand, value)) return;
                _showAddNewPositionCommand = value;
                RaisePropertyChanged(nameof(ShowAddNewPositionCommand));
            }
        }

        #endregion

        public PositionsViewModel()
        {
            _client.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _client.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;

            // The constructor does not wait for this task, so Positions stays null until the first
            // load ends; load errors are handled inside LoadPositionsAsync.
            Task.Run(async () => { await LoadPositionsAsync(); });

            DeletePositionCommand = new AsyncCommand<EmployeePositionDto>(DeletePositionAsync);
            ShowPositionDetailCommand = new AsyncCommand<EmployeePositionDto>(ShowPositionDetailView);
            ShowAddNewPositionCommand = new AsyncCommand(ShowAddNewPositionView);
        }

        /// <summary>
        /// Every caller here uses the default null filter, which is passed straight to the service.
        /// On failure Positions keeps its previous collection and an error box is shown.
        /// </summary>
        private async Task LoadPositionsAsync(FilterDto filterDto = null)
        {
            try
            {
                var positions = await _client.GetEmployeePositionsAsync(filterDto);
                Positions = new ObservableCollection<EmployeePositionDto>(positions);
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private async Task ShowPositionDetailView(EmployeePositionDto position)
        {
            // A command fired with no selected row does nothing.
            if (position == null) return;
            var positionDetailWindow = new PositionDetailView(position);
            positionDetailWindow.ShowDialog();

            // ShowDialog blocks until the dialog closes, so the reload runs after any save made
            // there.
            await LoadPositionsAsync();
        }

        private async Task ShowAddNewPositionView(object param = null)
        {
            // A new, empty position goes to the detail dialog, whose save path creates it when the
            // lookup by its Id finds nothing.
            var positionDetailWindow = new PositionDetailView(new EmployeePositionDto());
            positionDetailWindow.ShowDialog();

            await LoadPositionsAsync();
        }

        private async Task DeletePositionAsync(EmployeePositionDto position)
        {
            if (position == null) return;
            // The position's name is formatted into the prompt, and the default result is No, so
            // accepting the default does not delete.
            var result = MessageBox.Show(string.Format(Properties.Resources.DeletePositionPrompt, position.Name),
                string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);

            if (result == MessageBoxResult.Yes)
            {
                try
                {
                    await _client.DeleteEmployeePositionAsync(position.Id);
                    // LoadPositionsAsync catches its own errors and returns normally, so a failed
                    // reload still leads to the success message.
                    await LoadPositionsAsync();
                    MessageBox.Show(Properties.Resources.PositionDeleted, string.Empty,
                        MessageBoxButton.OK, MessageBoxImage.Information);
                }
                catch (Exception)
                {
                    // The reload cannot reach this handler, since it catches its own errors; this
                    // covers the delete call and the success message box.
                    MessageBox.Show(Properties.Resources.PositionDeleteFailed, string.Empty,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
    }
}
