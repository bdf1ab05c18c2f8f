/*
 * Shows the current user's personal events and lets the user open, add or delete them through a
 * WCF service client. The client gets the user's login, password and certificate-chain validation
 * in the constructor, before the first load is started. Every command ends by reloading the whole
 * list from the service, and each reload replaces PersonalEvents with a new collection. Viewing
 * and adding both go through a modal PersonalEventDetailView, so the reload only starts after that
 * dialog closes.
 */
using Client.Helpers;
using Client.ISServiceRef;
using Client.Properties;
using Client.View;
using GalaSoft.MvvmLight;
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
    public class PersonalEventsViewModel : ViewModelBase
    {
        private ObservableCollection<PersonalEventDto> _personalEvents;
        private ICommand _showPersonalEventDetailCommand;
        private ICommand _deletePersonalEventCommand;
        private ICommand _showAddNewPersonalEventCommand;

        public ObservableCollection<PersonalEventDto> PersonalEvents
        {
            get => _personalEvents;
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check; a
                // freshly loaded collection always raises the notification.
                if (Equals(_personalEvents, value))
                    return;

                _personalEvents = value;
                RaisePropertyChanged("PersonalEvents");
            }
        }

        #region Commands

        public ICommand ShowPersonalEventDetailCommand
        {
            get => _showPersonalEventDetailCommand;
            set
            {
                if (Equals(_showPersonalEventDetailCommand, value))
                    return;

                _showPersonalEventDetailCommand = value;
                RaisePropertyChanged("ShowPersonalEventDetailCommand");
            }
        }

        public ICommand DeletePersonalEventCommand
        {
            get => _deletePersonalEventCommand;
            set
            {
                if (Equals(_deletePersonalEventCommand, value))
                    return;

                _deletePersonalEventCommand = value;
                RaisePropertyChanged("DeletePersonalEventCommand");
            }
        }

        public ICommand ShowAddNewPersonalEventCommand
        {
            get => _showAddNewPersonalEventCommand;
            set
            {
                if (Equals(_showAddNewPersonalEventCommand, value))
                    return;

                _showAddNewPersonalEventCommand = value;
                RaisePropertyChanged("ShowAddNewPersonalEventCommand");
            }
        }

        #endregion

        /// <summary>
        /// One service client serves every call in this view model and is created when the field is
        /// initialized, before the constructor sets its credentials.
        /// </summary>
        private PersonalEventServiceClient _personalEventServiceClient = new PersonalEventServiceClient();

        public PersonalEventsViewModel()
        {
            // Credentials must be set before the load below starts, because that load is the
            // client's first call.
            _personalEventServiceClient.ClientCredentials.UserName.UserName =
                UserManager.Instance.CurrentUser.Login;
            _personalEventServiceClient.ClientCredentials.UserName.Password =
                UserManager.Instance.CurrentUser.Password;
            _personalEventServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;

            // The first load runs on a thread-pool thread without being awaited, so PersonalEvents
            // is null until it finishes. PersonalEvents is then set from that thread, and a
            // failed load shows a message.
            Task.Run(async () =>
            {
                await LoadPersonalEventsAsync();
            });

            // Each command wraps one of the async handlers below; the two generic ones get the
            // event from the command parameter.
            ShowPersonalEventDetailCommand = new AsyncCommand<PersonalEventDto>(ShowPersonalEventDetailAsync);
            DeletePersonalEventCommand = new AsyncCommand<PersonalEventDto>(DeletePersonalEventAsync);
            ShowAddNewPersonalEventCommand = new AsyncCommand(ShowAddNewPersonalEventAsync);
        }


        #region FromDb

        /// <summary>
        /// With no filter, null is passed straight to the service. Any exception, from the service
        /// or from building the collection, is caught and shows a message box, and the previous
        /// list stays in place.
        /// </summary>
        private async Task LoadPersonalEventsAsync(FilterDto filterDto = null)
        {
            try
            {
                var personalEvents = await _personalEventServiceClient.GetPersonalEventsAsync(filterDto);
                PersonalEvents = new ObservableCollection<PersonalEventDto>(personalEvents);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private async Task ShowPersonalEventDetailAsync(PersonalEventDto selectedPersonalEvent)
        {
            // A null command parameter, such as nothing being selected, does nothing.
            if (selectedPersonalEvent == null) return;

            PersonalEventDetailView personalEventDetailView = new PersonalEventDetailView(selectedPersonalEvent);
            // ShowDialog blocks until the dialog closes, so the reload picks up whatever the
            // dialog saved.
            personalEventDetailView.ShowDialog();
            await LoadPersonalEventsAsync();

        }

        private async Task ShowAddNewPersonalEventAsync(object param = null)
        {
            // The new event starts with the current time and belongs to the current user before
            // the dialog opens.
            PersonalEventDto newPersonalEvent = new PersonalEventDto
            {
                DateTime = DateTime.Now,
                EmployeeId = UserManager.Instance.CurrentUser.Id
            };

            PersonalEventDetailView personalEventDetailView = new PersonalEventDetailView(newPersonalEvent);
            personalEventDetailView.ShowDialog();
            await LoadPersonalEventsAsync();
        }

        private async Task DeletePersonalEventAsync(PersonalEventDto personalEvent)
        {
            if (personalEvent == null) return;

            // The prompt includes the event's Id and defaults to No, so dismissing it with the
            // default button leaves the event in place.
            var result = MessageBox.Show(
                string.Format(Resources.DeletePersonalEventPrompt, personalEvent.Id),
                string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);

            if (result == MessageBoxResult.Yes)
            {
                // The delete call is not wrapped in a try block, so if it throws, the reload and
                // the success message are skipped.
                await _personalEventServiceClient.DeletePersonalEventAsync(personalEvent.Id);
                await LoadPersonalEventsAsync();
                MessageBox.Show(Resources.PersonalEventDeleted,
                    string.Empty, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Builds a filter with one condition, EmployeeId equal to the current user's Id as a
        /// string, and sorts by DateTime, newest first.
        /// </summary>
        private FilterDto BuildFilter()
        {
            FilterDto result = new FilterDto
            {
                Conditions = new List<ConditionItemDto>
                {
                    new ConditionItemDto
                    {
                        Column = "EmployeeId",
                        Type = ConditionTypeEnum.Equal,
                        Value = UserManager.Instance.CurrentUser.Id.ToString()
                    }
                },
                Sorting = new List<SortingItemDto>
                {
                    new SortingItemDto
                    {
                        Ascending = false,
                        Column = "DateTime"
                    }
                }
            };

            return result;
        }

        #endregion
    }
}
