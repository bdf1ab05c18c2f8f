/*
 * Lists requests for the current user in one of two modes: requests the user filed, or requests
 * where the user is the supervisor. The mode is stored only as the switch button's text. While the
 * text equals ShowSentToMeRequestsButtonText, the list shows the user's own requests, because the
 * button offers the other view. Switching flips the text and reloads. The detail, add and delete
 * commands open a modal dialog or ask for confirmation, then reload in the current mode.
 */
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
using Client.Helpers;
using Client.Properties;
using Command = GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using WpfAsyncPack.Command;
using Xceed.Wpf.Toolkit;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace Client.ViewModel
{
    /// <summary>
    /// Holds the request list and the switch between the user's own requests and those sent to the
    /// user.
    /// </summary>
    public class EditRequestsViewModel : ViewModelBase
    {
        private ObservableCollection<RequestDto> _requests;
        /// <summary>
        /// Shared by every load and delete. Its credentials are set once in the constructor.
        /// </summary>
        private RequestServiceClient _client = new RequestServiceClient();
        private ICommand _showRequestDetailCommand;
        private ICommand _deleteRequestCommand;
        private ICommand _showAddNewRequestCommand;
        private ICommand _switchViewCommand;
        /// <summary>
        /// Also serves as the mode flag. LoadRequestsAsync compares it with a resource string to
        /// choose the filter.
        /// </summary>
        private string _switchButtonText;

        public ObservableCollection<RequestDto> Requests
        {
            get => _requests;
            set
            {
                if (Equals(_requests, value))
                    return;

                _requests = value;
                RaisePropertyChanged(nameof(Requests));
            }
        }

        public ICommand ShowRequestDetailCommand
        {
            get => _showRequestDetailCommand;
            set
            {
                if (Equals(_showRequestDetailCommand, value))
                    return;

                _showRequestDetailCommand = value;
                RaisePropertyChanged(nameof(ShowRequestDetailCommand));
            }
        }
        public ICommand DeleteRequestCommand
        {
            get => _deleteRequestCommand;
            set
            {
                if (Equals(_deleteRequestCommand, value))
                    return;

                _deleteRequestCommand = value;
                RaisePropertyChanged(nameof(DeleteRequestCommand));
            }
        }
        public ICommand ShowAddNewRequestCommand
        {
            get => _showAddNewRequestCommand;
            set
            {
                if (Equals(_showAddNewRequestCommand, value))
                    return;

                _showAddNewRequestCommand = value;
                RaisePropertyChanged(nameof(ShowAddNewRequestCommand));
            }
        }
        public ICommand SwitchViewCommand
        {
            get => _switchViewCommand;
            set
            {
                if (Equals(_switchViewCommand, value))
                    return;

                _switchViewCommand = value;
                RaisePropertyChanged(nameof(SwitchViewCommand));
            }
        }
        public string SwitchButtonText
        {
            get => _switchButtonText;
            set
            {
                if (string.Equals(_switchButtonText, value))
                    return;

                _switchButtonText = value;
                RaisePropertyChanged(nameof(SwitchButtonText));
            }
        }

        public EditRequestsViewModel()
        {
            _client.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _client.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = 
                X509CertificateValidationMode.ChainTrust;
            // This starting text selects the own-requests mode for the first load.
            SwitchButtonText = Resources.ShowSentToMeRequestsButtonText;

            // The first load runs in the background, and the constructor does not wait for it.
            Task.Run(async () =>
            {
                await LoadRequestsAsync();
            });

            ShowRequestDetailCommand = new AsyncCommand<RequestDto>(ShowRequestDetailAsync);
            DeleteRequestCommand = new AsyncCommand<RequestDto>(DeleteRequestAsync);
            ShowAddNewRequestCommand = new AsyncCommand(ShowAddNewRequestAsync);
            SwitchViewCommand = new AsyncCommand(SwitchViewAsync);
        }

        /// <summary>
        /// Chooses the filter from the button text. Right after construction the text equals
        /// ShowSentToMeRequestsButtonText, so the filter matches EmployeeId against the user's id.
        /// </summary>
        private async Task LoadRequestsAsync()
        {
            var filterDto = SwitchButtonText == Resources.ShowSentToMeRequestsButtonText
                ? BuildFilter()
                : BuildFilter(true);
            var requests = await _client.GetRequestsAsync(filterDto);
            Requests = new ObservableCollection<RequestDto>(requests);
        }
        /// <summary>
        /// A null parameter means no row is selected. The list reloads after the dialog closes,
        /// whether the user saved or cancelled.
        /// </summary>
        private async Task ShowRequestDetailAsync(RequestDto selectedRequest)
        {
            if (selectedRequest == null)
                return;

            RequestDetailView detailView = new RequestDetailView(selectedRequest);
            detailView.ShowDialog();

            await LoadRequestsAsync();
        }
        /// <summary>
        /// A new request carries the current time and the user's id as employee, and the dialog
        /// receives it before it is stored anywhere.
        /// </summary>
        private async Task ShowAddNewRequestAsync(object param = null)
        {
            RequestDto newRequest = new RequestDto
            {
                TimeStamp = DateTime.Now,
                EmployeeId = UserManager.Instance.CurrentUser.Id
            };
            RequestDetailView detailView = new RequestDetailView(newRequest);
            detailView.ShowDialog();

            await LoadRequestsAsync();
        }
        /// <summary>
        /// The text is flipped before the reload, so LoadRequestsAsync reads the new mode. From own
        /// requests, the text becomes ShowMyRequestsButtonText and the filter switches to
        /// SupervisorId.
        /// </summary>
        private async Task SwitchViewAsync(object param = null)
        {
            if (SwitchButtonText == Resources.ShowSentToMeRequestsButtonText)
            {
                SwitchButtonText = Resources.ShowMyRequestsButtonText;
            }
            else
            {
                SwitchButtonText = Resources.ShowSentToMeRequestsButtonText;
            }
            await LoadRequestsAsync();
        }
        /// <summary>
        /// The prompt's default button is No. The delete, the reload and the message run only on
        /// Yes, and a failure from the service is not caught here.
        /// </summary>
        private async Task DeleteRequestAsync(RequestDto request)
        {
            if (request == null)
                return;

            var result = MessageBox.Show(
                string.Format(Resources.DeleteRequestPrompt, request.Id),
                string.Empty,
                MessageBoxButton.YesNo,
                MessageBoxImage.Question,
                MessageBoxResult.No);

            if (result == MessageBoxResult.Yes)
            {
                await _client.DeleteRequestAsync(request.Id);
                await LoadRequestsAsync();
                MessageBox.Show(Resources.RequestDeleted, string.Empty, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// With showSentToUser false, the single condition matches EmployeeId against the current
        /// user's id. With true, it matches SupervisorId. Both sort newest first.
        /// </summary>
        private FilterDto BuildFilter(bool showSentToUser = false)
        {
            string column = "EmployeeId";

            if (showSentToUser)
                column = "SupervisorId";

            FilterDto filter = new FilterDto
            {
                Conditions = new List<ConditionItemDto>
                            {
                                new ConditionItemDto
                                {
                                    // The value is the user id as text, whichever column is
                                    // chosen.
                                    Column = column,
                                    Type = ConditionTypeEnum.Equal,
                                    Value = UserManager.Instance.CurrentUser.Id.ToString()
                                }
                            },

                Sorting = new List<SortingItemDto>
                    {
                        new SortingItemDto()
                        {
                            Ascending = false,
                            Column = "TimeStamp"
                        }
                    }
            };

            return filter;
        }
    }
}
