/*
 * Window wrapping monthly attendance data in a statistics view model, with true as the model's
 * second argument; IClosable forwards to Window.Close.
 */
namespace Client.View
{
  using Client.DataStructures;
  using Client.ViewModel;
  using System.Windows;

  public partial class AttendanceStatisticsView : Window, IClosable
  {
    public AttendanceStatisticsView(MonthlyAttendanceData monthlyAttendanceData)
    {
      InitializeComponent();

      DataContext = new AttendanceStatisticsViewModel(monthlyAttendanceData, true);
    }

    void IClosable.Close()
    {
      Close();
    }
  }
}
