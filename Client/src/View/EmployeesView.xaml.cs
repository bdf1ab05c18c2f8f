/*
 * User control backed by an employees view model that receives the select-only flag, set before
 * the XAML loads.
 */
namespace Client.View
{
  using Client.ViewModel;
  using System.Windows.Controls;

  /// <summary>
  /// Logika interakcji dla klasy EmployeesView.xaml
  /// </summary>
  public partial class EmployeesView : UserControl
  {
    public EmployeesView( bool selectOnly = false )
    {
      this.DataContext = new EmployeesViewModel( selectOnly );

      InitializeComponent();
    }

  }
}
