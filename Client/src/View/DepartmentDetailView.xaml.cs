/*
 * Window showing one department via a detail view model built from the given DTO; IClosable lets a
 * view model close it.
 */
namespace Client.View
{
  using Client.ISServiceRef;
  using Client.ViewModel;
  using System.Windows;

  /// <summary>
  /// Logika interakcji dla klasy DepartmentDetailView.xaml
  /// </summary>
  public partial class DepartmentDetailView : Window, IClosable
  {
    public DepartmentDetailView( DepartmentDto department)
    {
      InitializeComponent();

      this.DataContext = new DepartmentDetailViewModel(department);
    }

    void IClosable.Close()
    {
      Close();
    }
  }
}
