/*
 * Lists the time sheet records of an employee the user picks for a chosen month, and opens monthly
 * statistics for them. No load happens until an employee is chosen. The employee comes from a
 * selection window that sends it through the MvvmLight messenger. After that, a change to either
 * SelectedEmployee or SelectedMonthComboBoxItem makes the PropertyChanged handler start
 * LoadTimeSheetsAsync on a pool thread, with a filter from BuildFilter. Each load records the
 * employee and month it was started for and drops its result if either has since changed. The
 * statistics command packs the loaded records, the employee's name and the month's display name
 * into one object for a dialog.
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
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Client.Properties;

namespace Client.ViewModel
{
    /// <summary>
    /// The view model never starts a load itself; every load comes from a change to the selected
    /// employee or month.
    /// </summary>
    public class EmployeesTimeSheetsViewModel : ViewModelBase
    {
        #region Properties

        public ObservableCollection<TimeSheetRecordDto> TimeSheetRecords
        {
            get { return _timeSheetRecords; }
            set
            {
                if (Equals(_timeSheetRecords, value))
                {
                    return;
                }

                _timeSheetRecords = value;
                RaisePropertyChanged();
            }
        }

        public IEnumerable<MonthComboBoxData> MonthComboBoxItems
        {
            get { return _monthComboBoxItems; }
            set
            {
                if (Equals(_monthComboBoxItems, value))
                {
                    return;
                }

                _monthComboBoxItems = value;
                RaisePropertyChanged();
            }
        }

        public MonthComboBoxData SelectedMonthComboBoxItem
        {
            get { return _selectedMonthComboBoxItem; }
            set
            {
                if (Equals(_selectedMonthComboBoxItem, value))
                {
                    return;
                }

                _selectedMonthComboBoxItem = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Null until an employee is picked. Setting it raises PropertyChanged, which starts a
        /// load, but picking the same employee again does not, because of the Equals check.
        /// </summary>
        public EmployeeDto SelectedEmployee
        {
            get { return _selectedEmployee; }
            set
            {
                if (Equals(_selectedEmployee, value))
                {
                    return;
                }

                _selectedEmployee = value;
                RaisePropertyChanged();
            }
        }

        public ICommand SelectEmployeeCommand
        {
            get { return _selectEmployeeCommand; }
            set
            {
                if (Equals(_selectEmployeeCommand, value))
                {
                    return;
                }

                _selectEmployeeCommand = value;
                RaisePropertyChanged();
            }
        }

        public ICommand ShowTimeSheetStatisticCommand
        {
            get { return _showTimeSheetStatisticCommand; }
            set
            {
                if (Equals(_showTimeSheetStatisticCommand, value))
                {
                    return;
                }

                _showTimeSheetStatisticCommand = value;
                RaisePropertyChanged();
            }
        } 

        #endregion

        #region Fields

        private ObservableCollection<TimeSheetRecordDto> _timeSheetRecords;
        private IEnumerable<MonthComboBoxData> _monthComboBoxItems;
        private MonthComboBoxData _selectedMonthComboBoxItem;
        private EmployeeDto _selectedEmployee;
        private ICommand _selectEmployeeCommand;
        private ICommand _showTimeSheetStatisticCommand;

        #endregion

        /// <summary>
        /// One client serves every request from this view model. The constructor sets its
        /// credentials before the first load.
        /// </summary>
        TimeSheetRecordServiceClient _timeSheetRecordServiceClient = new TimeSheetRecordServiceClient();

        public EmployeesTimeSheetsViewModel()
        {
            _timeSheetRecordServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _timeSheetRecordServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            // ChainTrust validates the service certificate against the machine's trusted
            // certificate chain.
            _timeSheetRecordServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;


            // Both commands are synchronous RelayCommands because each only opens a modal window.
            SelectEmployeeCommand = new RelayCommand(ShowEmployeeSelectWindow);
            ShowTimeSheetStatisticCommand = new RelayCommand(ShowTimeSheetStatistics);

            MonthComboBoxItems = MonthComboBoxDataHelper.GetMonthComboBoxData(12);
            // This first selection happens before the handler is attached, and no employee exists
            // yet, so it starts no load.
            SelectedMonthComboBoxItem = MonthComboBoxItems.FirstOrDefault();

            PropertyChanged += OnSelectedEmployeeMonthChanged;
        }

        private void OnSelectedEmployeeMonthChanged(object sender, PropertyChangedEventArgs e)
        {
            // There is nothing to query until an employee has been chosen; BuildFilter reads its Id.
            if (e.PropertyName != "SelectedMonthComboBoxItem" && e.PropertyName != "SelectedEmployee" || SelectedEmployee == null)
            {
                return;
            }

            // Overlapping loads can finish in any order; LoadTimeSheetsAsync keeps only the one
            // for the current selection.
            Task.Run(async () => { await LoadTimeSheetsAsync(BuildFilter()); });
        }

        /// <summary>
        /// This repeats the handler's null check, so the method can be called from anywhere without
        /// an employee set.
        /// </summary>
        private async Task LoadTimeSheetsAsync(FilterDto filterDto=null)
        {
            if (SelectedEmployee==null)
            {
                return;
            }

            // Both values are captured before the await and compared with != afterwards, to tell
            // whether the selection moved on during the request.
            var employee = SelectedEmployee;
            var month = SelectedMonthComboBoxItem;
            try
            {
                var timeSheetRecords = await _timeSheetRecordServiceClient.GetTimeSheetRecordsAsync(filterDto);
                // A load for an earlier selection that ends late is dropped.
                if (employee != SelectedEmployee || month != SelectedMonthComboBoxItem) return;
                TimeSheetRecords = new ObservableCollection<TimeSheetRecordDto>(timeSheetRecords);
            }
            catch (Exception)
            {
                // On any failure TimeSheetRecords keeps its previous contents and only an error
                // box is shown.
                MessageBox.Show(Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void ShowEmployeeSelectWindow()
        {
            // The selection window sends the chosen employee through the messenger and does not
            // return it directly; this listens only while the window is open.
            Messenger.Default.Register<NotificationMessage<EmployeeDto>>(this, SelectEmployee);
            // ShowDialog blocks, so any selection message arrives and sets SelectedEmployee before
            // the unregister below runs.
            var window = new HostWindow(new EmployeesView(selectOnly: true));
            window.ShowDialog();
            // After the window closes, employee messages no longer reach this view model, so a
            // later selection window elsewhere cannot change SelectedEmployee here.
            Messenger.Default.Unregister<NotificationMessage<EmployeeDto>>(this);
        }

        private void SelectEmployee(NotificationMessage<EmployeeDto> message)
        {
            // Assigning through the property, not the field, raises PropertyChanged, which starts
            // the load for the new employee.
            SelectedEmployee = message.Content;
        }

        /// <summary>
        /// Nothing is shown while TimeSheetRecords is still null, before any load has completed.
        /// </summary>
        private void ShowTimeSheetStatistics()
        {
            if (SelectedEmployee == null || TimeSheetRecords == null)
            {
                return;
            }

            // ToList copies the records into a new list, so the dialog works on the records as
            // they were when it opened.
            var timeSheetData = new TimeSheetMonthlyData
            {
                TimeSheetRecords = TimeSheetRecords.ToList(),
                EmployeeName = SelectedEmployee.FirstName + " " + SelectedEmployee.LastName,
                MonthName = SelectedMonthComboBoxItem.DisplayName
            };

            var statisticView = new TimeSheetStatisticsView(timeSheetData);
            statisticView.ShowDialog();
        }

        /// <summary>
        /// Callers must make sure SelectedEmployee is set, because the EmployeeId condition reads
        /// its Id. The handler and LoadTimeSheetsAsync both check this before they call it.
        /// </summary>
        private FilterDto BuildFilter()
        {
            var dateFrom = new DateTime(SelectedMonthComboBoxItem.Year, SelectedMonthComboBoxItem.Month, 1);
            // Example for February 2024: dateFrom is 1 Feb, AddMonths(1) gives 1 Mar, and
            // AddDays(-1) gives 29 Feb, so the day after it is 1 Mar.
            var dateTo = dateFrom.AddMonths(1).AddDays(-1);
            // The end is the day after the last day, so records that end anywhere in the last day
            // of the month are kept.
            var dayAfterDateTo = new DateTime(SelectedMonthComboBoxItem.Year, SelectedMonthComboBoxItem.Month, dateTo.Day).AddDays(1);

            FilterDto filter = new FilterDto()
            {
                Conditions = new List<ConditionItemDto>()
                {
                    new ConditionItemDto(){ Column="EmployeeId", Type= ConditionTypeEnum.Equal, Value=SelectedEmployee.Id.ToString()},
                    new ConditionItemDto(){ Column="From", Type= ConditionTypeEnum.GreaterOrEqual, Value=dateFrom.ToString("yyyy-MM-dd HH:mm:ss.fff")},
                    new ConditionItemDto(){ Column="To", Type= ConditionTypeEnum.Less, Value=dayAfterDateTo.ToString("yyyy-MM-dd HH:mm:ss.fff")}
                },
                Sorting = new List<SortingItemDto>()
                {
                    new SortingItemDto(){ Ascending = false, Column="From" }
                }
            };
            return filter;
        }
    }
}
