/*
 * Window showing one employee through a detail view model made from the given DTO; the explicit
 * IClosable.Close forwards to Window.Close.
 */
namespace Client.View
{
  using Client.ISServiceRef;
  using Client.ViewModel;
  using System.Windows;

  /// <summary>
  /// Logika interakcji dla klasy EmployeeDetailView.xaml
  /// </summary>
  public partial class EmployeeDetailView : Window, IClosable
  {
    public EmployeeDetailView(EmployeeDto employee)
    {
      InitializeComponent();

      this.DataContext = new EmployeeDetailViewModel(employee);
    }

    void IClosable.Close()
    {
      Close();
    }
  }
}
