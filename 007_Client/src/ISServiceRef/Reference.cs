namespace Client.ISServiceRef {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestDto", Namespace="http://schemas.datacontract.org/2004/07/WcfServices.Dto")]
    public class RequestDto : Client.ISServiceRef.BaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Client.ISServiceRef.EmployeeDto EmployeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Client.ISServiceRef.RequestState RequestStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Client.ISServiceRef.EmployeeDto SupervisorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupervisorCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SupervisorIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimeStampField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Client.ISServiceRef.EmployeeDto Employee {
            get {
                return this.EmployeeField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeField, value) != true)) {
                    this.EmployeeField = value;
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeDescription {
            get {
                return this.EmployeeDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeDescriptionField, value) != true)) {
                    this.EmployeeDescriptionField = value;
                    this.RaisePropertyChanged("EmployeeDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                if ((this.EmployeeIdField.Equals(value) != true)) {
                    this.EmployeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Client.ISServiceRef.RequestState RequestState {
            get {
                return this.RequestStateField;
            }
            set {
                if ((this.RequestStateField.Equals(value) != true)) {
                    this.RequestStateField = value;
                    this.RaisePropertyChanged("RequestState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Client.ISServiceRef.EmployeeDto Supervisor {
            get {
                return this.SupervisorField;
            }
            set {
                if ((object.ReferenceEquals(this.SupervisorField, value) != true)) {
                    this.SupervisorField = value;
                    this.RaisePropertyChanged("Supervisor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SupervisorComment {
            get {
                return this.SupervisorCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.SupervisorCommentField, value) != true)) {
                    this.SupervisorCommentField = value;
                    this.RaisePropertyChanged("SupervisorComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SupervisorId {
            get {
                return this.SupervisorIdField;
            }
            set {
                if ((this.SupervisorIdField.Equals(value) != true)) {
                    this.SupervisorIdField = value;
                    this.RaisePropertyChanged("SupervisorId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                if ((this.TimeStampField.Equals(value) != true)) {
                    this.TimeStampField = value;
                    this.RaisePropertyChanged("TimeStamp");
                }
            }
        }
    }
}
namespace Client.ISServiceRef {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EmployeeServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IEmployeeService>, Client.ISServiceRef.IEmployeeService {
        public EmployeeServiceClient() {
        }
        
        public EmployeeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EmployeeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmployeeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmployeeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.EmployeeDto> GetEmployees(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetEmployees(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.EmployeeDto>> GetEmployeesAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetEmployeesAsync(filterDto);
        }
        
        public Client.ISServiceRef.EmployeeDto GetEmployeeById(int id) {
            return base.Channel.GetEmployeeById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.EmployeeDto> GetEmployeeByIdAsync(int id) {
            return base.Channel.GetEmployeeByIdAsync(id);
        }
        
        public void CreateEmployee(Client.ISServiceRef.EmployeeDto employeeDto) {
            base.Channel.CreateEmployee(employeeDto);
        }
        
        public System.Threading.Tasks.Task CreateEmployeeAsync(Client.ISServiceRef.EmployeeDto employeeDto) {
            return base.Channel.CreateEmployeeAsync(employeeDto);
        }
        
        public void UpdateEmployee(Client.ISServiceRef.EmployeeDto employeeDto) {
            base.Channel.UpdateEmployee(employeeDto);
        }
        
        public System.Threading.Tasks.Task UpdateEmployeeAsync(Client.ISServiceRef.EmployeeDto employeeDto) {
            return base.Channel.UpdateEmployeeAsync(employeeDto);
        }
        
        public void DeleteEmployee(int id) {
            base.Channel.DeleteEmployee(id);
        }
        
        public System.Threading.Tasks.Task DeleteEmployeeAsync(int id) {
            return base.Channel.DeleteEmployeeAsync(id);
        }
        
        public void CheckAccessViewEmployees() {
            base.Channel.CheckAccessViewEmployees();
        }
        
        public System.Threading.Tasks.Task CheckAccessViewEmployeesAsync() {
            return base.Channel.CheckAccessViewEmployeesAsync();
        }
        
        public void CheckAccessEditEmployees() {
            base.Channel.CheckAccessEditEmployees();
        }
        
        public System.Threading.Tasks.Task CheckAccessEditEmployeesAsync() {
            return base.Channel.CheckAccessEditEmployeesAsync();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AttendanceEventTypeServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IAttendanceEventTypeService>, Client.ISServiceRef.IAttendanceEventTypeService {
        public AttendanceEventTypeServiceClient() {
        }
        
        public AttendanceEventTypeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AttendanceEventTypeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AttendanceEventTypeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AttendanceEventTypeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.AttendanceEventTypeDto> GetAttendanceEventTypes(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetAttendanceEventTypes(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.AttendanceEventTypeDto>> GetAttendanceEventTypesAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetAttendanceEventTypesAsync(filterDto);
        }
        
        public Client.ISServiceRef.AttendanceEventTypeDto GetAttendanceEventTypeById(int id) {
            return base.Channel.GetAttendanceEventTypeById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.AttendanceEventTypeDto> GetAttendanceEventTypeByIdAsync(int id) {
            return base.Channel.GetAttendanceEventTypeByIdAsync(id);
        }
        
        public void CreateAttendanceEventType(Client.ISServiceRef.AttendanceEventTypeDto userDto) {
            base.Channel.CreateAttendanceEventType(userDto);
        }
        
        public System.Threading.Tasks.Task CreateAttendanceEventTypeAsync(Client.ISServiceRef.AttendanceEventTypeDto userDto) {
            return base.Channel.CreateAttendanceEventTypeAsync(userDto);
        }
        
        public void UpdateAttendanceEventType(Client.ISServiceRef.AttendanceEventTypeDto userDto) {
            base.Channel.UpdateAttendanceEventType(userDto);
        }
        
        public System.Threading.Tasks.Task UpdateAttendanceEventTypeAsync(Client.ISServiceRef.AttendanceEventTypeDto userDto) {
            return base.Channel.UpdateAttendanceEventTypeAsync(userDto);
        }
        
        public void DeleteAttendanceEventType(int id) {
            base.Channel.DeleteAttendanceEventType(id);
        }
        
        public System.Threading.Tasks.Task DeleteAttendanceEventTypeAsync(int id) {
            return base.Channel.DeleteAttendanceEventTypeAsync(id);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AttendanceRecordServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IAttendanceRecordService>, Client.ISServiceRef.IAttendanceRecordService {
        public AttendanceRecordServiceClient() {
        }
        
        public AttendanceRecordServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AttendanceRecordServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AttendanceRecordServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AttendanceRecordServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.AttendanceRecordDto> GetAttendanceRecords(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetAttendanceRecords(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.AttendanceRecordDto>> GetAttendanceRecordsAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetAttendanceRecordsAsync(filterDto);
        }
        
        public Client.ISServiceRef.AttendanceRecordDto GetAttendanceRecordById(int id) {
            return base.Channel.GetAttendanceRecordById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.AttendanceRecordDto> GetAttendanceRecordByIdAsync(int id) {
            return base.Channel.GetAttendanceRecordByIdAsync(id);
        }
        
        public void CreateAttendanceRecord(Client.ISServiceRef.AttendanceRecordDto userDto) {
            base.Channel.CreateAttendanceRecord(userDto);
        }
        
        public System.Threading.Tasks.Task CreateAttendanceRecordAsync(Client.ISServiceRef.AttendanceRecordDto userDto) {
            return base.Channel.CreateAttendanceRecordAsync(userDto);
        }
        
        public void UpdateAttendanceRecord(Client.ISServiceRef.AttendanceRecordDto userDto) {
            base.Channel.UpdateAttendanceRecord(userDto);
        }
        
        public System.Threading.Tasks.Task UpdateAttendanceRecordAsync(Client.ISServiceRef.AttendanceRecordDto userDto) {
            return base.Channel.UpdateAttendanceRecordAsync(userDto);
        }
        
        public void DeleteAttendanceRecord(int id) {
            base.Channel.DeleteAttendanceRecord(id);
        }
        
        public System.Threading.Tasks.Task DeleteAttendanceRecordAsync(int id) {
            return base.Channel.DeleteAttendanceRecordAsync(id);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EmployeePositionServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IEmployeePositionService>, Client.ISServiceRef.IEmployeePositionService {
        public EmployeePositionServiceClient() {
        }
        
        public EmployeePositionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EmployeePositionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmployeePositionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmployeePositionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.EmployeePositionDto> GetEmployeePositions(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetEmployeePositions(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.EmployeePositionDto>> GetEmployeePositionsAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetEmployeePositionsAsync(filterDto);
        }
        
        public Client.ISServiceRef.EmployeePositionDto GetEmployeePositionById(int id) {
            return base.Channel.GetEmployeePositionById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.EmployeePositionDto> GetEmployeePositionByIdAsync(int id) {
            return base.Channel.GetEmployeePositionByIdAsync(id);
        }
        
        public void CreateEmployeePosition(Client.ISServiceRef.EmployeePositionDto userDto) {
            base.Channel.CreateEmployeePosition(userDto);
        }
        
        public System.Threading.Tasks.Task CreateEmployeePositionAsync(Client.ISServiceRef.EmployeePositionDto userDto) {
            return base.Channel.CreateEmployeePositionAsync(userDto);
        }
        
        public void UpdateEmployeePosition(Client.ISServiceRef.EmployeePositionDto userDto) {
            base.Channel.UpdateEmployeePosition(userDto);
        }
        
        public System.Threading.Tasks.Task UpdateEmployeePositionAsync(Client.ISServiceRef.EmployeePositionDto userDto) {
            return base.Channel.UpdateEmployeePositionAsync(userDto);
        }
        
        public void DeleteEmployeePosition(int id) {
            base.Channel.DeleteEmployeePosition(id);
        }
        
        public System.Threading.Tasks.Task DeleteEmployeePositionAsync(int id) {
            return base.Channel.DeleteEmployeePositionAsync(id);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PersonalEventServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IPersonalEventService>, Client.ISServiceRef.IPersonalEventService {
        public PersonalEventServiceClient() {
        }
        
        public PersonalEventServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PersonalEventServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PersonalEventServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PersonalEventServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.PersonalEventDto> GetPersonalEvents(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetPersonalEvents(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.PersonalEventDto>> GetPersonalEventsAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetPersonalEventsAsync(filterDto);
        }
        
        public Client.ISServiceRef.PersonalEventDto GetPersonalEventById(int id) {
            return base.Channel.GetPersonalEventById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.PersonalEventDto> GetPersonalEventByIdAsync(int id) {
            return base.Channel.GetPersonalEventByIdAsync(id);
        }
        
        public void CreatePersonalEvent(Client.ISServiceRef.PersonalEventDto userDto) {
            base.Channel.CreatePersonalEvent(userDto);
        }
        
        public System.Threading.Tasks.Task CreatePersonalEventAsync(Client.ISServiceRef.PersonalEventDto userDto) {
            return base.Channel.CreatePersonalEventAsync(userDto);
        }
        
        public void UpdatePersonalEvent(Client.ISServiceRef.PersonalEventDto userDto) {
            base.Channel.UpdatePersonalEvent(userDto);
        }
        
        public System.Threading.Tasks.Task UpdatePersonalEventAsync(Client.ISServiceRef.PersonalEventDto userDto) {
            return base.Channel.UpdatePersonalEventAsync(userDto);
        }
        
        public void DeletePersonalEvent(int id) {
            base.Channel.DeletePersonalEvent(id);
        }
        
        public System.Threading.Tasks.Task DeletePersonalEventAsync(int id) {
            return base.Channel.DeletePersonalEventAsync(id);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PersonalEventTypeServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IPersonalEventTypeService>, Client.ISServiceRef.IPersonalEventTypeService {
        public PersonalEventTypeServiceClient() {
        }
        
        public PersonalEventTypeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PersonalEventTypeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PersonalEventTypeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PersonalEventTypeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.PersonalEventTypeDto> GetPersonalEventTypes(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetPersonalEventTypes(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.PersonalEventTypeDto>> GetPersonalEventTypesAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetPersonalEventTypesAsync(filterDto);
        }
        
        public Client.ISServiceRef.PersonalEventTypeDto GetPersonalEventTypeById(int id) {
            return base.Channel.GetPersonalEventTypeById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.PersonalEventTypeDto> GetPersonalEventTypeByIdAsync(int id) {
            return base.Channel.GetPersonalEventTypeByIdAsync(id);
        }
        
        public void CreatePersonalEventType(Client.ISServiceRef.PersonalEventTypeDto userDto) {
            base.Channel.CreatePersonalEventType(userDto);
        }
        
        public System.Threading.Tasks.Task CreatePersonalEventTypeAsync(Client.ISServiceRef.PersonalEventTypeDto userDto) {
            return base.Channel.CreatePersonalEventTypeAsync(userDto);
        }
        
        public void UpdatePersonalEventType(Client.ISServiceRef.PersonalEventTypeDto userDto) {
            base.Channel.UpdatePersonalEventType(userDto);
        }
        
        public System.Threading.Tasks.Task UpdatePersonalEventTypeAsync(Client.ISServiceRef.PersonalEventTypeDto userDto) {
            return base.Channel.UpdatePersonalEventTypeAsync(userDto);
        }
        
        public void DeletePersonalEventType(int id) {
            base.Channel.DeletePersonalEventType(id);
        }
        
        public System.Threading.Tasks.Task DeletePersonalEventTypeAsync(int id) {
            return base.Channel.DeletePersonalEventTypeAsync(id);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RoleServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IRoleService>, Client.ISServiceRef.IRoleService {
        public RoleServiceClient() {
        }
        
        public RoleServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RoleServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RoleServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RoleServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.RoleDto> GetRoles(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetRoles(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.RoleDto>> GetRolesAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetRolesAsync(filterDto);
        }
        
        public Client.ISServiceRef.RoleDto GetRoleById(int id) {
            return base.Channel.GetRoleById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.RoleDto> GetRoleByIdAsync(int id) {
            return base.Channel.GetRoleByIdAsync(id);
        }
        
        public void CreateRole(Client.ISServiceRef.RoleDto userDto) {
            base.Channel.CreateRole(userDto);
        }
        
        public System.Threading.Tasks.Task CreateRoleAsync(Client.ISServiceRef.RoleDto userDto) {
            return base.Channel.CreateRoleAsync(userDto);
        }
        
        public void UpdateRole(Client.ISServiceRef.RoleDto userDto) {
            base.Channel.UpdateRole(userDto);
        }
        
        public System.Threading.Tasks.Task UpdateRoleAsync(Client.ISServiceRef.RoleDto userDto) {
            return base.Channel.UpdateRoleAsync(userDto);
        }
        
        public void DeleteRole(int id) {
            base.Channel.DeleteRole(id);
        }
        
        public System.Threading.Tasks.Task DeleteRoleAsync(int id) {
            return base.Channel.DeleteRoleAsync(id);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TimeSheetRecordServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.ITimeSheetRecordService>, Client.ISServiceRef.ITimeSheetRecordService {
        public TimeSheetRecordServiceClient() {
        }
        
        public TimeSheetRecordServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TimeSheetRecordServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TimeSheetRecordServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TimeSheetRecordServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.TimeSheetRecordDto> GetTimeSheetRecords(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetTimeSheetRecords(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.TimeSheetRecordDto>> GetTimeSheetRecordsAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetTimeSheetRecordsAsync(filterDto);
        }
        
        public void GenerateTimeSheetRecords(int employeeId, int year, int month) {
            base.Channel.GenerateTimeSheetRecords(employeeId, year, month);
        }
        
        public System.Threading.Tasks.Task GenerateTimeSheetRecordsAsync(int employeeId, int year, int month) {
            return base.Channel.GenerateTimeSheetRecordsAsync(employeeId, year, month);
        }
        
        public Client.ISServiceRef.TimeSheetRecordDto GetTimeSheetRecordById(int id) {
            return base.Channel.GetTimeSheetRecordById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.TimeSheetRecordDto> GetTimeSheetRecordByIdAsync(int id) {
            return base.Channel.GetTimeSheetRecordByIdAsync(id);
        }
        
        public void CreateTimeSheetRecord(Client.ISServiceRef.TimeSheetRecordDto userDto) {
            base.Channel.CreateTimeSheetRecord(userDto);
        }
        
        public System.Threading.Tasks.Task CreateTimeSheetRecordAsync(Client.ISServiceRef.TimeSheetRecordDto userDto) {
            return base.Channel.CreateTimeSheetRecordAsync(userDto);
        }
        
        public void UpdateTimeSheetRecord(Client.ISServiceRef.TimeSheetRecordDto userDto) {
            base.Channel.UpdateTimeSheetRecord(userDto);
        }
        
        public System.Threading.Tasks.Task UpdateTimeSheetRecordAsync(Client.ISServiceRef.TimeSheetRecordDto userDto) {
            return base.Channel.UpdateTimeSheetRecordAsync(userDto);
        }
        
        public void DeleteTimeSheetRecord(int id) {
            base.Channel.DeleteTimeSheetRecord(id);
        }
        
        public System.Threading.Tasks.Task DeleteTimeSheetRecordAsync(int id) {
            return base.Channel.DeleteTimeSheetRecordAsync(id);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IUserService>, Client.ISServiceRef.IUserService {
        public UserServiceClient() {
        }
        
        public UserServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.UserDto> GetUsers(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetUsers(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.UserDto>> GetUsersAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetUsersAsync(filterDto);
        }
        
        public Client.ISServiceRef.UserDto Login(string userName) {
            return base.Channel.Login(userName);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.UserDto> LoginAsync(string userName) {
            return base.Channel.LoginAsync(userName);
        }
        
        public Client.ISServiceRef.UserDto GetUserById(int id) {
            return base.Channel.GetUserById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.UserDto> GetUserByIdAsync(int id) {
            return base.Channel.GetUserByIdAsync(id);
        }
        
        public void CreateUser(Client.ISServiceRef.UserDto userDto) {
            base.Channel.CreateUser(userDto);
        }
        
        public System.Threading.Tasks.Task CreateUserAsync(Client.ISServiceRef.UserDto userDto) {
            return base.Channel.CreateUserAsync(userDto);
        }
        
        public void UpdateUser(Client.ISServiceRef.UserDto userDto) {
            base.Channel.UpdateUser(userDto);
        }
        
        public System.Threading.Tasks.Task UpdateUserAsync(Client.ISServiceRef.UserDto userDto) {
            return base.Channel.UpdateUserAsync(userDto);
        }
        
        public void UpdateUserWithRoles(Client.ISServiceRef.UserDto userDto, System.Collections.Generic.List<int> roleIds) {
            base.Channel.UpdateUserWithRoles(userDto, roleIds);
        }
        
        public System.Threading.Tasks.Task UpdateUserWithRolesAsync(Client.ISServiceRef.UserDto userDto, System.Collections.Generic.List<int> roleIds) {
            return base.Channel.UpdateUserWithRolesAsync(userDto, roleIds);
        }
        
        public void DeleteUser(int id) {
            base.Channel.DeleteUser(id);
        }
        
        public System.Threading.Tasks.Task DeleteUserAsync(int id) {
            return base.Channel.DeleteUserAsync(id);
        }
    }
}
