/*
 * Window showing one project through a detail view model built from the given DTO; IClosable lets
 * a view model close it.
 */
namespace Client.View
{
  using Client.ISServiceRef;
  using Client.ViewModel;
  using System.Windows;

  /// <summary>
  /// Logika interakcji dla klasy ProjectDetailView.xaml
  /// </summary>
  public partial class ProjectDetailView : Window, IClosable
  {
    public ProjectDetailView(ProjectDto project)
    {
      InitializeComponent();

      this.DataContext = new ProjectDetailViewModel(project);
    }

    void IClosable.Close()
    {
      Close();
    }
  }
}
