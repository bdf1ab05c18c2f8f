namespace Client.View
{
  using Client.ViewModel;
  using System.Windows.Controls;

  /// <summary>
  /// Logika interakcji dla klasy InfoPanelView.xaml
  /// </summary>
  public partial class InfoPanelView : UserControl
  {
    public InfoPanelView()
    {
      // The panel builds its own view model before the markup loads.
      this.DataContext = new InfoPanelViewModel();

      InitializeComponent();
    }

  }
}
