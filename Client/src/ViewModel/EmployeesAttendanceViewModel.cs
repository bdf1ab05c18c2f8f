/*
 * Shows one employee's attendance records for one month. The employee comes from a modal selection
 * window through a messenger notification, and the month comes from a combo box list built at
 * construction. A PropertyChanged handler on this same object reacts to either selection: it
 * builds a filter and loads records from the attendance service on a pool thread. After the
 * service call each load checks the selection again, so only results for the current employee and
 * month reach AttendanceRecords. A separate command passes the loaded records, the employee name
 * and the month name to a modal statistics window.
 */
using Client.DataStructures;
using Client.Helpers;
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Client.Properties;
using WpfAsyncPack.Command;

namespace Client.ViewModel
{
    public class EmployeesAttendanceViewModel : ViewModelBase
    {
        #region Klientské služby
        /// <summary>
        /// A single client serves every load for the life of the view model. The constructor gives
        /// it the current user's login and password before any call is made.
        /// </summary>
        private AttendanceRecordServiceClient _attendanceRecordServiceClient = new AttendanceRecordServiceClient();
        #endregion
        #region Vlastnosti
        /// <summary>
        /// Each load replaces the whole collection instead of changing items, so the setter's
        /// PropertyChanged rebinds the view. The field stays null until the first load succeeds.
        /// </summary>
        private ObservableCollection<AttendanceRecordDto> _attendanceRecords;
        private IEnumerable<MonthComboBoxData> _monthComboBoxItems;
        private MonthComboBoxData? _selectedMonthComboBoxItem;
        /// <summary>
        /// This stays null until the user picks someone in the selection window. While it is null,
        /// no load runs and the statistics command does nothing.
        /// </summary>
        private EmployeeDto? _selectedEmployee;
        private ICommand _selectEmployeeCommand;
        private ICommand _showAttendanceStatisticsCommand;

        public ObservableCollection<AttendanceRecordDto> AttendanceRecords
        {
            get
            {
                return _attendanceRecords;
            }
            set
            {
                if (Equals(_attendanceRecords, value)) return;

                _attendanceRecords = value;
                RaisePropertyChanged(nameof(AttendanceRecords));
            }
        }
        public IEnumerable<MonthComboBoxData> MonthComboBoxItems
        {
            get
            {
                return _monthComboBoxItems;
            }
            set
            {
                if (Equals(_monthComboBoxItems, value)) return;

                _monthComboBoxItems = value;
                RaisePropertyChanged(nameof(MonthComboBoxItems));
            }
        }
        public MonthComboBoxData? SelectedMonthComboBoxItem
        {
            get
            {
                return _selectedMonthComboBoxItem;
            }
            set
            {
                if (Equals(_selectedMonthComboBoxItem, value)) return;

                _selectedMonthComboBoxItem = value;
                RaisePropertyChanged(nameof(SelectedMonthComboBoxItem));
            }
        }
        public EmployeeDto? SelectedEmployee
        {
            get
            {
                return _selectedEmployee;
            }
            set
            {
                // The setter raises no event when object.Equals reports the same value, so picking
                // the current employee again starts no reload.
                if (Equals(_selectedEmployee, value)) return;

                _selectedEmployee = value;
                RaisePropertyChanged(nameof(SelectedEmployee));
            }
        }
        public ICommand SelectEmployeeCommand
        {
            get
            {
                return _selectEmployeeCommand;
            }
            set
            {
                if (Equals(_selectEmployeeCommand, value)) return;

                _selectEmployeeCommand = value;
                RaisePropertyChanged(nameof(SelectEmployeeCommand));
            }
        }
        public ICommand ShowAttendanceStatisticsCommand
        {
            get
            {
                return _showAttendanceStatisticsCommand;
            }
            set
            {
                if(Equals(_showAttendanceStatisticsCommand, value)) return;

                _showAttendanceStatisticsCommand = value;
                RaisePropertyChanged(nameof(ShowAttendanceStatisticsCommand));
            }
        }
        #endregion
        public EmployeesAttendanceViewModel()
        {
            // The login and password are copied from the user who is current at construction, and
            // later changes to the current user are not applied to this client.
            _attendanceRecordServiceClient.ClientCredentials.UserName.UserName = Helpers.UserManager.Instance.CurrentUser.Login;
            _attendanceRecordServiceClient.ClientCredentials.UserName.Password = Helpers.UserManager.Instance.CurrentUser.Password;
            // ChainTrust makes WCF accept the service certificate only when it chains to a trusted
            // root authority.
            _attendanceRecordServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;

            SelectEmployeeCommand = new RelayCommand(ShowEmployeeSelectWindow);
            ShowAttendanceStatisticsCommand = new RelayCommand(ShowAttendanceStatistics);
            // The count 12 is passed to the helper unchanged. The list it returns becomes the
            // combo box source, and its first entry becomes the initial month.
            MonthComboBoxItems = MonthComboBoxDataHelper.GetMonthComboBoxData(12);
            SelectedMonthComboBoxItem = MonthComboBoxItems.FirstOrDefault();
            // The handler is subscribed last, so the assignments above start no reload.
            PropertyChanged += OnSelectedEmployeeMonthChanged;
        }

