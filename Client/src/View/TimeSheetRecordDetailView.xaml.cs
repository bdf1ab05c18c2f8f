/*
 * Detail window for a single time-sheet record: the record passed in feeds a new
 * TimeSheetRecordDetailViewModel as data context, and an explicit IClosable implementation lets
 * interface holders close the window.
 */
using Client.ISServiceRef;
using Client.ViewModel;
using System.Windows;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for TimeSheetRecordDetailView.xaml
    /// </summary>
    public partial class TimeSheetRecordDetailView : Window, IClosable
    {
        public TimeSheetRecordDetailView(TimeSheetRecordDto timeSheetRecord)
        {
            InitializeComponent();
            DataContext = new TimeSheetRecordDetailViewModel(timeSheetRecord);
        }
        void IClosable.Close()
            => Close();
    }
}
