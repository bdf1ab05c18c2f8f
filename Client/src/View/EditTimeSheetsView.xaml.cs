/*
 * Time-sheet editing view that loads its XAML and then creates a fresh EditTimeSheetsViewModel as
 * its data context.
 */
using Client.ViewModel;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for EditTimeSheetsView.xaml
    /// </summary>
    public partial class EditTimeSheetsView
    {
        public EditTimeSheetsView()
        {
            InitializeComponent();
            DataContext = new EditTimeSheetsViewModel();
        }
    }
}
