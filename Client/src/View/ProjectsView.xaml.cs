namespace Client.View
{
  using Client.ViewModel;
  using System.Windows.Controls;

  /// <summary>
  /// Logika interakcji dla klasy ProjectsView.xaml
  /// </summary>
  public partial class ProjectsView : UserControl
  {
    public ProjectsView( bool selectOnly = false )
    {
      // Select-only mode is fixed at construction; changing it needs a new control.
      this.DataContext = new ProjectsViewModel(selectOnly);

      InitializeComponent();
    }

  }
}
