/*
 * Edits or creates a leave-style request, with the editable fields depending on whether the
 * current user is the request's supervisor. The constructor signs the request client in, sets up
 * the three commands and decides which side is read-only. It then maps the request's state enum
 * onto a list of localized strings for a combo box. The supervisor picker opens a modal employee
 * list and takes the chosen employee through a messenger subscription. Saving blocks edits to
 * decided requests unless the current user is the supervisor, converts the chosen string back to
 * the enum, then updates or creates the request and closes the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Client.Helpers;
using Client.ISServiceRef;
using Client.Properties;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using WpfAsyncPack.Command;
using Xceed.Wpf.Toolkit;

namespace Client.ViewModel
{
    public class RequestDetailViewModel : ViewModelBase
    {
        #region Properties

        private RequestDto _request;
        public RequestDto Request
        {
            get { return _request; }
            set
            {
                if (object.Equals(_request, value))
                    return;

                _request = value;
                RaisePropertyChanged("Request");
            }
        }

        private ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get { return _cancelCommand; }
            set
            {
                if (object.Equals(_cancelCommand, value))
                    return;

                _cancelCommand = value;
                RaisePropertyChanged("CancelCommand");
            }
        }

        private ICommand _saveRequestCommand;
        public ICommand SaveRequestCommand
        {
            get { return _saveRequestCommand; }
            set
            {
                if (object.Equals(_saveRequestCommand, value))
                    return;

                _saveRequestCommand = value;
                RaisePropertyChanged("SaveRequestCommand");
            }
        }

        private ICommand _selectSupervisorCommand;
        public ICommand SelectSupervisorCommand
        {
            get { return _selectSupervisorCommand; }
            set
            {
                if (object.Equals(_selectSupervisorCommand, value))
                    return;

                _selectSupervisorCommand = value;
                RaisePropertyChanged("SelectSupervisorCommand");
            }
        }

        /// <summary>
        /// Set to true when the current user is the request's supervisor, which locks the employee
        /// side of the form and hides its selector.
        /// </summary>
        private bool _isReadOnlyEmployee = false;
        public bool IsReadOnlyEmployee
        {
            get
            {
                return _isReadOnlyEmployee;
            }
            set
            {
                if (_isReadOnlyEmployee == value)
                    return;

                _isReadOnlyEmployee = value;
                // SelectEmployeeVisibility is derived from this flag, so its change is raised here
                // as well. Otherwise the view would keep the old visibility.
                RaisePropertyChanged("SelectEmployeeVisibility");
                RaisePropertyChanged("IsReadOnlyEmployee");
            }
        }

        private bool _isReadOnlySupervisor = false;
        public bool IsReadOnlySupervisor
        {
            get
            {
                return _isReadOnlySupervisor;
            }
            set
            {
                if (_isReadOnlySupervisor == value)
                    return;

                _isReadOnlySupervisor = value;
                RaisePropertyChanged("IsReadOnlySupervisor");
            }
        }

        /// <summary>
        /// Hidden keeps the selector's layout space, unlike Collapsed.
        /// </summary>
        public Visibility SelectEmployeeVisibility => IsReadOnlyEmployee ? Visibility.Hidden : Visibility.Visible;

        /// <summary>
        /// The states are shown as localized text, so the selection is a string that
        /// SaveRequestAsync maps back to the enum by comparing it with the same resource strings.
        /// </summary>
        private IEnumerable<string> _requestStatesLocalized;

        public IEnumerable<string> RequestStatesLocalized
        {
            get { return _requestStatesLocalized; }
            set
            {
                if (object.Equals(_requestStatesLocalized, value))
                    return;

                _requestStatesLocalized = value;
                RaisePropertyChanged("RequestStatesLocalized");
            }
        }

        private string _selectedRequestState;

        public string SelectedRequestState
        {
            get { return _selectedRequestState; }
            set
            {
                if (string.Equals(_selectedRequestState, value, StringComparison.Ordinal))
                    return;

                _selectedRequestState = value;
                RaisePropertyChanged("SelectedRequestState");
            }
        }

        private RequestServiceClient _requestServiceClient = new RequestServiceClient();

        #endregion

        /// <summary>
        /// The request must not be null, because the constructor reads its SupervisorId and
        /// RequestState straight away.
        /// </summary>
        public RequestDetailViewModel(RequestDto request)
        {
            _requestServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _requestServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _requestServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

            Request = request;
            CancelCommand = new RelayCommand<IClosable>((x) => CloseWindow(x));
            SaveRequestCommand = new AsyncCommand<IClosable>(SaveRequestAsync);
            SelectSupervisorCommand = new RelayCommand(ShowEmployeeSelectWindow);

            // Exactly one of the two flags becomes true. A supervisor edits the supervisor side
            // and the requester edits the employee side.
            if (Request.SupervisorId == UserManager.Instance.CurrentUser.Id)
                IsReadOnlyEmployee = true;
            else IsReadOnlySupervisor = true;

            RequestStatesLocalized = new List<string> { Resources.RequestStateApproved, Resources.RequestStateDeclined, Resources.RequestStateWaiting };

            // Each known state picks its matching localized string. A state outside these three
            // cases leaves SelectedRequestState null, and saving then keeps the loaded state.
            switch (Request.RequestState)
            {
                case RequestState.Approved:
                    SelectedRequestState = RequestStatesLocalized.FirstOrDefault(x => x == Resources.RequestStateApproved);
                    break;
                case RequestState.Declined:
                    SelectedRequestState = RequestStatesLocalized.FirstOrDefault(x => x == Resources.RequestStateDeclined);
                    break;
                case RequestState.Waiting:
                    SelectedRequestState = RequestStatesLocalized.FirstOrDefault(x => x == Resources.RequestStateWaiting);
                    break;   
            }
        }

        private void CloseWindow(IClosable window)
        {
            window.Close();
        }

        private void ShowEmployeeSelectWindow()
        {
            // Passing true opens the employee list in selection mode; the chosen employee comes
            // back through the message, which this editor listens to only while its picker is open.
            Messenger.Default.Register<NotificationMessage<EmployeeDto>>(this, SelectSupervisor);
            EmployeesView employeesView = new EmployeesView(true);
            var window = new HostWindow(employeesView);
            window.ShowDialog();
            Messenger.Default.Unregister<NotificationMessage<EmployeeDto>>(this);
        }

        /// <summary>
        /// The chosen employee replaces both the Supervisor object and SupervisorId, so the two
        /// stay in step when the request is saved.
        /// </summary>
        private void SelectSupervisor(NotificationMessage<EmployeeDto> message)
        {
            Request.Supervisor = message.Content;
            Request.SupervisorId = message.Content.Id;
        }

        private async System.Threading.Tasks.Task SaveRequestAsync(IClosable window)
        {

            // This check uses the state loaded with the request, before the combo choice is
            // applied below, and whether the current user was its supervisor when the editor
            // opened, so a decided request stays locked for anyone but its supervisor even if they
            // pick "waiting" or pick themselves as supervisor.
            if((Request.RequestState == RequestState.Approved
                || Request.RequestState == RequestState.Declined)
                   && !IsReadOnlyEmployee)
            {
                Xceed.Wpf.Toolkit.MessageBox.Show(Resources.CantEditRequest,
                       string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.OK);
                return;
            }

            // The string comparisons use the current resource texts, so the list and these checks
            // must read from the same Resources values. No match leaves the state unchanged.
            if (SelectedRequestState == Resources.RequestStateApproved)
                Request.RequestState = RequestState.Approved;
            else if (SelectedRequestState == Resources.RequestStateDeclined)
                Request.RequestState = RequestState.Declined;
            else if (SelectedRequestState == Resources.RequestStateWaiting)
                Request.RequestState = RequestState.Waiting;

            // An Id the service still finds is updated; otherwise the request is sent as new.
            var requestFromDb = await _requestServiceClient.GetRequestByIdAsync(Request.Id);
            if (requestFromDb != null)
            {
                await _requestServiceClient.UpdateRequestAsync(Request);
            }
            else
            {
                await _requestServiceClient.CreateRequestAsync(Request);
            }

            // The window closes only after the update or create call completes. The early return
            // for a locked request leaves the window open.
            window.Close();
        }
    }
}
