using Client.ViewModel;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for UserRolesView.xaml
    /// </summary>
    public partial class UserRolesView 
    {
        /// <summary>
        /// Builds its own view model, so each new page instance starts with fresh state.
        /// </summary>
        public UserRolesView()
        {
            InitializeComponent();
            DataContext = new UserRolesViewModel();
        }
    }
}
