/*
 * Edits an existing employee or creates a new one through remote service clients, and on first
 * save also creates a login account with a basic role. The constructor signs each of the five
 * clients in with the current user's credentials and chain-trust certificate checking, then sets
 * up the commands. It also starts two background loads that fill the position and department lists
 * and fill in a missing position or department on the employee. Saving looks the employee up by Id
 * and updates a stored record; otherwise it creates the employee, reads it back by national ID,
 * creates and shows a generated login and password, and grants the BASIC_ACCESS role.
 */
using Client.Helpers;
using Client.ISServiceRef;
using Client.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using MoreLinq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Input;
using WpfAsyncPack.Command;
using Xceed.Wpf.Toolkit;
using Client.Properties;
using System.Windows;

namespace Client.ViewModel
{
    public class EmployeeDetailViewModel : ViewModelBase
    {
        #region Properties
        /// <summary>
        /// The edited employee is shared with the view and with both background loads, which may
        /// change its position and department after construction.
        /// </summary>
        private EmployeeDto _employee;
        public EmployeeDto Employee
        {
            get { return _employee; }
            set
            {
                if (object.Equals(_employee, value))
                    return;

                _employee = value;
                RaisePropertyChanged("Employee");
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

        private ICommand _saveEmployeeCommand;
        public ICommand SaveEmployeeCommand
        {
            get { return _saveEmployeeCommand; }
            set
            {
                if (object.Equals(_saveEmployeeCommand, value))
                    return;

                _saveEmployeeCommand = value;
                RaisePropertyChanged("SaveEmployeeCommand");
            }
        }

        private IEnumerable<EmployeePositionDto> _positionComboDataSet;
        public IEnumerable<EmployeePositionDto> PositionComboDataSet
        {
            get { return _positionComboDataSet; }
            set
            {
                if (object.Equals(_positionComboDataSet, value))
                    return;

                _positionComboDataSet = value;
                RaisePropertyChanged("PositionComboDataSet");
            }
        }

        private IEnumerable<DepartmentDto> _departmentComboDataSet;
        public IEnumerable<DepartmentDto> DepartmentComboDataSet
        {
            get { return _departmentComboDataSet; }
            set
            {
                if (object.Equals(_departmentComboDataSet, value))
                    return;

                _departmentComboDataSet = value;
                RaisePropertyChanged("DepartmentComboDataSet");
            }
        }
        #endregion

        /// <summary>
        /// Each client is created with the view model and gets credentials in the constructor, so
        /// calls made before construction ends would run without them.
        /// </summary>
        private EmployeeServiceClient _employeeServiceClient = new EmployeeServiceClient();
        private EmployeePositionServiceClient _employeePositionServiceClient = new EmployeePositionServiceClient();
        private DepartmentServiceClient _departmentServiceClient = new DepartmentServiceClient();
        private UserServiceClient _userServiceClient = new UserServiceClient();
        private RoleServiceClient _roleServiceClient = new RoleServiceClient();

        /// <summary>
        /// The credential setup comes first because the background loads started at the end of this
        /// constructor call the position and department services at once.
        /// </summary>
        public EmployeeDetailViewModel(EmployeeDto employee)
        {
            _employeeServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _employeeServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _employeeServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

            _employeePositionServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _employeePositionServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _employeePositionServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

            _departmentServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _departmentServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _departmentServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

            _userServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _userServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _userServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

            _roleServiceClient.ClientCredentials.UserName.UserName = UserManager.Instance.CurrentUser.Login;
            _roleServiceClient.ClientCredentials.UserName.Password = UserManager.Instance.CurrentUser.Password;
            _roleServiceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

            Employee = employee;
            CancelCommand = new RelayCommand<IClosable>((x) => CloseWindow(x));
            SaveEmployeeCommand = new AsyncCommand<IClosable>(SaveEmployeeAsync);
            // The two loads run on the thread pool with no order between them, and each may finish
            // after the window is shown. The combo lists and the employee's defaults therefore
            // appear whenever the service answers.
            System.Threading.Tasks.Task.Run(async () =>
            {
                PositionComboDataSet = await _employeePositionServiceClient.GetEmployeePositionsAsync(null);
                // Only an employee without a position gets the first listed position, with the
                // object and its Id set together so both stay consistent for the later save.
                if(Employee.EmployeePosition == null)
                {
                    var position = PositionComboDataSet.FirstOrDefault();
                    Employee.EmployeePosition = position;
                    Employee.EmployeePositionId = position.Id;
                }
            });
            System.Threading.Tasks.Task.Run(async () =>
            {
                DepartmentComboDataSet = await _departmentServiceClient.GetDepartmentsAsync(null);
                // Like the position load, this fills in a missing department with the first one
                // returned and keeps the Department and DepartmentId values in step.
                if (Employee.Department == null)
                {
                    var department = DepartmentComboDataSet.FirstOrDefault();
                    Employee.Department = department;
                    Employee.DepartmentId = department.Id;
                }
            });
        }
        private void CloseWindow(IClosable window)
        {
            window.Close();
        }

        /// <summary>
        /// Returns a value in the half-open range from minValue up to maxValue, taken from four
        /// cryptographically random bytes, so maxValue must be greater than minValue.
        /// </summary>
        private static int NextSecureNumber(int minValue, int maxValue)
        {
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            // The bytes are read as an unsigned integer and reduced modulo the range width. For
            // example, with a raw value of 1000 and a range of 0 to 56, 1000 % 56 = 48, so the
            // result is 48.
            return minValue + (int)(BitConverter.ToUInt32(bytes, 0) % (uint)(maxValue - minValue));
        }

        /// <summary>
        /// Builds a string of the requested length, drawing each character independently by index
        /// into the character set below. A length of zero gives an empty string.
        /// </summary>
        private static string NextSecureString(int length)
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz23456789";
            var result = new StringBuilder(length);
            for (int i = 0; i < length; i++)
            {
                result.Append(chars[NextSecureNumber(0, chars.Length)]);
            }
            return result.ToString();
        }

        /// <summary>
        /// This single command serves both editing and creating. The branch depends on whether the
        /// service still finds a record with the employee's Id.
        /// </summary>
        private async System.Threading.Tasks.Task SaveEmployeeAsync(IClosable window)
        {
            var employeeFromDb = await _employeeServiceClient.GetEmployeeByIdAsync(Employee.Id);
            if (employeeFromDb != null)
            {
                await _employeeServiceClient.UpdateEmployeeAsync(Employee);
            }
            else
            {
                // The login is the lowercased last name, the first letter of the lowercased first
                // name and a number from 1 to 98, because Random.Next excludes its upper bound.
                // For example, Brown, Ann and 42 give "brown" + "a" + "42" = "browna42". The first
                // name must not be empty, or First() throws.
                var random = new Random();

                byte[] tempBytes = Encoding.GetEncoding("ISO-8859-8").GetBytes(string.Format("{0}{1}{2}", Employee.LastName.ToLower(), Employee.FirstName.ToLower().First(), random.Next(1, 99)));
                // decode the bytes into a string

                string login = Encoding.UTF8.GetString(tempBytes);
                // The initial password is a fixed prefix followed by 12 characters from
                // NextSecureString.
                string password = string.Format("<INITIAL_PASSWORD_PREFIX>{0}", NextSecureString(12));

                UserDto user = new UserDto() { Employee = this.Employee, Login = login, Password = password };

                // The employee must be stored before the user, because the user's Id is taken from
                // the stored employee record.
                await _employeeServiceClient.CreateEmployeeAsync(Employee);

                FilterDto filter = new FilterDto()
                {
                    Conditions = new System.Collections.Generic.List<ConditionItemDto>()
                    {
                        new ConditionItemDto()
                        {
                            Column = "NationalId",
                            Type= ConditionTypeEnum.Equal,
                            Value = Employee.NationalId
                        }
                    }
                };

                // The created employee is read back by filtering on NationalId, because the create
                // call's result is not used. The first match supplies the Id given to the new
                // user.
                var createdEmployee = (await _employeeServiceClient.GetEmployeesAsync(filter)).FirstOrDefault();
                user.Id = createdEmployee.Id;

                // The user has to exist before roles can be attached to it in the next steps.
                await _userServiceClient.CreateUserAsync(user);

                FilterDto roleFilter = new FilterDto()
                {
                    Conditions = new System.Collections.Generic.List<ConditionItemDto>()
                    {
                        new ConditionItemDto()
                        {
                            Column = "Identificator",
                            Type= ConditionTypeEnum.Equal,
                            Value = "BASIC_ACCESS"
                        }
                    }
                };

                // The role is found by its Identificator value. The first matching role becomes
                // the user's only role through the update below.
                RoleDto basicRole = (await _roleServiceClient.GetRolesAsync(roleFilter)).FirstOrDefault();

                await _userServiceClient.UpdateUserWithRolesAsync(user, new List<int>() { basicRole.Id });

                // The generated login and password are shown to the user once, formatted into the
                // UserCreated resource text.
                Xceed.Wpf.Toolkit.MessageBox.Show(string.Format(Resources.UserCreated,
                        login, password), string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            // The window closes after either branch completes. An exception from any service call
            // ends the method before this point and leaves the window open.
            window.Close();
        }
    }
}
