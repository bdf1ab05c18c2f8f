/*
 * Statistics window for one month's time-sheet data, which it passes to a new
 * TimeSheetStatisticsViewModel as data context; its explicit IClosable implementation exposes
 * Close to code holding only the interface.
 */
using System.Windows;
using Client.DataStructures;
using Client.ViewModel;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for TimeSheetStatisticsView.xaml
    /// </summary>
    public partial class TimeSheetStatisticsView : Window, IClosable
    {
        public TimeSheetStatisticsView(TimeSheetMonthlyData timeSheetMonthlyData)
        {
            InitializeComponent();
            DataContext = new TimeSheetStatisticsViewModel(timeSheetMonthlyData);
        }

        void IClosable.Close()
            => Close();
    }
}
