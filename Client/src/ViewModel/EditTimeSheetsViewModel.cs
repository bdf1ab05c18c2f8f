/*
 * Shows the signed-in user's own time sheet records for one month and lets the user open or
 * generate them. The constructor sets up a service client with the current user's credentials and
 * fills a list of 12 months. It selects the first month and starts the first load. After that,
 * changing the selected month reloads through the view model's own PropertyChanged handler. The
 * detail and generate commands each reload when they finish. Every load runs through
 * LoadTimeSheetsAsync with a filter from BuildFilter, and the result is kept only if the month is
 * still selected.
 */
using Client.Helpers;
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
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
using WpfAsyncPack.Command;

namespace Client.ViewModel
{
    /// <summary>
    /// All state is for the current user from UserManager.Instance, so the EmployeeId filter always
    /// uses that user's Id.
    /// </summary>
    public class EditTimeSheetsViewModel : ViewModelBase
    {
        #region Properties


        /// <summary>
        /// Each load replaces the whole collection instead of editing it, and bindings learn of the
        /// new instance through RaisePropertyChanged.
        /// </summary>
        public ObservableCollection<TimeSheetRecordDto> TimeSheets
        {
            get { return _timeSheets; }
            set
            {
                if (Equals(_timeSheets, value))
                {
                    return;
                }

                _timeSheets = value;
                RaisePropertyChanged();
            }
        }

        public ICommand ShowTimeSheetRecordDetailCommand
        {
            get { return _showTimeSheetRecordDetailCommand; }
            set
            {
                if (Equals(_showTimeSheetRecordDetailCommand, value))
                {
                    return;
                }

                _showTimeSheetRecordDetailCommand = value;
                RaisePropertyChanged();
            }
        }

        public ICommand GenerateTimeSheetsCommand
        {
            get { return _generateTimeSheetsCommand; }
            set
            {
                if (Equals(_generateTimeSheetsCommand, value))
                {
                    return;
                }

                _generateTimeSheetsCommand = value;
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
                // Because of this check, choosing the month that is already selected raises no
                // event, so it triggers no reload.
                if (Equals(_selectedMonthComboBoxItem, value))
                {
                    return;
                }

                _selectedMonthComboBoxItem = value;
                RaisePropertyChanged();
            }
        }

        #endregion

        #region Fields

        private ObservableCollection<TimeSheetRecordDto> _timeSheets;
        private ICommand _showTimeSheetRecordDetailCommand;
        private ICommand _generateTimeSheetsCommand;
        private IEnumerable<MonthComboBoxData> _monthComboBoxItems;
        private MonthComboBoxData _selectedMonthComboBoxItem;

        /// <summary>
        /// One client serves every call from this view model; the constructor sets its credentials
        /// before any request is made.
        /// </summary>
        TimeSheetRecordServiceClient _client = new TimeSheetRecordServiceClient();

        #endregion

        public EditTimeSheetsViewModel()
        {
            _client.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _client.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;

            MonthComboBoxItems = MonthComboBoxDataHelper.GetMonthComboBoxData(12);
            // The month must be selected before the load below, because BuildFilter reads its Year
            // and Month.
            SelectedMonthComboBoxItem = MonthComboBoxItems.FirstOrDefault();

            // BuildFilter runs inside the task, so it reads whatever month is selected when the
            // task starts.
            Task.Run(async () => { await LoadTimeSheetsAsync(BuildFilter()); });


            ShowTimeSheetRecordDetailCommand = new AsyncCommand<TimeSheetRecordDto>(ShowTimeSheetRecordDetailAsync);
            GenerateTimeSheetsCommand = new AsyncCommand(GenerateTimeSheetsRecordsAsync);

            // The handler is attached after the first month is set, so that assignment does not
            // start a second load next to the explicit one above.
            PropertyChanged += OnSelectedMonthChanged;
        }

        private void OnSelectedMonthChanged(object sender, PropertyChangedEventArgs e)
        {
            // RaisePropertyChanged() with no argument passes the caller's member name, so this
            // string must match the property name exactly.
            if (e.PropertyName != "SelectedMonthComboBoxItem")
            {
                return;
            }

            // This runs off the UI thread. Overlapping loads may finish out of order; only the one
            // for the selected month sets TimeSheets.
            Task.Run(async () => { await LoadTimeSheetsAsync(BuildFilter()); });
        }

        private async Task LoadTimeSheetsAsync(FilterDto filterDto = null)
        {
            // The month is captured before the await so the check below can tell whether the
            // selection changed while the request was in flight.
            var month = SelectedMonthComboBoxItem;
            try
            {
                var timesheetRecords = await _client.GetTimeSheetRecordsAsync(filterDto);
                // A load for an earlier month that ends late is dropped.
                if (month != SelectedMonthComboBoxItem) return;
                TimeSheets = new ObservableCollection<TimeSheetRecordDto>(timesheetRecords);
            }
            catch (Exception)
            {
                // On any failure TimeSheets keeps its previous value and only an error box is
                // shown.
                MessageBox.Show(Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private async Task ShowTimeSheetRecordDetailAsync(TimeSheetRecordDto selectedRecord)
        {
            // A null record, such as when no row is selected, does nothing and skips the reload.
            if (selectedRecord == null) return;

            var detailView = new TimeSheetRecordDetailView(selectedRecord);
            // ShowDialog blocks until the detail window closes, so the reload below sees any
            // record saved there.
            detailView.ShowDialog();
            await LoadTimeSheetsAsync(BuildFilter());
        }

        private async Task GenerateTimeSheetsRecordsAsync(object param = null)
        {
            // The service is asked to generate records for the current user and selected month;
            // the reload waits for this call, so it includes the new records.
            await _client.GenerateTimeSheetRecordsAsync(UserManager.Instance.CurrentUser.Id, SelectedMonthComboBoxItem.Year, SelectedMonthComboBoxItem.Month);
            await LoadTimeSheetsAsync(BuildFilter());
        }

        private FilterDto BuildFilter()
        {
            // Example: for Year 2023 and Month 4, dateFrom is 1 Apr and dateTo is 30 Apr, which
            // AddMonths(1).AddDays(-1) handles for any month length; records must end before the
            // day after it, 1 May.
            var dateFrom = new DateTime(SelectedMonthComboBoxItem.Year, SelectedMonthComboBoxItem.Month, 1);
            var dateTo = dateFrom.AddMonths(1).AddDays(-1);
            // This equals dateTo plus one day, and AddDays rolls into the next year where needed:
            // for December 2023, dateTo is 31 Dec and this is 1 Jan 2024.
            var dayAfterDateTo = new DateTime(SelectedMonthComboBoxItem.Year, SelectedMonthComboBoxItem.Month, dateTo.Day).AddDays(1);

            // Newest records come first because of the descending sort on From; dates are sent as
            // text in the fixed yyyy-MM-dd HH:mm:ss.fff pattern.
            FilterDto filter = new FilterDto()
            {
                Conditions = new List<ConditionItemDto>()
                {
                    new ConditionItemDto(){ Column="EmployeeId", Type= ConditionTypeEnum.Equal, Value=UserManager.Instance.CurrentUser.Id.ToString()},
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
