/*
 * Request-editing view that loads its XAML and then builds its own EditRequestsViewModel as data
 * context, with no constructor input.
 */
using Client.ISServiceRef;
using Client.ViewModel;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for EditRequestsView.xaml
    /// </summary>
    public partial class EditRequestsView
    {
        public EditRequestsView()
        {
            InitializeComponent();
            DataContext = new EditRequestsViewModel();
        }
    }
}
