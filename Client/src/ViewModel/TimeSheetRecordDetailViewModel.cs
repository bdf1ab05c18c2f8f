/*
 * Backs a dialog that edits one time sheet record and saves it through the service. The record
 * passed to the constructor is kept as is, not copied. A project chosen in the project selection
 * window arrives through the MvvmLight messenger and is written straight into that record. Saving
 * first asks the service whether a record with the same Id exists, then updates or creates it, and
 * closes the window only after that finishes.
 */
using Client.DataStructures;
using Client.Helpers;
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows.Input;
using WpfAsyncPack.Command;

namespace Client.ViewModel
{
    /// <summary>
    /// The save and cancel commands get the window to close as their command parameter, as an
    /// IClosable.
    /// </summary>
    public class TimeSheetRecordDetailViewModel : ViewModelBase
    {
        #region Properties

        public TimeSheetRecordDto TimeSheetRecord
        {
            get { return _timeSheetRecord; }
            set
            {
                if (Equals(_timeSheetRecord, value))
                {
                    return;
                }

                _timeSheetRecord = value;
                RaisePropertyChanged();
            }
        }

        public ICommand CancelCommand
        {
            get { return _cancelCommand; }
            set
            {
                if (Equals(_cancelCommand, value))
                {
                    return;
                }

                _cancelCommand = value;
                RaisePropertyChanged();
            }
        }

        public ICommand SaveTimeSheetRecordCommand
        {
            get { return _saveTimeSheetRecordCommand; }
            set
            {
                if (Equals(_saveTimeSheetRecordCommand, value))
                {
                    return;
                }

                _saveTimeSheetRecordCommand = value;
                RaisePropertyChanged();
            }
        }

        public ICommand SelectProjectCommand
        {
            get { return _selectProjectCommand; }
            set
            {
                if (Equals(_selectProjectCommand, value))
                {
                    return;
                }

                _selectProjectCommand = value;
                RaisePropertyChanged();
            }
        }


        #endregion

        #region Fields

        private TimeSheetRecordDto _timeSheetRecord;
        private ICommand _cancelCommand;
        private ICommand _saveTimeSheetRecordCommand;
        private ICommand _selectProjectCommand;

        /// <summary>
        /// One client serves the lookup and the save. The constructor sets its credentials before
        /// either is used.
        /// </summary>
        TimeSheetRecordServiceClient _timeSheetRecordServiceClient = new TimeSheetRecordServiceClient();
        private bool _isReadOnly = false;

        #endregion

        public TimeSheetRecordDetailViewModel(TimeSheetRecordDto timeSheetRecord)
        {
            _timeSheetRecordServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _timeSheetRecordServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _timeSheetRecordServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;

            // The same object the caller passed is stored, so changes made here, such as a project
            // selection, show in the caller's instance as well.
            TimeSheetRecord = timeSheetRecord;

            CancelCommand = new RelayCommand<IClosable>(CloseWindow);
            SaveTimeSheetRecordCommand = new AsyncCommand<IClosable>(SaveTimeSheetRecordAsync);
            SelectProjectCommand = new RelayCommand(ShowProjectSelectWindow);

            // The registration is made once in the constructor. While it lasts, any
            // NotificationMessage<ProjectDto> sent through Messenger.Default sets the project, not
            // only one from the window this view model opens.
            Messenger.Default.Register<NotificationMessage<ProjectDto>>(this, SelectProject);
        }

        private void CloseWindow(IClosable window)
        {
            window.Close();
        }

        private void ShowProjectSelectWindow()
        {
            // ShowDialog blocks until the project window closes; the chosen project arrives
            // through SelectProject, not as a return value.
            var window = new HostWindow(new ProjectsView(selectOnly: true));
            window.ShowDialog();
        }

        private void SelectProject(NotificationMessage<ProjectDto> message)
        {
            // Both the Project object and ProjectId are set, so the two stay in agreement before
            // saving.
            TimeSheetRecord.Project = message.Content;
            TimeSheetRecord.ProjectId = message.Content.Id;
        }

        private async Task SaveTimeSheetRecordAsync(IClosable window)
        {
            // The lookup by Id decides the call: when the service returns no record for that Id,
            // the record is created; otherwise it is updated.
            var timeSheetRecordFromDb = await _timeSheetRecordServiceClient.GetTimeSheetRecordByIdAsync(TimeSheetRecord.Id);
            if (timeSheetRecordFromDb != null)
            {
                await _timeSheetRecordServiceClient.UpdateTimeSheetRecordAsync(TimeSheetRecord);
            }
            else
            {
                await _timeSheetRecordServiceClient.CreateTimeSheetRecordAsync(TimeSheetRecord);
            }

            // The window closes only after the save call completes. If any call above throws, this
            // line is not reached and the dialog stays open.
            window.Close();
        }
    }

}
