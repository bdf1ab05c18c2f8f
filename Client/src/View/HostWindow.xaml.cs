/*
 * Window that shows a supplied UserControl as its content and listens on the default MvvmLight
 * Messenger, closing itself when any NotificationMessage carries exactly the text HostWindowClose.
 */
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for HostWindow.xaml
    /// </summary>
    public partial class HostWindow : Window
    {
        public HostWindow(UserControl content)
        {
            Content = content;
            InitializeComponent();
            Messenger.Default.Register<NotificationMessage>(this, Close);
        }

        private void Close(NotificationMessage message)
        {
            if(message.Notification == "HostWindowClose")
                Close();
        }
    }
}
