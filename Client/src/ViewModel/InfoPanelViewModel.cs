/*
 * Loads three summaries for the logged-in user at construction: requests waiting for this user as
 * supervisor, this user's personal events in the current Monday-based week, and the hours this
 * user worked in the current month. Each summary uses its own service client, set up with the
 * current user's credentials, and a FilterDto from a matching builder method. The loads run one
 * after another on a pool thread and publish collections, counts and texts through
 * PropertyChanged. Two commands open a modal detail window for a request or a personal event, and
 * once the window closes they reload only that list so changes made in it are shown.
 */
using Client.Helpers;
using Client.ISServiceRef;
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

namespace Client.ViewModel
{
    public class InfoPanelViewModel : ViewModelBase
    {
        #region Klientské služby
        /// <summary>
        /// There is one client per service, and all three get the same credentials in the
        /// constructor. LoadRequestsAsync and LoadPersonalEventsAsync reuse their clients for the
        /// reloads that follow a detail window.
        /// </summary>
        private RequestServiceClient _requestClient = new RequestServiceClient();
        private PersonalEventServiceClient _personalEventClient = new PersonalEventServiceClient();
        private AttendanceRecordServiceClient _attendanceRecordServiceClient = new AttendanceRecordServiceClient();
        #endregion
        #region Vlastnosti
        private ObservableCollection<RequestDto> _requests;
        private ObservableCollection<PersonalEventDto> _personalEvents;
        private ICommand _showRequestDetailCommand;
        private ICommand _showPersonalEventDetailCommand;
        /// <summary>
        /// These counts mirror the loaded collections and choose between the Any and None texts
        /// below.
        /// </summary>
        private int _requestsCount;
        private int _personalEventsCount;
        /// <summary>
        /// This holds the hours worked in the current month minus lunch breaks, rounded to one
        /// decimal by CalculateWorkHours.
        /// </summary>
        private double _workedHours;
        private string _unprocessedRequestsText;
        private string _personalRequestsText;

