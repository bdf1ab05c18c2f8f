namespace Client.View
{
  using Client.ViewModel;
  using System.Windows.Controls;

  /// <summary>
  /// Logika interakcji dla klasy DepartmentsView.xaml
  /// </summary>
  public partial class DepartmentsView : UserControl
  {
    public DepartmentsView()
    {
      InitializeComponent();

      // Every instance of this control gets a fresh view model and reloads its own data.
      this.DataContext = new DepartmentsViewModel();
    }
  }
}
