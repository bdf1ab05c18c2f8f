/*
 * Edits one attendance record in a dialog. The constructor gives both service clients the current
 * user's login and password and chain-trust certificate checks. It then stores the record and
 * builds the cancel and save commands. Finally it starts a background load of event types that
 * fills the list and gives the record a default type. Saving asks the service whether a record
 * with the same Id exists, then updates or creates it, and closes the window passed as the command
 * parameter.
 */
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
using Client.Helpers;
using Client.Properties;
using Command = GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows.Input;
using WpfAsyncPack.Command;

namespace Client.ViewModel
{
    /// <summary>
    /// Created by the detail dialog for one record, which is either an existing row or a new record
    /// built by the list view.
    /// </summary>
    public class AttendanceDetailViewModel : ViewModelBase
    {
        private AttendanceRecordDto _attendanceRecord;
        private ICommand _cancelCommand;
        private ICommand _saveAttendanceCommand;
        private IEnumerable<AttendanceEventTypeDto> _attendanceEventTypes;
        /// <summary>
        /// Both clients are built when the field is initialised, but they get their credentials
        /// only in the constructor, before either one makes a call.
        /// </summary>
        private AttendanceRecordServiceClient _attendanceRecordServiceClient = new AttendanceRecordServiceClient();
        private AttendanceEventTypeServiceClient _attendanceEventTypeServiceClient = new AttendanceEventTypeServiceClient();

        /// <summary>
        /// Notifies only when Equals reports a different object. Setting the event type or its id
        /// on the held record later does not pass through this setter.
        /// </summary>
        public AttendanceRecordDto AttendanceRecord
        {
            get => _attendanceRecord;
            set
            {
                if (Equals(_attendanceRecord, value))
                    return;

                _attendanceRecord = value;
                RaisePropertyChanged(nameof(AttendanceRecord));
            }
        }
        public ICommand CancelCommand
        {
            get => _cancelCommand;
            set
            {
                if (Equals(_cancelCommand, value))
                    return;

                _cancelCommand = value;
                RaisePropertyChanged(nameof(CancelCommand));
            }
        }
        public ICommand SaveAttendanceCommand
        {
            get => _saveAttendanceCommand;
            set
            {
                if (Equals(_saveAttendanceCommand, value))
                    return;

                _saveAttendanceCommand = value;
                RaisePropertyChanged(nameof(SaveAttendanceCommand));
            }
        }
        public IEnumerable<AttendanceEventTypeDto> AttendanceEventTypes
        {
            get => _attendanceEventTypes;
            set
            {
                if (Equals(_attendanceEventTypes, value))
                    return;

                _attendanceEventTypes = value;
                RaisePropertyChanged(nameof(AttendanceEventTypes));
            }
        }

        public AttendanceDetailViewModel(AttendanceRecordDto attendanceRecord)
        {
            // Credentials are set first, because a service client's ClientCredentials cannot be
            // changed once its channel has opened.
            _attendanceEventTypeServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _attendanceEventTypeServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _attendanceEventTypeServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;

            _attendanceRecordServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _attendanceRecordServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _attendanceRecordServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;

            AttendanceRecord = attendanceRecord;
            // The view passes its own window, through IClosable, as the command parameter for both
            // cancel and save.
            CancelCommand = new Command.RelayCommand<IClosable>(CloseWindow, false);
            SaveAttendanceCommand = new AsyncCommand<IClosable> (SaveAttendanceRecordAsync);

            // The constructor returns without waiting for this work. The dialog can therefore show
            // and accept input before the event types arrive.
            Task.Run(async () =>
            {
                AttendanceEventTypes = await _attendanceEventTypeServiceClient.GetAttendanceEventTypesAsync(null);
                // An existing record keeps its event type. A record without one takes the first
                // type from the loaded list.
                AttendanceRecord.AttendanceEventType = AttendanceRecord.AttendanceEventType ?? AttendanceEventTypes.FirstOrDefault();
                // Copies the chosen type's Id onto the record. The save guard reads this id.
                AttendanceRecord.AttendanceEventTypeId = AttendanceRecord.AttendanceEventType.Id;
            });
        }

        private void CloseWindow(IClosable window)
        {
            window.Close();
        }
        /// <summary>
        /// The service lookup by Id decides the path. A non-null result updates the stored record,
        /// and a null result creates a new one from the same object.
        /// </summary>
        private async Task SaveAttendanceRecordAsync(IClosable window)
        {
            // Until the event types have loaded, a new record has no event type; the background
            // load sets its id last, so the record is saved only once that is done.
            if (AttendanceRecord.AttendanceEventTypeId == 0) return;
            var attendanceRecord = await _attendanceRecordServiceClient.GetAttendanceRecordByIdAsync(AttendanceRecord.Id);

            if (attendanceRecord != null)
            {
                await _attendanceRecordServiceClient.UpdateAttendanceRecordAsync(AttendanceRecord);
            }
            else
            {
                await _attendanceRecordServiceClient.CreateAttendanceRecordAsync(AttendanceRecord);
            }

            // Runs only when the lookup and the write completed without throwing. If either threw,
            // the dialog stays open.
            window.Close();
        }
    }
}
