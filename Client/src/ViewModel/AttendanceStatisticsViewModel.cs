/*
 * Works out one month's attendance figures from the attendance records in a MonthlyAttendanceData
 * and turns them into a pie chart. The constructor runs the calculations in a fixed order:
 * vacation, lunch breaks, medical leave, then total hours, because the total step reads the three
 * earlier results to derive WorkHours. Each calculation filters the records by event-type name
 * against a resource string, pairs start and end events, sums the hours and rounds to two
 * decimals. The chart step reads the finished properties, so it has to run last, and it is skipped
 * when initCharts is false.
 */
using Client.DataStructures;
using System;
using GalaSoft.MvvmLight;
using LiveCharts;
using LiveCharts.Wpf;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Client.Properties;
using Series = LiveCharts.Wpf.Series;

namespace Client.ViewModel
{
    public class AttendanceStatisticsViewModel : ViewModelBase
    {
        /// <summary>
        /// Holds the record set that every calculation reads; it is set once in the constructor
        /// before any calculation runs.
        /// </summary>
        private MonthlyAttendanceData _monthlyAttendanceData;
        private double _totalHours;
        private double _lunchBreakHours;
        private double _vacationHours;
        private double _medicalLeaveHours;
        private double _workHours;
        private SeriesCollection _hourDistributionSeries;

        public MonthlyAttendanceData MonthlyAttendanceData
        {
            get { return _monthlyAttendanceData; }
            set
            {
                // Skips the change notification when the same data is assigned again.
                if (Equals(_monthlyAttendanceData, value))
                    return;

                _monthlyAttendanceData = value;
                RaisePropertyChanged("MonthlyAttendanceData");
            }
        }

        public double TotalHours
        {
            get { return _totalHours; }
            set
            {
                // Exact double comparison: a recalculated value that differs only in rounding
                // still raises a notification.
                if (_totalHours == value) return;
                _totalHours = value;
                RaisePropertyChanged("TotalHours");
            }
        }

        public double LunchBreakHours
        {
            get { return _lunchBreakHours; }
            set
            {
                if (_lunchBreakHours == value) return;
                _lunchBreakHours = value;
                RaisePropertyChanged("LunchBreakHours");
            }
        }

        public double VacationHours
        {
            get { return _vacationHours; }
            set
            {
                if (_vacationHours == value) return;
                _vacationHours = value;
                RaisePropertyChanged("VacationHours");
            }
        }

        public double MedicalLeaveHours
        {
            get { return _medicalLeaveHours; }
            set
            {
                if (_medicalLeaveHours == value) return;
                _medicalLeaveHours = value;
                RaisePropertyChanged("MedicalLeaveHours");
            }
        }

        public double WorkHours
        {
            get { return _workHours; }
            set
            {
                if (_workHours == value) return;
                _workHours = value;
                RaisePropertyChanged("WorkHours");
            }
        }

        public SeriesCollection HourDistributionSeries
        {
            get { return _hourDistributionSeries; }
            set
            {
                if (Equals(_hourDistributionSeries, value))
                    return;

                _hourDistributionSeries = value;
                RaisePropertyChanged("HourDistributionSeries");
            }
        }

        /// <summary>
        /// Shared by all four pie slices so each data label shows the slice's raw hour value with
        /// no formatting.
        /// </summary>
        private Func<ChartPoint, string> _labelFunc = chartPoint => string.Format("{0}", chartPoint.Y);

        /// <summary>
        /// The calculation calls depend on one another's results, so their order matters; with
        /// initCharts false, HourDistributionSeries stays null.
        /// </summary>
        public AttendanceStatisticsViewModel(MonthlyAttendanceData monthlyAttendanceData, bool initCharts = true)
        {
            MonthlyAttendanceData = monthlyAttendanceData;

            CalculateVacationTime();
            CalculateLunchBreaks();
            CalculateMedicalLeaveHours();
            CalculateTotalHours();
            // Runs last because the slices read WorkHours, LunchBreakHours, VacationHours and
            // MedicalLeaveHours.
            if (initCharts) InitHourDistributionChart();
        }

