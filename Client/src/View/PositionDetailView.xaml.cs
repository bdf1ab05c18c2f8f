/*
 * Detail window for one employee position, handing that position to a new PositionDetailViewModel
 * as data context and exposing Close through the IClosable interface.
 */
using Client.ISServiceRef;
using Client.ViewModel;
using System.Windows;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for PositionDetailView.xaml
    /// </summary>
    public partial class PositionDetailView : Window, IClosable
    {
        public PositionDetailView(EmployeePositionDto position)
        {
            InitializeComponent();
            DataContext = new PositionDetailViewModel(position);
        }
        void IClosable.Close()
            => Close();
    }
}
