/*
 * Builds the per-project pie chart and hour total for one month of time sheet records. The
 * constructor stores the month's data and computes everything from it at once; nothing is
 * recomputed if TimeSheetMonthlyData is later replaced. The total counts every record, while the
 * chart slices count only records that have a project, so the slices can add up to less than
 * TotalHours.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight;
using LiveCharts;
using LiveCharts.Wpf;
using MoreLinq;
using Client.DataStructures;
using Client.ISServiceRef;

namespace Client.ViewModel
{
    public class TimeSheetStatisticsViewModel : ViewModelBase
    {
        private TimeSheetMonthlyData _timeSheetMonthlyData;
        private double _totalHours;
        private SeriesCollection _series;

        #region Command Properties

        public TimeSheetMonthlyData TimeSheetMonthlyData
        {
            get => _timeSheetMonthlyData;
            set
            {
                if (Equals(_timeSheetMonthlyData, value)) return;
                _timeSheetMonthlyData = value;
                RaisePropertyChanged(nameof(TimeSheetMonthlyData));
            }
        }

        public SeriesCollection Series
        {
            get => _series;
            set
            {
                if (Equals(_series, value)) return;
                _series = value;
                RaisePropertyChanged(nameof(Series));
            }
        }

        public double TotalHours
        {
            get => _totalHours;
            set
            {
                if (_totalHours == value) return;
                _totalHours = value;
                RaisePropertyChanged(nameof(TotalHours));
            }
        }

        #endregion

        /// <summary>
        /// Labels each slice with its hours rounded to one decimal, e.g. 7.333 shows as 7.3.
        /// </summary>
        private Func<ChartPoint, string> _labelFunc = chartPoint => $"{Math.Round(chartPoint.Y, 1)}";

        private double _lunchBreakHours;
        public double LunchBreakHours
        {
            get => _lunchBreakHours;
            set
            {
                if (_lunchBreakHours == value) return;
                _lunchBreakHours = value;
                RaisePropertyChanged(nameof(LunchBreakHours));
            }
        }

        private double _vacationHours;
        public double VacationHours
        {
            get => _vacationHours;
            set
            {
                if (_vacationHours == value) return;
                _vacationHours = value;
                RaisePropertyChanged(nameof(VacationHours));
            }
        }

        private double _medicalLeaveHours;
        public double MedicalLeaveHours
        {
            get => _medicalLeaveHours;
            set
            {
                if (_medicalLeaveHours == value) return;
                _medicalLeaveHours = value;
                RaisePropertyChanged(nameof(MedicalLeaveHours));
            }
        }

        private double _workHours;
        public double WorkHours
        {
            get => _workHours;
            set
            {
                if (_workHours == value) return;
                _workHours = value;
                RaisePropertyChanged(nameof(WorkHours));
            }
        }

        public TimeSheetStatisticsViewModel(TimeSheetMonthlyData timeSheetMonthlyData)
        {
            TimeSheetMonthlyData = timeSheetMonthlyData;
            InitStatisticsChart();
        }

        private void InitStatisticsChart()
        {
            // A new collection is assigned before any slice is added, so a month with no project
            // records gives an empty chart rather than a null one.
            Series = new SeriesCollection();
            // Each record adds To minus From in hours; e.g. 09:00 to 17:30 adds 8.5, a record
            // whose To is earlier than From subtracts, and an empty month gives 0.
            TotalHours = TimeSheetMonthlyData.TimeSheetRecords.Sum(x => (x.To - x.From).TotalHours);
            // DistinctBy keeps the first record of each ProjectId and takes its Project, so each
            // project yields one slice; records with no project get no slice.
            var projects = TimeSheetMonthlyData.TimeSheetRecords.Where(x => x.Project != null).DistinctBy(x => x.ProjectId).Select(x => x.Project);

            // Each project's hours come from a fresh scan of all records, matched on ProjectId
            // rather than on the Project object.
            foreach (var project in projects)
            {
                var timeSheetsByProject =
                    TimeSheetMonthlyData.TimeSheetRecords.Where(x => x.ProjectId == project.Id);
                // Example: records of 4 and 3.5 hours for one project give a slice of 7.5.
                double hours = 0;
                foreach (var timeSheet in timeSheetsByProject)
                {
                    hours += (timeSheet.To - timeSheet.From).TotalHours;
                }

                // One PieSeries per project, each holding a single value; all share the same label
                // function and a fixed opaque outline colour.
                var projectDataSet = new PieSeries()
                {
                    Title = project.Name,
                    Values = new ChartValues<double>() { hours },
                    DataLabels = true,
                    LabelPoint = _labelFunc,
                    Stroke = new System.Windows.Media.SolidColorBrush(
                        System.Windows.Media.Color.FromArgb(255, 214, 223, 225))
                };

                Series.Add(projectDataSet);
            }
        }
    }
}
