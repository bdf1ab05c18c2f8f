using Client.ViewModel;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for PositionsView.xaml
    /// </summary>
    public partial class PositionsView
    {
        /// <summary>
        /// Each PositionsView creates a separate view model, so two hosts do not share selection or
        /// data.
        /// </summary>
        public PositionsView()
        {
            InitializeComponent();
            DataContext = new PositionsViewModel();
        }
    }
}
