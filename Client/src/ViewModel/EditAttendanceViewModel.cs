/*
 * Shows the current user's attendance records for one month chosen from a list. The constructor
 * sets the client's credentials and fills the month list from a helper. It selects the first
 * month, starts the first load in the background and then subscribes to its own PropertyChanged,
 * so picking another month reloads. Every load builds a filter of employee id plus a half-open
 * range from the month's first day to the next month's first day, newest first. The detail, add
 * and delete commands open a modal dialog or ask for confirmation, then reload with the filter for
 * the month selected at that moment.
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
using System.Linq;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using WpfAsyncPack.Command;
using Xceed.Wpf.Toolkit;
using System.ComponentModel;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace Client.ViewModel
{
    /// <summary>
    /// Holds the list and the month selection for the attendance page, with one service client
    /// shared by all loads and deletes.
    /// </summary>
    public class EditAttendanceViewModel : ViewModelBase
    {
        private ObservableCollection<AttendanceRecordDto> _attendanceRecords;
        /// <summary>
        /// Used for loads and deletes. Its credentials are set once in the constructor and reused
        /// for every call.
        /// </summary>
        private AttendanceRecordServiceClient _client = new AttendanceRecordServiceClient();
        private ICommand _showAttendanceRecordDetailCommand;
        private ICommand _deleteAttendanceRecordCommand;
        private ICommand _showAddNewAttendanceRecordCommand;
        private IEnumerable<MonthComboBoxData> _monthComboBoxItems;
        private MonthComboBoxData _selectedMonthComboBoxItem;

        /// <summary>
        /// Each load replaces the whole collection instead of changing the old one, so the view
        /// rebinds to a new list.
        /// </summary>
        public ObservableCollection<AttendanceRecordDto> AttendanceRecords
        {
            get => _attendanceRecords;
            set
            {
                if (Equals(_attendanceRecords, value))
                    return;

                _attendanceRecords = value;
                RaisePropertyChanged(nameof(AttendanceRecords));
            }
        }

        public ICommand ShowAttendanceRecordDetailCommand
        {
            get => _showAttendanceRecordDetailCommand;
            set
            {
                if (Equals(_showAttendanceRecordDetailCommand, value))
                    return;

                _showAttendanceRecordDetailCommand = value;
                RaisePropertyChanged(nameof(ShowAttendanceRecordDetailCommand));
            }
        }
        public ICommand DeleteAttendanceRecordCommand
        {
            get => _deleteAttendanceRecordCommand;
            set
            {
                if (Equals(_deleteAttendanceRecordCommand, value))
                    return;

                _deleteAttendanceRecordCommand = value;
                RaisePropertyChanged(nameof(DeleteAttendanceRecordCommand));
            }
        }
        public ICommand ShowAddNewAttendanceRecordCommand
        {
            get => _showAddNewAttendanceRecordCommand;
            set
            {
                if (Equals(_showAddNewAttendanceRecordCommand, value))
                    return;

                _showAddNewAttendanceRecordCommand = value;
                RaisePropertyChanged(nameof(ShowAddNewAttendanceRecordCommand));
            }
        }
        public IEnumerable<MonthComboBoxData> MonthComboBoxItems
        {
            get => _monthComboBoxItems;
            set
            {
                if (Equals(_monthComboBoxItems, value))
                    return;

                _monthComboBoxItems = value;
                RaisePropertyChanged(nameof(MonthComboBoxItems));
            }
        }
        /// <summary>
        /// Raising change notification here is what drives the reload, through
        /// OnSelectedMonthChanged.
        /// </summary>
        public MonthComboBoxData SelectedMonthComboBoxItem
        {
            get => _selectedMonthComboBoxItem;
            set
            {
                if (Equals(_selectedMonthComboBoxItem, value))
                    return;

                _selectedMonthComboBoxItem = value;
                RaisePropertyChanged(nameof(SelectedMonthComboBoxItem));
            }
        }

        public EditAttendanceViewModel()
        {
            _client.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _client.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;
            MonthComboBoxItems = MonthComboBoxDataHelper.GetMonthComboBoxData(12);
            // Selected before the handler is attached, so this first selection does not start a
            // second load next to the explicit one below.
            SelectedMonthComboBoxItem = MonthComboBoxItems.FirstOrDefault();

            // Runs on the thread pool. The constructor does not wait, so the list starts empty
            // until the service replies.
            Task.Run(async () =>
            {
                await LoadAttendanceRecordsAsync(BuildFilter());
            });

            ShowAttendanceRecordDetailCommand = new AsyncCommand<AttendanceRecordDto>(ShowAttendanceRecordDetailAsync);
            DeleteAttendanceRecordCommand = new AsyncCommand<AttendanceRecordDto>(DeleteAttendanceRecordAsync);
            ShowAddNewAttendanceRecordCommand = new AsyncCommand(ShowAddNewAttendanceRecordAsync);
            // Subscribed last, so that only later changes to the month selection reload the list.
            PropertyChanged += OnSelectedMonthChanged;
        }

        /// <summary>
        /// Filters by property name, so setting AttendanceRecords at the end of a load does not
        /// start another load.
        /// </summary>
        private void OnSelectedMonthChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SelectedMonthComboBoxItem))
                Task.Run(async () =>
                {
                    await LoadAttendanceRecordsAsync(BuildFilter());
                });
        }
        /// <summary>
        /// Any exception from the service call shows the load-failed message, and the current list
        /// is left as it was.
        /// </summary>
        private async Task LoadAttendanceRecordsAsync(FilterDto filterDto = null)
        {
            // Captured before the await, so the check after it can tell whether the user picked
            // another month while the call was running.
            var month = SelectedMonthComboBoxItem;
            try
            {
                var attendanceRecords = await _client.GetAttendanceRecordsAsync(filterDto);
                // A load for an earlier month that ends late is dropped.
                if (month != SelectedMonthComboBoxItem) return;
                AttendanceRecords = new ObservableCollection<AttendanceRecordDto>(attendanceRecords);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// A null parameter means no row is selected, and the command then does nothing. ShowDialog
        /// blocks until the dialog closes, and the list reloads whether the user saved or
        /// cancelled.
        /// </summary>
        private async Task ShowAttendanceRecordDetailAsync(AttendanceRecordDto selectedAttendanceRecord)
        {
            if (selectedAttendanceRecord == null)
                return;

            AttendanceDetailView detailView = new AttendanceDetailView(selectedAttendanceRecord);
            detailView.ShowDialog();

            await LoadAttendanceRecordsAsync(BuildFilter());
        }
        /// <summary>
        /// The new record gets the current time and the user's id, while Id keeps its default. When
        /// the detail dialog saves it, its lookup finds no match and it takes the create path.
        /// </summary>
        private async Task ShowAddNewAttendanceRecordAsync(object param = null)
        {
            AttendanceRecordDto newAttendanceRecord = new AttendanceRecordDto
            {
                TimeStamp = DateTime.Now,
                EmployeeId = UserManager.Instance.CurrentUser.Id
            };
            AttendanceDetailView detailView = new AttendanceDetailView(newAttendanceRecord);
            detailView.ShowDialog();

            await LoadAttendanceRecordsAsync(BuildFilter());
        }
        /// <summary>
        /// The prompt's default button is No. The delete, the reload and the confirmation run only
        /// on Yes, and the reload comes before the confirmation so the list is already updated when
        /// the message appears.
        /// </summary>
        private async Task DeleteAttendanceRecordAsync(AttendanceRecordDto attendanceRecord)
        {
            if (attendanceRecord == null)
                return;

            var result = MessageBox.Show(
                string.Format(Resources.DeleteAttendanceRecordPrompt, attendanceRecord.Id),
                string.Empty,
                MessageBoxButton.YesNo,
                MessageBoxImage.Question,
                MessageBoxResult.No);

            if (result == MessageBoxResult.Yes)
            {
                // A failure here is not caught in this method, unlike a failure during the load.
                await _client.DeleteAttendanceRecordAsync(attendanceRecord.Id);
                await LoadAttendanceRecordsAsync(BuildFilter());
                MessageBox.Show(Resources.AttendanceRecordDeleted, string.Empty, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Builds the service filter for the selected month and the current user. It reads
        /// SelectedMonthComboBoxItem each time it is called.
        /// </summary>
        private FilterDto BuildFilter()
        {
            DateTime dateFrom = new DateTime(
                SelectedMonthComboBoxItem.Year,
                SelectedMonthComboBoxItem.Month,
                1);

            // Last day of the selected month. For February 2024, 2024-03-01 minus one day gives
            // 2024-02-29, so date.Day is 29.
            DateTime date = dateFrom.AddMonths(1).AddDays(-1);
            // The upper bound is the day after the last day, left out, so records in the final
            // second's fractions after .000 are inside the range. Example for April 2024:
            // 2024-04-01 00:00:00.000 up to 2024-05-01 00:00:00.000.
            DateTime dateTo = new DateTime(SelectedMonthComboBoxItem.Year, SelectedMonthComboBoxItem.Month, date.Day).AddDays(1);

            // Each condition names a column and carries its value as text. The dates use one fixed
            // pattern down to milliseconds, so the bounds are the exact midnights worked out
            // above.
            FilterDto filter = new FilterDto
            {
                Conditions = new List<ConditionItemDto>
                            {
                                new ConditionItemDto
                                {
                                    // Column names are plain strings that must match the names the
                                    // service uses.
                                    Column = "EmployeeId",
                                    Type = ConditionTypeEnum.Equal,
                                    Value = UserManager.Instance.CurrentUser.Id.ToString()
                                },

                                new ConditionItemDto
                                {
                                    Column = "TimeStamp",
                                    Type = ConditionTypeEnum.GreaterOrEqual,
                                    Value = dateFrom.ToString("yyyy-MM-dd HH:mm:ss.fff")
                                },

                                new ConditionItemDto
                                {
                                    Column = "TimeStamp",
                                    Type = ConditionTypeEnum.Less,
                                    Value = dateTo.ToString("yyyy-MM-dd HH:mm:ss.fff")
                                }
                            },

                Sorting = new List<SortingItemDto>
                    {
                        new SortingItemDto()
                        {
                            // Newest records first.
                            Ascending = false,
                            Column = "TimeStamp"
                        }
                    }
            };

            return filter;
        }
    }
}
