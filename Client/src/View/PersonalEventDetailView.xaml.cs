/*
 * Detail window for one personal event: the event passed in goes to a new
 * PersonalEventDetailViewModel as data context, and IClosable exposes Close to code that holds
 * only that interface.
 */
using Client.ISServiceRef;
using Client.ViewModel;
using System.Windows;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for PersonalEventDetailView.xaml
    /// </summary>
    public partial class PersonalEventDetailView : Window, IClosable
    {
        public PersonalEventDetailView(PersonalEventDto personalEvent)
        {
            InitializeComponent();
            DataContext = new PersonalEventDetailViewModel(personalEvent);
        }
        void IClosable.Close()
            => Close();
    }
}