        /// <summary>
        /// Any change of month or employee, once an employee is chosen, reloads the records on a
        /// pool thread. Quick successive changes start overlapping loads, and only the one for the
        /// current selection is shown.
        /// </summary>
        private void OnSelectedEmployeeMonthChanged(object? sender, PropertyChangedEventArgs e)
        {
            if ((e.PropertyName == nameof(SelectedMonthComboBoxItem) || 
                e.PropertyName == nameof(SelectedEmployee)) && SelectedEmployee != null) Task.Run(async () => 
            {
                // The filter is built when the task starts, before the service call is awaited,
                // from the selection as it is at that moment.
                await LoadAttendanceRecordsAsync(BuildFilter());
            });
        }
        #region Načítavanie dát
        /// <summary>
        /// This fetches the records that match filterDto and publishes them as a new collection. If
        /// the call throws, a LoadFailed error box is shown and AttendanceRecords keeps its
        /// previous list.
        /// </summary>
        private async Task LoadAttendanceRecordsAsync(FilterDto? filterDto = null)
        {
            if (SelectedEmployee == null) return;
            var employee = SelectedEmployee;
            var month = SelectedMonthComboBoxItem;
            try
            {
                List<AttendanceRecordDto> attendanceRecords = await _attendanceRecordServiceClient.GetAttendanceRecordsAsync(filterDto);
                // A load for an earlier selection that ends late is dropped.
                if (employee != SelectedEmployee || month != SelectedMonthComboBoxItem) return;
                // A new collection gives bindings one property change instead of one event per
                // added item.
                AttendanceRecords = new ObservableCollection<AttendanceRecordDto>(attendanceRecords);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion
        #region Rozhrania uživateľa
        private void ShowEmployeeSelectWindow()
        {
            // The EmployeesView is opened in its selection mode; the choice reaches this class
            // through SelectEmployee, as a messenger notification rather than as a return value
            // from the dialog, listened to only while the window is open.
            Messenger.Default.Register<NotificationMessage<EmployeeDto>>(this, SelectEmployee);
            // ShowDialog blocks until the window closes, so the Unregister below runs only after
            // any selection has already been delivered.
            EmployeesView employeesView = new(true);
            HostWindow window = new(employeesView);
            window.ShowDialog();
            Messenger.Default.Unregister<NotificationMessage<EmployeeDto>>(this);
        }
        #endregion
        #region Výber zamestnanca
        private void SelectEmployee(NotificationMessage<EmployeeDto> message)
        {
            // Assigning through the property raises PropertyChanged, which triggers
            // OnSelectedEmployeeMonthChanged and a reload for the new employee and the current
            // month.
            SelectedEmployee = message.Content;
        }
        private void ShowAttendanceStatistics()
        {
            // AttendanceRecords is null until the first load finishes, so nothing is shown before
            // then.
            if (SelectedEmployee == null || AttendanceRecords == null) return;
            // The statistics window gets a ToList copy of the loaded records, a name built as
            // first name, a space and the last name, and the month's display text.
            MonthlyAttendanceData monthlyAttendanceData = new();
            monthlyAttendanceData.AttendanceRecords = AttendanceRecords.ToList();
            monthlyAttendanceData.EmployeeName = SelectedEmployee.FirstName + " " + SelectedEmployee.LastName;
            monthlyAttendanceData.MonthName = SelectedMonthComboBoxItem.DisplayName;
            AttendanceStatisticsView attendanceStatisticsView = new(monthlyAttendanceData);
            attendanceStatisticsView.ShowDialog();
        }
        #endregion
        /// <summary>
        /// This builds three conditions, each sent to the service as text: the employee's Id,
        /// TimeStamp at or after the first day at 00:00:00.000, and TimeStamp before the day after
        /// the last day. Results are sorted newest first. It reads SelectedEmployee and
        /// SelectedMonthComboBoxItem directly, so both must be set.
        /// </summary>
        private FilterDto BuildFilter()
        {
            DateTime firstDayOfTheMonth = new(SelectedMonthComboBoxItem.Year, SelectedMonthComboBoxItem.Month, 1);
            // For example, for month 4 the first day is the 1st. AddMonths gives the 1st of month
            // 5 and AddDays(-1) gives the 30th, so lastDay.Day is 30 and the bound below becomes
            // the 1st of month 5 at 00:00.
            DateTime lastDay = firstDayOfTheMonth.AddMonths(1).AddDays(-1);
            // As in the info panel, the upper bound is the day after the last day, left out, so
            // records stamped anywhere in the last day's final second are inside it.
            DateTime dayAfterLastDay = new DateTime(SelectedMonthComboBoxItem.Year, SelectedMonthComboBoxItem.Month, lastDay.Day).AddDays(1);
            FilterDto filterDto = new FilterDto()
            {
                Conditions = new List<ConditionItemDto>()
                {
                    new ConditionItemDto
                    {
                         Column = "EmployeeId",
                         Type = ConditionTypeEnum.Equal,
                         Value = SelectedEmployee.Id.ToString()
                    },
                    new ConditionItemDto
                    {
                         Column = "TimeStamp",
                         Type = ConditionTypeEnum.GreaterOrEqual,
                         Value = firstDayOfTheMonth.ToString("yyyy-MM-dd HH:mm:ss.fff")
                    },
                    new ConditionItemDto
                    {
                         Column = "TimeStamp",
                         Type = ConditionTypeEnum.Less,
                         Value = dayAfterLastDay.ToString("yyyy-MM-dd HH:mm:ss.fff")
                    }
                },
                Sorting = new List<SortingItemDto>()
                {
                    new SortingItemDto
                    {
                        Ascending = false, 
                        Column = "TimeStamp"
                    }
                }
            };

            return filterDto;
        }
    }
}
