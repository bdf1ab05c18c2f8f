/*
 * Window showing one request via a view model built from the DTO; IClosable forwards to
 * Window.Close.
 */
namespace Client.View
{
  using Client.ISServiceRef;
  using Client.ViewModel;
  using System.Windows;

  public partial class RequestDetailView : Window, IClosable
  {
    public RequestDetailView(RequestDto request)
    {
      InitializeComponent();

      DataContext = new RequestDetailViewModel(request);
    }

    void IClosable.Close()
    {
      Close();
    }
  }
}
