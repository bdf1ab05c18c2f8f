/*
 * Window showing one attendance record through a view model built from it; the IClosable
 * implementation lets view models close it.
 */
namespace Client.View
{
  using Client.ISServiceRef;
  using Client.ViewModel;
  using System.Windows;

  public partial class AttendanceDetailView : Window, IClosable
  {
    public AttendanceDetailView(AttendanceRecordDto attendanceRecord)
    {
      InitializeComponent();

      DataContext = new AttendanceDetailViewModel(attendanceRecord);
    }

    void IClosable.Close()
    {
      Close();
    }
  }
}
