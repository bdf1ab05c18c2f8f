/*
 * Backs a projects list that can also act as a picker. The constructor gives a
 * ProjectServiceClient the current user's credentials and chain-trust certificate checks, and sets
 * button visibility from selectOnly. It then starts a background load of all projects and wires
 * the commands. In normal mode, picking or adding opens a modal ProjectDetailView and reloads the
 * list when it closes. In select-only mode, picking sends the project and then a "HostWindowClose"
 * notification through the MvvmLight messenger. Delete asks for confirmation, calls the service,
 * reloads and reports success.
 */
using System.Collections.ObjectModel;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Client.Helpers;
using Client.ISServiceRef;
using Client.Properties;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using WpfAsyncPack.Command;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace Client.ViewModel
{
    public class ProjectsViewModel : ViewModelBase
    {
        private ObservableCollection<ProjectDto> _projects;
        private ICommand _showProjectDetailCommand;
        private ICommand _deleteProjectCommand;
        private ICommand _showAddNewProjectCommand;
        /// <summary>
        /// The constructor sets both fields from selectOnly before anything else reads them.
        /// </summary>
        private Visibility _addButtonVisible = Visibility.Visible;
        private Visibility _deleteButtonVisible = Visibility.Visible;

        public ObservableCollection<ProjectDto> Projects
        {
            get { return _projects; }
            set
            {
                if (Equals(_projects, value)) return;
                _projects = value;
                RaisePropertyChanged("Projects");
            }
        }

        public ICommand ShowProjectDetailCommand
        {
            get { return _showProjectDetailCommand; }
            set
            {
                if (Equals(_showProjectDetailCommand, value)) return;
                _showProjectDetailCommand = value;
                RaisePropertyChanged("ShowProjectDetailCommand");
            }
        }
        public ICommand DeleteProjectCommand
        {
            get { return _deleteProjectCommand; }
            set
            {
                if (Equals(_deleteProjectCommand, value)) return;
                _deleteProjectCommand = value;
                RaisePropertyChanged("DeleteProjectCommand");
            }
        }
        public ICommand ShowAddNewProjectCommand
        {
            get { return _showAddNewProjectCommand; }
            set
            {
                if (Equals(_showAddNewProjectCommand, value)) return;
                _showAddNewProjectCommand = value;
                RaisePropertyChanged("ShowAddNewProjectCommand");
            }
        }

        public Visibility AddButtonVisible
        {
            get { return _addButtonVisible; }
            set
            {
                if (_addButtonVisible == value) return;
                _addButtonVisible = value;
                RaisePropertyChanged("AddButtonVisible");
            }
        }

        public Visibility DeleteButtonVisible
        {
            get { return _deleteButtonVisible; }
            set
            {
                if (_deleteButtonVisible == value) return;
                _deleteButtonVisible = value;
                RaisePropertyChanged("DeleteButtonVisible");
            }
        }

        /// <summary>
        /// A single client serves load and delete. It gets the current user's credentials before
        /// the first load starts.
        /// </summary>
        private readonly ProjectServiceClient _client = new ProjectServiceClient();
        /// <summary>
        /// Chooses between returning the picked project through messages and opening the detail
        /// dialog.
        /// </summary>
        private bool _selectOnly = false;

        /// <summary>
        /// In select-only mode, add and delete are hidden but still take space, because
        /// Hidden keeps the layout whereas Collapsed would not.
        /// </summary>
        public ProjectsViewModel(bool selectOnly = false)
        {
            _client.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _client.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                X509CertificateValidationMode.ChainTrust;
            _selectOnly = selectOnly;
            // Both properties are assigned on every construction. With selectOnly true both become
            // Hidden. With false both stay Visible, and the setter's equality check skips the
            // notification.
            AddButtonVisible = _selectOnly ? Visibility.Hidden : Visibility.Visible;
            DeleteButtonVisible = _selectOnly ? Visibility.Hidden : Visibility.Visible;
            // Started after visibility is set and before the commands are created. Projects stays
            // null until the load completes.
            Task.Run(async () => { await LoadProjectsAsync(); });
            ShowProjectDetailCommand = new AsyncCommand<ProjectDto>(ShowProjectDetailAsync);
            DeleteProjectCommand = new AsyncCommand<ProjectDto>(DeleteProjectAsync);
            ShowAddNewProjectCommand = new AsyncCommand(ShowAddNewProjectAsync);
        }

        /// <summary>
        /// filterDto defaults to null. On any exception Projects keeps its prior value and
        /// LoadFailed is shown.
        /// </summary>
        private async Task LoadProjectsAsync(FilterDto filterDto = null)
        {
            try
            {
                var projects = await _client.GetProjectsAsync(filterDto);
                Projects = new ObservableCollection<ProjectDto>(projects);
            }
            catch (System.Exception)
            {
                MessageBox.Show(Resources.LoadFailed, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private async Task ShowProjectDetailAsync(ProjectDto selectedProject)
        {
            if (selectedProject == null) return;
            // Select mode hands the project to whoever listens instead of opening a dialog.
            if (_selectOnly)
            {
                // Sent before "HostWindowClose", so listeners receive the project before the host
                // window is asked to close.
                Messenger.Default.Send(new NotificationMessage<ProjectDto>(selectedProject, "Project selected"));
                Messenger.Default.Send(new NotificationMessage("HostWindowClose"));
            }
            else
            {
                var projectDetailView = new ProjectDetailView(selectedProject);
                // The dialog is modal, so the list reloads only after it closes.
                projectDetailView.ShowDialog();
                await LoadProjectsAsync();
            }
        }

        /// <summary>
        /// The parameter is unused and only matches the non-generic command's signature.
        /// </summary>
        private async Task ShowAddNewProjectAsync(object param = null)
        {
            // BeganOn defaults to now. The other fields keep their type defaults.
            var newProject = new ProjectDto
            {
                BeganOn = System.DateTime.Now
            };
            var projectDetailView = new ProjectDetailView(newProject);
            projectDetailView.ShowDialog();
            await LoadProjectsAsync();
        }

        private async Task DeleteProjectAsync(ProjectDto projectDto)
        {
            if (projectDto == null) return;
            // The prompt shows the project Name. No is the default button, so only Yes deletes.
            var result = MessageBox.Show(string.Format(Resources.DeleteProjectPrompt, projectDto.Name),
                string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            if (result == MessageBoxResult.Yes)
            {
                await _client.DeleteProjectAsync(projectDto.Id);
                // The reload runs before the confirmation box, so the list behind it no longer
                // shows the deleted project.
                await LoadProjectsAsync();
                MessageBox.Show(Resources.ProjectDeleted, string.Empty, MessageBoxButton.OK,
                    MessageBoxImage.Information);
            }
        }
    }
}
