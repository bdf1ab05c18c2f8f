/*
 * Main application window backed by a main view model; menu buttons share one click handler that
 * restyles them so only the last clicked one looks selected.
 */
namespace Client.View
{
  using Client.ViewModel;
  using System.Linq;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Logika interakcji dla klasy MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window, IClosable
  {
    public MainWindow()
    {
      InitializeComponent();

      this.DataContext = new MainWindowViewModel();

      // Limits the window to the primary screen's maximized size, so it cannot grow past that.
      MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight;
      MaxWidth = SystemParameters.MaximizedPrimaryScreenWidth;
    }

    // Widget highlighting
    private void Button_Click( object sender, RoutedEventArgs e )
    {
      foreach( Button button in MainMenuPanel.Children.OfType<Button>() )
      {
        button.Style = FindResource( "MainMenuButton" ) as Style;
      }

      var clickedButton = ( sender as Button );
      clickedButton.Style = FindResource( "MainMenuButtonClicked" ) as Style;
    }

    void IClosable.Close()
    {
      Close();
    }
  }
}
