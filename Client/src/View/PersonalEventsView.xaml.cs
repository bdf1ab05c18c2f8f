/*
 * User control bound to a new personal events view model.
 */
namespace Client.View
{
  using Client.ViewModel;
  using System.Windows.Controls;

  public partial class PersonalEventsView : UserControl
  {
    public PersonalEventsView()
    {
      DataContext = new PersonalEventsViewModel();

      InitializeComponent();
    }
  }
}