        /// <summary>
        /// Each beginning, in timestamp order, is paired with the earliest ending that comes after
        /// it, and a beginning with no later ending adds nothing; one ending can serve more than
        /// one beginning.
        /// </summary>
        private void CalculateVacationTime()
        {
            double vacationHours = 0;

            IOrderedEnumerable<ISServiceRef.AttendanceRecordDto> vacationBeginnings = MonthlyAttendanceData.AttendanceRecords.Where(x => x.AttendanceEventType.Name == Resources.VacationBegin).OrderBy(x => x.TimeStamp);
            IOrderedEnumerable<ISServiceRef.AttendanceRecordDto> vacationEndings =
                MonthlyAttendanceData.AttendanceRecords.Where(x => x.AttendanceEventType.Name == Resources.VacationEnd).OrderBy(x => x.TimeStamp);

            foreach (ISServiceRef.AttendanceRecordDto vacationBeginning in vacationBeginnings)
            {
                var vacationEnding = vacationEndings.FirstOrDefault(x => x.TimeStamp > vacationBeginning.TimeStamp);
                if (vacationEnding == null) continue;

                // Counts days inclusively from the day-of-month numbers only, so the 5th to the
                // 8th gives 8 - 5 + 1 = 4.
                int days = vacationEnding.TimeStamp.Day - vacationBeginning.TimeStamp.Day+1;
                // A beginning and ending on the same day-of-month count their real length, capped
                // at 8 hours; 09:00 to 13:30 adds 4.5.
                if (vacationEnding.TimeStamp.Day == vacationBeginning.TimeStamp.Day)
                {
                    double hours = (vacationEnding.TimeStamp - vacationBeginning.TimeStamp).TotalHours;
                    vacationHours += hours < 8 ? hours : 8;
                }
                else
                {
                    // Across several days, each weekday counts a flat 8 hours and weekends add
                    // nothing; Friday the 5th to Monday the 8th steps through Fri, Sat, Sun and
                    // Mon for 16 hours.
                    for (int i = 0; i < days; i++)
                    {
                        var date = vacationBeginning.TimeStamp.AddDays(i);
                        if (date.DayOfWeek == DayOfWeek.Sunday || date.DayOfWeek == DayOfWeek.Saturday) continue;
                        vacationHours += 8;
                    }

                }
            }

            VacationHours = Math.Round(vacationHours, 2);
        }

        /// <summary>
        /// Reads VacationHours, MedicalLeaveHours and LunchBreakHours, so it must run after the
        /// other three calculations.
        /// </summary>
        private void CalculateTotalHours()
        {
            double totalHours = 0;

            IEnumerable<ISServiceRef.AttendanceRecordDto> arrivals = MonthlyAttendanceData.AttendanceRecords.Where(x => x.AttendanceEventType.Name == Resources.Arrival);
            IEnumerable<ISServiceRef.AttendanceRecordDto> departures =
                MonthlyAttendanceData.AttendanceRecords.Where(x => x.AttendanceEventType.Name == Resources.Departure);

            foreach (ISServiceRef.AttendanceRecordDto arrival in arrivals)
            {
                // Pairs an arrival with the first departure on the same day of the year, in record
                // order rather than time order; an arrival with no departure that day is skipped.
                var departure = departures.FirstOrDefault(x => x.TimeStamp.DayOfYear == arrival.TimeStamp.DayOfYear);
                if (departure == null) continue;
                totalHours += (departure.TimeStamp - arrival.TimeStamp).TotalHours;
            }

            // Vacation is added on top of the rounded presence time and then taken out again for
            // WorkHours. For example, 40 h present, 8 h vacation, 2.5 h lunch and 1 h medical give
            // TotalHours 48 and WorkHours 36.5.
            TotalHours = Math.Round(totalHours, 2) + VacationHours;
            WorkHours = TotalHours - MedicalLeaveHours - LunchBreakHours - VacationHours;
        }

