/*
 * Edits one ProjectDto: its state, chosen from localized display strings, and its responsible
 * employee, chosen in a modal picker. The project is saved through a service client that signs in
 * as the current user. The constructor fills the string list and preselects the entry for the
 * project's current state. Saving maps the chosen string back to a ProjectState, looks the Id up,
 * then updates or creates the project and closes the window. Picking an employee registers for
 * NotificationMessage<EmployeeDto> on the default Messenger only while the picker dialog is open,
 * and SelectEmployee writes the result into Project. Exceptions from the service calls are not
 * caught here.
 */
using Client.Helpers;
using Client.ISServiceRef;
using Client.Properties;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using WpfAsyncPack.Command;

namespace Client.ViewModel
{
    /// <summary>
    /// Editor for a single project: its localized state and the responsible employee; on save it
    /// updates or creates depending on whether the Id exists.
    /// </summary>
    public class ProjectDetailViewModel : ViewModelBase
    {
        #region Properties
        /// <summary>
        /// This is the object the caller passed in, and the state mapping and employee selection
        /// write directly into it.
        /// </summary>
        private ProjectDto _project;
        public ProjectDto Project
        {
            get { return _project; }
            set
            {
                if (object.Equals(_project, value))
                    return;

                _project = value;
                RaisePropertyChanged("Project");
            }
        }

        private ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get { return _cancelCommand; }
            set
            {
                if (object.Equals(_cancelCommand, value))
                    return;

                _cancelCommand = value;
                RaisePropertyChanged("CancelCommand");
            }
        }

        private ICommand _saveProjectCommand;
        public ICommand SaveProjectCommand
        {
            get { return _saveProjectCommand; }
            set
            {
                if (object.Equals(_saveProjectCommand, value))
                    return;

                _saveProjectCommand = value;
                RaisePropertyChanged("SaveProjectCommand");
            }
        }

        private ICommand _selectEmployeeCommand;
        public ICommand SelectEmployeeCommand
        {
            get { return _selectEmployeeCommand; }
            set
            {
                if (object.Equals(_selectEmployeeCommand, value))
                    return;

                _selectEmployeeCommand = value;
                RaisePropertyChanged("SelectEmployeeCommand");
            }
        }

        private IEnumerable<string> _projectStatesLocalized;
        public IEnumerable<string> ProjectStatesLocalized
        {
            get { return _projectStatesLocalized; }
            set
            {
                if (object.Equals(_projectStatesLocalized, value))
                    return;

                _projectStatesLocalized = value;
                RaisePropertyChanged("ProjectStatesLocalized");
            }
        }

        private string _selectedProjectState;
        public string SelectedProjectState
        {
            get { return _selectedProjectState; }
            set
            {
                // The ordinal comparison matches the == comparisons in SaveProjectAsync, so a
                // string that is seen as unchanged here also maps the same way there.
                if (string.Equals(_selectedProjectState, value, StringComparison.Ordinal))
                    return;

                _selectedProjectState = value;
                RaisePropertyChanged("SelectedProjectState");
            }
        }
        #endregion


        /// <summary>
        /// One client per editor; the credentials set in the constructor apply to all of its calls.
        /// </summary>
        ProjectServiceClient _projectServiceClient = new ProjectServiceClient();
        public ProjectDetailViewModel(ProjectDto project)
        {
            _projectServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _projectServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            // ChainTrust requires the service certificate to chain to a trusted root.
            _projectServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

            // Project must not be null, because the switch below reads Project.ProjectState.
            Project = project;
            CancelCommand = new RelayCommand<IClosable>((x) => CloseWindow(x));
            // The command parameter is passed to SaveProjectAsync as the window to close.
            SaveProjectCommand = new AsyncCommand<IClosable>(SaveProjectAsync);
            // This command takes no parameter, because the picker opens its own HostWindow.
            SelectEmployeeCommand = new RelayCommand(ShowEmployeeSelectWindow);
            // These display strings are matched back to ProjectState in SaveProjectAsync, so the
            // two lists must use the same resources.
            ProjectStatesLocalized = new List<string> { Resources.ProjectStateActive, Resources.ProjectStateInPreparation, Resources.ProjectStateDone };

            // An unlisted state leaves the selection null, and save then keeps
            // Project.ProjectState as it is.
            switch (Project.ProjectState)
            {
                case ProjectState.Active:
                    // This yields the resource string itself, because that string is in the list;
                    // for example, an Active project preselects Resources.ProjectStateActive.
                    SelectedProjectState = ProjectStatesLocalized.FirstOrDefault(x => x == Resources.ProjectStateActive);
                    break;
                case ProjectState.Done:
                    SelectedProjectState = ProjectStatesLocalized.FirstOrDefault(x => x == Resources.ProjectStateDone);
                    break;
                case ProjectState.InPreparation:
                    SelectedProjectState = ProjectStatesLocalized.FirstOrDefault(x => x == Resources.ProjectStateInPreparation);
                    break;
            }
        }

        /// <summary>
        /// Both the object and its Id are written, so they stay consistent; a message with null
        /// Content would throw on the Id.
        /// </summary>
        private void SelectEmployee(NotificationMessage<EmployeeDto> message)
        {
            Project.ResponsibleEmployee = message.Content;
            Project.ResponsibleEmployeeId = message.Content.Id;
        }

        private void CloseWindow(IClosable window)
        {
            window.Close();
        }

        private void ShowEmployeeSelectWindow()
        {
            // The employee selected in this picker, and only there, becomes the responsible
            // employee.
            Messenger.Default.Register<NotificationMessage<EmployeeDto>>(this, SelectEmployee);
            EmployeesView employeesView = new EmployeesView(true);
            var window = new HostWindow(employeesView);
            // ShowDialog blocks until the picker closes, so only messages sent while it is open
            // reach SelectEmployee.
            window.ShowDialog();
            // This removes every NotificationMessage<EmployeeDto> registration of this instance,
            // so later selections elsewhere leave Project untouched.
            Messenger.Default.Unregister<NotificationMessage<EmployeeDto>>(this);
        }

        private async System.Threading.Tasks.Task SaveProjectAsync(IClosable window)
        {
            // If no string matches, for example after a resource change, the state stays at its
            // loaded value.
            if (SelectedProjectState == Resources.ProjectStateActive)
                Project.ProjectState = ProjectState.Active;
            else if (SelectedProjectState == Resources.ProjectStateInPreparation)
                Project.ProjectState = ProjectState.InPreparation;
            else if (SelectedProjectState == Resources.ProjectStateDone)
                Project.ProjectState = ProjectState.Done;

            // A non-null result means the project already exists; the variable holds a project
            // despite its name.
            var projectFromDb = await _projectServiceClient.GetProjectByIdAsync(Project.Id);
            // For example, a project whose Id the service does not find is created rather than
            // updated.
            if (projectFromDb != null)
            {
                await _projectServiceClient.UpdateProjectAsync(Project);
            }
            else
            {
                await _projectServiceClient.CreateProjectAsync(Project);
            }
            // This is reached only after the awaited save completes; if a call throws, the window
            // stays open.
            window.Close();
        }
    }
}