        public ObservableCollection<RequestDto> Requests
        {
            get
            {
                return _requests;
            }
            set
            {
                if (Equals(_requests, value)) return;

                _requests = value;
                RaisePropertyChanged(nameof(Requests));
            }
        }
        public ObservableCollection<PersonalEventDto> PersonalEvents
        {
            get
            {
                return _personalEvents;
            }
            set
            {
                if (Equals(_personalEvents, value)) return;

                _personalEvents = value;
                RaisePropertyChanged(nameof(PersonalEvents));
            }
        }
        public ICommand ShowRequestDetailCommand
        {
            get
            {
                return _showRequestDetailCommand;
            }
            set
            {
                if (Equals(_showRequestDetailCommand, value)) return;

                _showRequestDetailCommand = value;
                RaisePropertyChanged(nameof(ShowRequestDetailCommand));
            }
        }
        public ICommand ShowPersonalEventDetailCommand
        {
            get
            {
                return _showPersonalEventDetailCommand;
            }
            set
            {
                if (Equals(_showPersonalEventDetailCommand, value)) return;

                _showPersonalEventDetailCommand = value;
                RaisePropertyChanged(nameof(ShowPersonalEventDetailCommand));
            }
        }
        public int RequestsCount
        {
            get
            {
                return _requestsCount;
            }
            set
            {
                // Numbers are compared with ==, so a reload that yields the same count raises no
                // event.
                if (_requestsCount == value) return;

                _requestsCount = value;
                RaisePropertyChanged(nameof(RequestsCount));
            }
        }
        public int PersonalEventsCount
        {
            get
            {
                return _personalEventsCount;
            }
            set
            {
                if (_personalEventsCount == value) return;

                _personalEventsCount = value;
                RaisePropertyChanged(nameof(PersonalEventsCount));
            }
        }
        public double WorkedHours
        {
            get
            {
                return _workedHours;
            }
            set
            {
                if (_workedHours == value) return;

                _workedHours = value;
                RaisePropertyChanged(nameof(WorkedHours));
            }
        }
        public string UnprocessedRequestsText
        {
            get
            {
                return _unprocessedRequestsText;
            }
            set
            {
                // The comparison is ordinal, so texts that are equal only under culture-aware
                // rules still count as a change.
                if (string.Equals(_unprocessedRequestsText, value, StringComparison.Ordinal)) return;

                _unprocessedRequestsText = value;
                RaisePropertyChanged(nameof(UnprocessedRequestsText));
            }
        }
        public string PersonalRequestsText
        {
            get
            {
                return _personalRequestsText;
            }
            set
            {
                if (string.Equals(_personalRequestsText, value, StringComparison.Ordinal)) return;

                _personalRequestsText = value;
                RaisePropertyChanged(nameof(PersonalRequestsText));
            }
        }
        #endregion
        public InfoPanelViewModel()
        {
            // Each client keeps the login and password of the user who is current at construction.
            // ChainTrust makes WCF accept a service certificate only when it chains to a trusted
            // root.
            _requestClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _requestClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _requestClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;

            _attendanceRecordServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _attendanceRecordServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _attendanceRecordServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;

            _personalEventClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _personalEventClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _personalEventClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;

            // The loads run in sequence on a pool thread and nothing awaits this task, so an
            // exception thrown by any of them is reported here and stops the loads after it.
            Task.Run(async () => 
            {
                try
                {
                    await LoadRequestsAsync();
                    await LoadPersonalEventsAsync();
                    await CalculateWorkHours();
                }
                catch (Exception)
                {
                    MessageBox.Show(Properties.Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            });
            // The commands are set after the loads start but do not depend on them, because each
            // receives the clicked item as its parameter.
            ShowRequestDetailCommand = new AsyncCommand<RequestDto>(ShowRequestDetailAsync);
            ShowPersonalEventDetailCommand = new AsyncCommand<PersonalEventDto>(ShowPersonalEventDetailAsync);
        }

        #region Načítavanie dát
        /// <summary>
        /// This publishes the waiting requests and then derives RequestsCount and
        /// UnprocessedRequestsText from them. The count is read from the new collection, so all
        /// three agree after each call. It runs at startup and again after every request detail
        /// window closes.
        /// </summary>
        private async Task LoadRequestsAsync()
        {
            FilterDto filterDto = BuildRequestFilter();
            List<RequestDto> requests = await _requestClient.GetRequestsAsync(filterDto);
            Requests = new ObservableCollection<RequestDto>(requests);
            RequestsCount = Requests.Count;
            // Zero requests gives RequestsNone, and one or more gives RequestsAny.
            UnprocessedRequestsText = RequestsCount > 0 ? Properties.Resources.RequestsAny : Properties.Resources.RequestsNone;
        }
        private async Task LoadPersonalEventsAsync()
        {
            FilterDto filterDto = BuildPersonalEventFilter();
            // This follows the same order as LoadRequestsAsync: first the collection, then its
            // count, then the Any or None text chosen by that count.
            List<PersonalEventDto> personalEvents = await _personalEventClient.GetPersonalEventsAsync(filterDto);
            PersonalEvents = new ObservableCollection<PersonalEventDto>(personalEvents);
            PersonalEventsCount = PersonalEvents.Count;
            PersonalRequestsText = PersonalEventsCount > 0 ? Properties.Resources.PersonalEventsAny : Properties.Resources.PersonalEventsNone;
        }
        /// <summary>
        /// This fetches the current month's records for the current user and lets
        /// AttendanceStatisticsViewModel compute the totals. That view model is built only for its
        /// numbers and is never shown. It receives a MonthlyAttendanceData that holds only the
        /// records, with false as its second argument.
        /// </summary>
        private async Task CalculateWorkHours()
        {
            List<AttendanceRecordDto> attendanceRecords = await _attendanceRecordServiceClient.GetAttendanceRecordsAsync(BuildAttendanceFilter());
            DataStructures.MonthlyAttendanceData monthlyAttendanceData = new();
            monthlyAttendanceData.AttendanceRecords = attendanceRecords;
            AttendanceStatisticsViewModel statisticsViewModel = new(monthlyAttendanceData, false);
            // Worked hours are TotalHours minus LunchBreakHours, rounded to one decimal by
            // Math.Round's default to-even rule. For example, 151.25 becomes 151.2.
            WorkedHours = Math.Round(statisticsViewModel.TotalHours - statisticsViewModel.LunchBreakHours, 1);
        }
        #endregion
        #region Prezeranie detailu
        /// <summary>
        /// A null parameter, as when nothing is selected, is ignored. Otherwise ShowDialog blocks
        /// until the detail window closes, and then the request list is reloaded, which also
        /// refreshes the count and the text.
        /// </summary>
        private async Task ShowRequestDetailAsync(RequestDto? selectedRequest)
        {
            if (selectedRequest == null) return;

            RequestDetailView detailView = new(selectedRequest);
            detailView.ShowDialog();
            await LoadRequestsAsync();
        }
        /// <summary>
        /// This follows the same flow for personal events. Only PersonalEvents, its count and its
        /// text are reloaded, not the requests or the hours.
        /// </summary>
        private async Task ShowPersonalEventDetailAsync(PersonalEventDto? selectedPersonalEvent)
        {
            if (selectedPersonalEvent == null) return;

            PersonalEventDetailView detailView = new(selectedPersonalEvent);
            detailView.ShowDialog();
            await LoadPersonalEventsAsync();
        }
        #endregion
        /// <summary>
        /// This selects requests whose SupervisorId is the current user and whose RequestState
        /// matches the name of RequestState.Waiting, sent as text through ToString. The newest
        /// TimeStamp comes first.
        /// </summary>
        private FilterDto BuildRequestFilter()
        {            
            FilterDto result = new ()
            {
                Conditions = new List<ConditionItemDto>()
                {
                    new ConditionItemDto
                    {
                         Column = "SupervisorId",
                         Type = ConditionTypeEnum.Equal,
                         Value = UserManager.Instance.CurrentUser.Id.ToString()
                    },
                    new ConditionItemDto
                    {
                         Column = "RequestState",
                         Type = ConditionTypeEnum.Equal,
                         Value = RequestState.Waiting.ToString()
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

            return result;
        }
        private FilterDto BuildPersonalEventFilter()
        {
            // This gives the days since Monday. DayOfWeek counts Sunday as 0, so Monday gives
            // (7+1-1)%7 = 0, Wednesday gives (7+3-1)%7 = 2, and Sunday gives (7+0-1)%7 = 6. Adding
            // 7 keeps Sunday from going negative.
            int diff = (7 + (int)DateTime.Now.DayOfWeek - 1) % 7;
            // Stepping back diff days and taking Date gives Monday of the current week at
            // 00:00:00.
            DateTime startDateTime = DateTime.Now.AddDays(-1 * diff).Date;
            // The end is the next Monday at 00:00:00. The condition below uses LessOrEqual, so an
            // event stamped exactly at that moment is included too.
            DateTime endDateTime = startDateTime.AddDays(7);

            FilterDto result = new()
            {
                Conditions = new List<ConditionItemDto>()
                {
                    new ConditionItemDto
                    {
                         // The filter keeps the current user's events between the two bounds,
                         // latest DateTime first.
                         Column = "EmployeeId",
                         Type = ConditionTypeEnum.Equal,
                         Value = UserManager.Instance.CurrentUser.Id.ToString()
                    },
                    new ConditionItemDto
                    {
                         Column = "DateTime",
                         Type = ConditionTypeEnum.GreaterOrEqual,
                         Value = startDateTime.ToString("yyyy-MM-dd HH:mm:ss.fff")
                    },
                    new ConditionItemDto
                    {
                         Column = "DateTime",
                         Type = ConditionTypeEnum.LessOrEqual,
                         Value = endDateTime.ToString("yyyy-MM-dd HH:mm:ss.fff")
                    }
                },
                Sorting = new List<SortingItemDto>()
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

        /// <summary>
        /// Covers the whole current month for the current user, from the first day at 00:00:00 up
        /// to the first day of the next month, left out.
        /// </summary>
        private FilterDto BuildAttendanceFilter()
        {
            DateTime firstDayOfTheMonth = new (DateTime.Now.Year, DateTime.Now.Month, 1);
            // For a month of 31 days, the first day is the 1st and AddMonths(1).AddDays(-1) gives
            // the 31st. dayAfterLastDay is then the 1st of the next month.
            DateTime lastDay = firstDayOfTheMonth.AddMonths(1).AddDays(-1);
            // The bound is the day after it, so a record stamped within the last second of the
            // month, after 23:59:59.000, is inside it.
            DateTime dayAfterLastDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, lastDay.Day).AddDays(1);

            FilterDto filterDto = new FilterDto()
            {
                Conditions = new List<ConditionItemDto>()
                {
                    new ConditionItemDto
                    {
                         Column = "EmployeeId",
                         Type = ConditionTypeEnum.Equal,
                         Value = UserManager.Instance.CurrentUser.Id.ToString()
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
                        // Records come newest first, and CalculateWorkHours passes the list on in
                        // that order.
                        Ascending = false,
                        Column = "TimeStamp"
                    }
                }
            };

            return filterDto;
        }
    }
}
