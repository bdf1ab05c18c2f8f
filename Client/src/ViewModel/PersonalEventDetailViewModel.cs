/*
 * Backs a dialog that edits one personal event and saves it through the personal event service. On
 * construction it takes the event, sets up cancel and save commands that receive the window to
 * close, and loads the available event types on a pool thread. An event without a type is given
 * the first type loaded. Saving looks the event up by Id: it updates the event when the service
 * returns one and creates it otherwise, then closes the window.
 */
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows.Input;
using WpfAsyncPack.Command;

namespace Client.ViewModel
{
    public class PersonalEventDetailViewModel : ViewModelBase
    {
        #region Klientské služby
        /// <summary>
        /// Both clients get the current user's login and password and ChainTrust certificate
        /// validation in the constructor, before any call is made.
        /// </summary>
        private PersonalEventServiceClient _personalEventServiceClient = new PersonalEventServiceClient();
        private PersonalEventTypeServiceClient _personalEventTypeServiceClient = new PersonalEventTypeServiceClient();
        #endregion
        #region Vlastnosti
        private PersonalEventDto _personalEvent;
        private ICommand _cancelCommand;
        private ICommand _savePersonalEventCommand;
        private IEnumerable<PersonalEventTypeDto> _personalEventTypes;

        public PersonalEventDto PersonalEvent
        {
            get
            {
                return _personalEvent;
            }
            set
            {
                if (Equals(_personalEvent, value)) return;

                _personalEvent = value;
                RaisePropertyChanged(nameof(PersonalEvent));
            }
        }
        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand;
            }
            set
            {
                if (Equals(_cancelCommand, value)) return;

                _cancelCommand = value;
                RaisePropertyChanged(nameof(CancelCommand));
            }
        }
        public ICommand SavePersonalEventCommand
        {
            get
            {
                return _savePersonalEventCommand;
            }
            set
            {
                if (Equals(_savePersonalEventCommand, value)) return;

                _savePersonalEventCommand = value;
                RaisePropertyChanged(nameof(SavePersonalEventCommand));
            }
        }
        public IEnumerable<PersonalEventTypeDto> PersonalEventTypes
        {
            get
            {
                return _personalEventTypes;
            }
            set
            {
                if (Equals(_personalEventTypes, value)) return;

                _personalEventTypes = value;
                RaisePropertyChanged(nameof(PersonalEventTypes));
            }
        }
        #endregion
        public PersonalEventDetailViewModel(PersonalEventDto personalEvent)
        {
            _personalEventServiceClient.ClientCredentials.UserName.UserName = Helpers.UserManager.Instance.CurrentUser.Login;
            _personalEventServiceClient.ClientCredentials.UserName.Password = Helpers.UserManager.Instance.CurrentUser.Password;
            _personalEventServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;

            _personalEventTypeServiceClient.ClientCredentials.UserName.UserName = Helpers.UserManager.Instance.CurrentUser.Login;
            _personalEventTypeServiceClient.ClientCredentials.UserName.Password = Helpers.UserManager.Instance.CurrentUser.Password;
            _personalEventTypeServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;

            // This is assigned before the type load starts, because that task reads PersonalEvent.
            PersonalEvent = personalEvent;
            CancelCommand = new RelayCommand<IClosable>(CloseWindow);
            SavePersonalEventCommand = new AsyncCommand<IClosable>(SavePersonalEventAsync);
            Task.Run(async () =>
            {
                // null is passed as the filter argument unchanged. The result replaces
                // PersonalEventTypes in one assignment, which raises PropertyChanged for the list.
                PersonalEventTypes = await _personalEventTypeServiceClient.GetPersonalEventTypesAsync(null);
                // Only an event with no type yet gets a default. The type object and its Id are
                // both taken from the same first entry, so they match.
                if (PersonalEvent.PersonalEventType == null)
                {
                    PersonalEvent.PersonalEventType = PersonalEventTypes.FirstOrDefault();
                    PersonalEvent.PersonalEventTypeId = PersonalEventTypes.FirstOrDefault().Id;
                }
            });
        }

        /// <summary>
        /// This closes the window without any service call, so nothing is sent.
        /// </summary>
        private void CloseWindow(IClosable window)
        {
            window.Close();
        }

        /// <summary>
        /// Whether the event exists is decided by the service: a null result from
        /// GetPersonalEventByIdAsync means create, and any event means update. The window closes
        /// only after the save call completes, so if a call throws, it stays open.
        /// </summary>
        private async Task SavePersonalEventAsync(IClosable window)
        {
            PersonalEventDto personalEvent = await _personalEventServiceClient.GetPersonalEventByIdAsync(PersonalEvent.Id);
            if (personalEvent != null)
            {
                await _personalEventServiceClient.UpdatePersonalEventAsync(PersonalEvent);
            }
            else
            {
                await _personalEventServiceClient.CreatePersonalEventAsync(PersonalEvent);
            }
            window.Close();
        }
    }
}