        private void CalculateLunchBreaks()
        {
            double lunchBreakHours = 0;

            // Here the departure opens the interval and the arrival closes it, which is the
            // reverse of the total-hours pairing.
            IEnumerable<ISServiceRef.AttendanceRecordDto> lunchDepartures = MonthlyAttendanceData.AttendanceRecords.Where(x => x.AttendanceEventType.Name == Resources.LunchBreakDeparture);
            IEnumerable<ISServiceRef.AttendanceRecordDto> lunchArrivals =
                MonthlyAttendanceData.AttendanceRecords.Where(x => x.AttendanceEventType.Name == Resources.LunchBreakArrival);

            foreach (ISServiceRef.AttendanceRecordDto lunchDeparture in lunchDepartures)
            {
                // Takes the first lunch arrival on the same day of the year, so a second break on
                // that day is paired with the same return and not with its own.
                var lunchArrival = lunchArrivals.FirstOrDefault(x => x.TimeStamp.DayOfYear == lunchDeparture.TimeStamp.DayOfYear);
                if (lunchArrival == null) continue;
                lunchBreakHours += (lunchArrival.TimeStamp - lunchDeparture.TimeStamp).TotalHours;
            }

            LunchBreakHours = Math.Round(lunchBreakHours, 2);
        }
        /// <summary>
        /// Follows the same pairing as lunch breaks: a medical departure starts the interval and
        /// the first medical arrival on the same day of the year ends it.
        /// </summary>
        private void CalculateMedicalLeaveHours()
        {
            double medicalLeaveHours = 0;

            IEnumerable<ISServiceRef.AttendanceRecordDto> medicalDepartures = MonthlyAttendanceData.AttendanceRecords.Where(x => x.AttendanceEventType.Name == Resources.MedicalDeparture);
            IEnumerable<ISServiceRef.AttendanceRecordDto> medicalArrivals =
                MonthlyAttendanceData.AttendanceRecords.Where(x => x.AttendanceEventType.Name == Resources.MedicalArrival);

            foreach (ISServiceRef.AttendanceRecordDto medicalDeparture in medicalDepartures)
            {
                var medicalArrival = medicalArrivals.FirstOrDefault(x => x.TimeStamp.DayOfYear == medicalDeparture.TimeStamp.DayOfYear);
                if (medicalArrival == null) continue;
                medicalLeaveHours += (medicalArrival.TimeStamp - medicalDeparture.TimeStamp).TotalHours;
            }

            MedicalLeaveHours = Math.Round(medicalLeaveHours, 2);
        }

        /// <summary>
        /// Builds four single-value pie slices (work, lunch, vacation, medical), all with the same
        /// label function and stroke colour, and replaces any earlier series collection as a whole.
        /// </summary>
        private void InitHourDistributionChart()
        {
            HourDistributionSeries = new SeriesCollection
            {
                new PieSeries
                {
                    Title = Resources.Work,
                    Values = new ChartValues<double> { WorkHours },
                    DataLabels = true,
                    LabelPoint = _labelFunc,
                    Stroke = new SolidColorBrush(Color.FromArgb(255,214,223,225))
                },
                new PieSeries
                {
                    Title = Resources.LunchBreak,
                    Values = new ChartValues<double> { LunchBreakHours },
                    DataLabels = true,
                    LabelPoint = _labelFunc,
                    Stroke = new SolidColorBrush(Color.FromArgb(255,214,223,225))
                },
                new PieSeries
                {
                    Title = Resources.VacationHours,
                    Values = new ChartValues<double> { VacationHours },
                    DataLabels = true,
                    LabelPoint = _labelFunc,
                    Stroke = new SolidColorBrush(Color.FromArgb(255,214,223,225))
                },
                 new PieSeries
                {
                    Title = Resources.MedicalHours,
                    Values = new ChartValues<double> { MedicalLeaveHours },
                    DataLabels = true,
                    LabelPoint = _labelFunc,
                     Stroke = new SolidColorBrush(Color.FromArgb(255,214,223,225))
                }
            };
        }
    }
}
