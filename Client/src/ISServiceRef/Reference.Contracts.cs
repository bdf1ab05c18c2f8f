namespace Client.ISServiceRef {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RequestServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IRequestService>, Client.ISServiceRef.IRequestService {
        
        public RequestServiceClient() {
        }
        
        public RequestServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RequestServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RequestServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RequestServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.RequestDto> GetRequests(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetRequests(filterDto);
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.RequestDto>> GetRequestsAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetRequestsAsync(filterDto);
        }
        
        public Client.ISServiceRef.RequestDto GetRequestById(int id) {
            return base.Channel.GetRequestById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.RequestDto> GetRequestByIdAsync(int id) {
            return base.Channel.GetRequestByIdAsync(id);
        }
        
        public void CreateRequest(Client.ISServiceRef.RequestDto userDto) {
            base.Channel.CreateRequest(userDto);
        }
        
        public System.Threading.Tasks.Task CreateRequestAsync(Client.ISServiceRef.RequestDto userDto) {
            return base.Channel.CreateRequestAsync(userDto);
        }
        
        public void UpdateRequest(Client.ISServiceRef.RequestDto userDto) {
            base.Channel.UpdateRequest(userDto);
        }
        
        public System.Threading.Tasks.Task UpdateRequestAsync(Client.ISServiceRef.RequestDto userDto) {
            return base.Channel.UpdateRequestAsync(userDto);
        }
        
        public void DeleteRequest(int id) {
            base.Channel.DeleteRequest(id);
        }
        
        public System.Threading.Tasks.Task DeleteRequestAsync(int id) {
            return base.Channel.DeleteRequestAsync(id);
        }
    }

#pragma warning disable 1591

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConnectionServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IConnectionService>, Client.ISServiceRef.IConnectionService {
        
        public ConnectionServiceClient() {
        }
        
        public ConnectionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConnectionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConnectionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConnectionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void CheckConnection() {
            base.Channel.CheckConnection();
        }
        
        public System.Threading.Tasks.Task CheckConnectionAsync() {
            return base.Channel.CheckConnectionAsync();
        }
    }

#pragma warning restore 1591
}

namespace Client.ISServiceRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConditionTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/DataAccessLayer.Filtering")]
    public enum ConditionTypeEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        And = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Or = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Equal = 100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotEqual = 101,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Less = 102,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessOrEqual = 103,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Greater = 104,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterOrEqual = 105,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contains = 200,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotContains = 201,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartsWith = 202,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotStartsWith = 203,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EndsWith = 204,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotEndsWith = 205,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IAttendanceEventTypeService")]
    public interface IAttendanceEventTypeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceEventTypeService/GetAttendanceEventTypes", ReplyAction="http://tempuri.org/IAttendanceEventTypeService/GetAttendanceEventTypesResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.AttendanceEventTypeDto> GetAttendanceEventTypes(Client.ISServiceRef.FilterDto filterDto);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceEventTypeService/GetAttendanceEventTypes", ReplyAction="http://tempuri.org/IAttendanceEventTypeService/GetAttendanceEventTypesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.AttendanceEventTypeDto>> GetAttendanceEventTypesAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceEventTypeService/GetAttendanceEventTypeById", ReplyAction="http://tempuri.org/IAttendanceEventTypeService/GetAttendanceEventTypeByIdResponse")]
        Client.ISServiceRef.AttendanceEventTypeDto GetAttendanceEventTypeById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceEventTypeService/GetAttendanceEventTypeById", ReplyAction="http://tempuri.org/IAttendanceEventTypeService/GetAttendanceEventTypeByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.AttendanceEventTypeDto> GetAttendanceEventTypeByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceEventTypeService/CreateAttendanceEventType", ReplyAction="http://tempuri.org/IAttendanceEventTypeService/CreateAttendanceEventTypeResponse")]
        void CreateAttendanceEventType(Client.ISServiceRef.AttendanceEventTypeDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceEventTypeService/CreateAttendanceEventType", ReplyAction="http://tempuri.org/IAttendanceEventTypeService/CreateAttendanceEventTypeResponse")]
        System.Threading.Tasks.Task CreateAttendanceEventTypeAsync(Client.ISServiceRef.AttendanceEventTypeDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceEventTypeService/UpdateAttendanceEventType", ReplyAction="http://tempuri.org/IAttendanceEventTypeService/UpdateAttendanceEventTypeResponse")]
        void UpdateAttendanceEventType(Client.ISServiceRef.AttendanceEventTypeDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceEventTypeService/UpdateAttendanceEventType", ReplyAction="http://tempuri.org/IAttendanceEventTypeService/UpdateAttendanceEventTypeResponse")]
        System.Threading.Tasks.Task UpdateAttendanceEventTypeAsync(Client.ISServiceRef.AttendanceEventTypeDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceEventTypeService/DeleteAttendanceEventType", ReplyAction="http://tempuri.org/IAttendanceEventTypeService/DeleteAttendanceEventTypeResponse")]
        void DeleteAttendanceEventType(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceEventTypeService/DeleteAttendanceEventType", ReplyAction="http://tempuri.org/IAttendanceEventTypeService/DeleteAttendanceEventTypeResponse")]
        System.Threading.Tasks.Task DeleteAttendanceEventTypeAsync(int id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IAttendanceRecordService")]
    public interface IAttendanceRecordService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecords", ReplyAction="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordsResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.AttendanceRecordDto> GetAttendanceRecords(Client.ISServiceRef.FilterDto filterDto);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecords", ReplyAction="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.AttendanceRecordDto>> GetAttendanceRecordsAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordById", ReplyAction="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordByIdResponse")]
        Client.ISServiceRef.AttendanceRecordDto GetAttendanceRecordById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordById", ReplyAction="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.AttendanceRecordDto> GetAttendanceRecordByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/CreateAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/CreateAttendanceRecordResponse")]
        void CreateAttendanceRecord(Client.ISServiceRef.AttendanceRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/CreateAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/CreateAttendanceRecordResponse")]
        System.Threading.Tasks.Task CreateAttendanceRecordAsync(Client.ISServiceRef.AttendanceRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/UpdateAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/UpdateAttendanceRecordResponse")]
        void UpdateAttendanceRecord(Client.ISServiceRef.AttendanceRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/UpdateAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/UpdateAttendanceRecordResponse")]
        System.Threading.Tasks.Task UpdateAttendanceRecordAsync(Client.ISServiceRef.AttendanceRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/DeleteAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/DeleteAttendanceRecordResponse")]
        void DeleteAttendanceRecord(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/DeleteAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/DeleteAttendanceRecordResponse")]
        System.Threading.Tasks.Task DeleteAttendanceRecordAsync(int id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IConnectionService")]
    public interface IConnectionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConnectionService/CheckConnection", ReplyAction="http://tempuri.org/IConnectionService/CheckConnectionResponse")]
        void CheckConnection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConnectionService/CheckConnection", ReplyAction="http://tempuri.org/IConnectionService/CheckConnectionResponse")]
        System.Threading.Tasks.Task CheckConnectionAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IDepartmentService")]
    public interface IDepartmentService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDepartmentService/GetDepartments", ReplyAction="http://tempuri.org/IDepartmentService/GetDepartmentsResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.DepartmentDto> GetDepartments(Client.ISServiceRef.FilterDto filterDto);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDepartmentService/GetDepartments", ReplyAction="http://tempuri.org/IDepartmentService/GetDepartmentsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.DepartmentDto>> GetDepartmentsAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDepartmentService/GetDepartmentById", ReplyAction="http://tempuri.org/IDepartmentService/GetDepartmentByIdResponse")]
        Client.ISServiceRef.DepartmentDto GetDepartmentById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDepartmentService/GetDepartmentById", ReplyAction="http://tempuri.org/IDepartmentService/GetDepartmentByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.DepartmentDto> GetDepartmentByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDepartmentService/CreateDepartment", ReplyAction="http://tempuri.org/IDepartmentService/CreateDepartmentResponse")]
        void CreateDepartment(Client.ISServiceRef.DepartmentDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDepartmentService/CreateDepartment", ReplyAction="http://tempuri.org/IDepartmentService/CreateDepartmentResponse")]
        System.Threading.Tasks.Task CreateDepartmentAsync(Client.ISServiceRef.DepartmentDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDepartmentService/UpdateDepartment", ReplyAction="http://tempuri.org/IDepartmentService/UpdateDepartmentResponse")]
        void UpdateDepartment(Client.ISServiceRef.DepartmentDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDepartmentService/UpdateDepartment", ReplyAction="http://tempuri.org/IDepartmentService/UpdateDepartmentResponse")]
        System.Threading.Tasks.Task UpdateDepartmentAsync(Client.ISServiceRef.DepartmentDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDepartmentService/DeleteDepartment", ReplyAction="http://tempuri.org/IDepartmentService/DeleteDepartmentResponse")]
        void DeleteDepartment(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDepartmentService/DeleteDepartment", ReplyAction="http://tempuri.org/IDepartmentService/DeleteDepartmentResponse")]
        System.Threading.Tasks.Task DeleteDepartmentAsync(int id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IEmployeePositionService")]
    public interface IEmployeePositionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeePositionService/GetEmployeePositions", ReplyAction="http://tempuri.org/IEmployeePositionService/GetEmployeePositionsResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.EmployeePositionDto> GetEmployeePositions(Client.ISServiceRef.FilterDto filterDto);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeePositionService/GetEmployeePositions", ReplyAction="http://tempuri.org/IEmployeePositionService/GetEmployeePositionsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.EmployeePositionDto>> GetEmployeePositionsAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeePositionService/GetEmployeePositionById", ReplyAction="http://tempuri.org/IEmployeePositionService/GetEmployeePositionByIdResponse")]
        Client.ISServiceRef.EmployeePositionDto GetEmployeePositionById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeePositionService/GetEmployeePositionById", ReplyAction="http://tempuri.org/IEmployeePositionService/GetEmployeePositionByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.EmployeePositionDto> GetEmployeePositionByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeePositionService/CreateEmployeePosition", ReplyAction="http://tempuri.org/IEmployeePositionService/CreateEmployeePositionResponse")]
        void CreateEmployeePosition(Client.ISServiceRef.EmployeePositionDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeePositionService/CreateEmployeePosition", ReplyAction="http://tempuri.org/IEmployeePositionService/CreateEmployeePositionResponse")]
        System.Threading.Tasks.Task CreateEmployeePositionAsync(Client.ISServiceRef.EmployeePositionDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeePositionService/UpdateEmployeePosition", ReplyAction="http://tempuri.org/IEmployeePositionService/UpdateEmployeePositionResponse")]
        void UpdateEmployeePosition(Client.ISServiceRef.EmployeePositionDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeePositionService/UpdateEmployeePosition", ReplyAction="http://tempuri.org/IEmployeePositionService/UpdateEmployeePositionResponse")]
        System.Threading.Tasks.Task UpdateEmployeePositionAsync(Client.ISServiceRef.EmployeePositionDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeePositionService/DeleteEmployeePosition", ReplyAction="http://tempuri.org/IEmployeePositionService/DeleteEmployeePositionResponse")]
        void DeleteEmployeePosition(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeePositionService/DeleteEmployeePosition", ReplyAction="http://tempuri.org/IEmployeePositionService/DeleteEmployeePositionResponse")]
        System.Threading.Tasks.Task DeleteEmployeePositionAsync(int id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IPersonalEventService")]
    public interface IPersonalEventService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/GetPersonalEvents", ReplyAction="http://tempuri.org/IPersonalEventService/GetPersonalEventsResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.PersonalEventDto> GetPersonalEvents(Client.ISServiceRef.FilterDto filterDto);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/GetPersonalEvents", ReplyAction="http://tempuri.org/IPersonalEventService/GetPersonalEventsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.PersonalEventDto>> GetPersonalEventsAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/GetPersonalEventById", ReplyAction="http://tempuri.org/IPersonalEventService/GetPersonalEventByIdResponse")]
        Client.ISServiceRef.PersonalEventDto GetPersonalEventById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/GetPersonalEventById", ReplyAction="http://tempuri.org/IPersonalEventService/GetPersonalEventByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.PersonalEventDto> GetPersonalEventByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/CreatePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/CreatePersonalEventResponse")]
        void CreatePersonalEvent(Client.ISServiceRef.PersonalEventDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/CreatePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/CreatePersonalEventResponse")]
        System.Threading.Tasks.Task CreatePersonalEventAsync(Client.ISServiceRef.PersonalEventDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/UpdatePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/UpdatePersonalEventResponse")]
        void UpdatePersonalEvent(Client.ISServiceRef.PersonalEventDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/UpdatePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/UpdatePersonalEventResponse")]
        System.Threading.Tasks.Task UpdatePersonalEventAsync(Client.ISServiceRef.PersonalEventDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/DeletePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/DeletePersonalEventResponse")]
        void DeletePersonalEvent(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/DeletePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/DeletePersonalEventResponse")]
        System.Threading.Tasks.Task DeletePersonalEventAsync(int id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IPersonalEventTypeService")]
    public interface IPersonalEventTypeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventTypeService/GetPersonalEventTypes", ReplyAction="http://tempuri.org/IPersonalEventTypeService/GetPersonalEventTypesResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.PersonalEventTypeDto> GetPersonalEventTypes(Client.ISServiceRef.FilterDto filterDto);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventTypeService/GetPersonalEventTypes", ReplyAction="http://tempuri.org/IPersonalEventTypeService/GetPersonalEventTypesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.PersonalEventTypeDto>> GetPersonalEventTypesAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventTypeService/GetPersonalEventTypeById", ReplyAction="http://tempuri.org/IPersonalEventTypeService/GetPersonalEventTypeByIdResponse")]
        Client.ISServiceRef.PersonalEventTypeDto GetPersonalEventTypeById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventTypeService/GetPersonalEventTypeById", ReplyAction="http://tempuri.org/IPersonalEventTypeService/GetPersonalEventTypeByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.PersonalEventTypeDto> GetPersonalEventTypeByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventTypeService/CreatePersonalEventType", ReplyAction="http://tempuri.org/IPersonalEventTypeService/CreatePersonalEventTypeResponse")]
        void CreatePersonalEventType(Client.ISServiceRef.PersonalEventTypeDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventTypeService/CreatePersonalEventType", ReplyAction="http://tempuri.org/IPersonalEventTypeService/CreatePersonalEventTypeResponse")]
        System.Threading.Tasks.Task CreatePersonalEventTypeAsync(Client.ISServiceRef.PersonalEventTypeDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventTypeService/UpdatePersonalEventType", ReplyAction="http://tempuri.org/IPersonalEventTypeService/UpdatePersonalEventTypeResponse")]
        void UpdatePersonalEventType(Client.ISServiceRef.PersonalEventTypeDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventTypeService/UpdatePersonalEventType", ReplyAction="http://tempuri.org/IPersonalEventTypeService/UpdatePersonalEventTypeResponse")]
        System.Threading.Tasks.Task UpdatePersonalEventTypeAsync(Client.ISServiceRef.PersonalEventTypeDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventTypeService/DeletePersonalEventType", ReplyAction="http://tempuri.org/IPersonalEventTypeService/DeletePersonalEventTypeResponse")]
        void DeletePersonalEventType(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalEventTypeService/DeletePersonalEventType", ReplyAction="http://tempuri.org/IPersonalEventTypeService/DeletePersonalEventTypeResponse")]
        System.Threading.Tasks.Task DeletePersonalEventTypeAsync(int id);
    }
}

namespace Client.ISServiceRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IEmployeeService")]
    public interface IEmployeeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/GetEmployees", ReplyAction="http://tempuri.org/IEmployeeService/GetEmployeesResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.EmployeeDto> GetEmployees(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/GetEmployees", ReplyAction="http://tempuri.org/IEmployeeService/GetEmployeesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.EmployeeDto>> GetEmployeesAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/GetEmployeeById", ReplyAction="http://tempuri.org/IEmployeeService/GetEmployeeByIdResponse")]
        Client.ISServiceRef.EmployeeDto GetEmployeeById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/GetEmployeeById", ReplyAction="http://tempuri.org/IEmployeeService/GetEmployeeByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.EmployeeDto> GetEmployeeByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/CreateEmployee", ReplyAction="http://tempuri.org/IEmployeeService/CreateEmployeeResponse")]
        void CreateEmployee(Client.ISServiceRef.EmployeeDto employeeDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/CreateEmployee", ReplyAction="http://tempuri.org/IEmployeeService/CreateEmployeeResponse")]
        System.Threading.Tasks.Task CreateEmployeeAsync(Client.ISServiceRef.EmployeeDto employeeDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/UpdateEmployee", ReplyAction="http://tempuri.org/IEmployeeService/UpdateEmployeeResponse")]
        void UpdateEmployee(Client.ISServiceRef.EmployeeDto employeeDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/UpdateEmployee", ReplyAction="http://tempuri.org/IEmployeeService/UpdateEmployeeResponse")]
        System.Threading.Tasks.Task UpdateEmployeeAsync(Client.ISServiceRef.EmployeeDto employeeDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/DeleteEmployee", ReplyAction="http://tempuri.org/IEmployeeService/DeleteEmployeeResponse")]
        void DeleteEmployee(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/DeleteEmployee", ReplyAction="http://tempuri.org/IEmployeeService/DeleteEmployeeResponse")]
        System.Threading.Tasks.Task DeleteEmployeeAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/CheckAccessViewEmployees", ReplyAction="http://tempuri.org/IEmployeeService/CheckAccessViewEmployeesResponse")]
        void CheckAccessViewEmployees();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/CheckAccessViewEmployees", ReplyAction="http://tempuri.org/IEmployeeService/CheckAccessViewEmployeesResponse")]
        System.Threading.Tasks.Task CheckAccessViewEmployeesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/CheckAccessEditEmployees", ReplyAction="http://tempuri.org/IEmployeeService/CheckAccessEditEmployeesResponse")]
        void CheckAccessEditEmployees();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/CheckAccessEditEmployees", ReplyAction="http://tempuri.org/IEmployeeService/CheckAccessEditEmployeesResponse")]
        System.Threading.Tasks.Task CheckAccessEditEmployeesAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IProjectService")]
    public interface IProjectService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/GetProjects", ReplyAction="http://tempuri.org/IProjectService/GetProjectsResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.ProjectDto> GetProjects(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/GetProjects", ReplyAction="http://tempuri.org/IProjectService/GetProjectsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.ProjectDto>> GetProjectsAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/GetProjectById", ReplyAction="http://tempuri.org/IProjectService/GetProjectByIdResponse")]
        Client.ISServiceRef.ProjectDto GetProjectById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/GetProjectById", ReplyAction="http://tempuri.org/IProjectService/GetProjectByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.ProjectDto> GetProjectByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/CreateProject", ReplyAction="http://tempuri.org/IProjectService/CreateProjectResponse")]
        void CreateProject(Client.ISServiceRef.ProjectDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/CreateProject", ReplyAction="http://tempuri.org/IProjectService/CreateProjectResponse")]
        System.Threading.Tasks.Task CreateProjectAsync(Client.ISServiceRef.ProjectDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/UpdateProject", ReplyAction="http://tempuri.org/IProjectService/UpdateProjectResponse")]
        void UpdateProject(Client.ISServiceRef.ProjectDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/UpdateProject", ReplyAction="http://tempuri.org/IProjectService/UpdateProjectResponse")]
        System.Threading.Tasks.Task UpdateProjectAsync(Client.ISServiceRef.ProjectDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/DeleteProject", ReplyAction="http://tempuri.org/IProjectService/DeleteProjectResponse")]
        void DeleteProject(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProjectService/DeleteProject", ReplyAction="http://tempuri.org/IProjectService/DeleteProjectResponse")]
        System.Threading.Tasks.Task DeleteProjectAsync(int id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IRequestService")]
    public interface IRequestService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRequestService/GetRequests", ReplyAction="http://tempuri.org/IRequestService/GetRequestsResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.RequestDto> GetRequests(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRequestService/GetRequests", ReplyAction="http://tempuri.org/IRequestService/GetRequestsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.RequestDto>> GetRequestsAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRequestService/GetRequestById", ReplyAction="http://tempuri.org/IRequestService/GetRequestByIdResponse")]
        Client.ISServiceRef.RequestDto GetRequestById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRequestService/GetRequestById", ReplyAction="http://tempuri.org/IRequestService/GetRequestByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.RequestDto> GetRequestByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRequestService/CreateRequest", ReplyAction="http://tempuri.org/IRequestService/CreateRequestResponse")]
        void CreateRequest(Client.ISServiceRef.RequestDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRequestService/CreateRequest", ReplyAction="http://tempuri.org/IRequestService/CreateRequestResponse")]
        System.Threading.Tasks.Task CreateRequestAsync(Client.ISServiceRef.RequestDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRequestService/UpdateRequest", ReplyAction="http://tempuri.org/IRequestService/UpdateRequestResponse")]
        void UpdateRequest(Client.ISServiceRef.RequestDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRequestService/UpdateRequest", ReplyAction="http://tempuri.org/IRequestService/UpdateRequestResponse")]
        System.Threading.Tasks.Task UpdateRequestAsync(Client.ISServiceRef.RequestDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRequestService/DeleteRequest", ReplyAction="http://tempuri.org/IRequestService/DeleteRequestResponse")]
        void DeleteRequest(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRequestService/DeleteRequest", ReplyAction="http://tempuri.org/IRequestService/DeleteRequestResponse")]
        System.Threading.Tasks.Task DeleteRequestAsync(int id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IRoleService")]
    public interface IRoleService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/GetRoles", ReplyAction="http://tempuri.org/IRoleService/GetRolesResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.RoleDto> GetRoles(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/GetRoles", ReplyAction="http://tempuri.org/IRoleService/GetRolesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.RoleDto>> GetRolesAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/GetRoleById", ReplyAction="http://tempuri.org/IRoleService/GetRoleByIdResponse")]
        Client.ISServiceRef.RoleDto GetRoleById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/GetRoleById", ReplyAction="http://tempuri.org/IRoleService/GetRoleByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.RoleDto> GetRoleByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/CreateRole", ReplyAction="http://tempuri.org/IRoleService/CreateRoleResponse")]
        void CreateRole(Client.ISServiceRef.RoleDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/CreateRole", ReplyAction="http://tempuri.org/IRoleService/CreateRoleResponse")]
        System.Threading.Tasks.Task CreateRoleAsync(Client.ISServiceRef.RoleDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/UpdateRole", ReplyAction="http://tempuri.org/IRoleService/UpdateRoleResponse")]
        void UpdateRole(Client.ISServiceRef.RoleDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/UpdateRole", ReplyAction="http://tempuri.org/IRoleService/UpdateRoleResponse")]
        System.Threading.Tasks.Task UpdateRoleAsync(Client.ISServiceRef.RoleDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/DeleteRole", ReplyAction="http://tempuri.org/IRoleService/DeleteRoleResponse")]
        void DeleteRole(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRoleService/DeleteRole", ReplyAction="http://tempuri.org/IRoleService/DeleteRoleResponse")]
        System.Threading.Tasks.Task DeleteRoleAsync(int id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.ITimeSheetRecordService")]
    public interface ITimeSheetRecordService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/GetTimeSheetRecords", ReplyAction="http://tempuri.org/ITimeSheetRecordService/GetTimeSheetRecordsResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.TimeSheetRecordDto> GetTimeSheetRecords(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/GetTimeSheetRecords", ReplyAction="http://tempuri.org/ITimeSheetRecordService/GetTimeSheetRecordsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.TimeSheetRecordDto>> GetTimeSheetRecordsAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/GenerateTimeSheetRecords", ReplyAction="http://tempuri.org/ITimeSheetRecordService/GenerateTimeSheetRecordsResponse")]
        void GenerateTimeSheetRecords(int employeeId, int year, int month);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/GenerateTimeSheetRecords", ReplyAction="http://tempuri.org/ITimeSheetRecordService/GenerateTimeSheetRecordsResponse")]
        System.Threading.Tasks.Task GenerateTimeSheetRecordsAsync(int employeeId, int year, int month);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/GetTimeSheetRecordById", ReplyAction="http://tempuri.org/ITimeSheetRecordService/GetTimeSheetRecordByIdResponse")]
        Client.ISServiceRef.TimeSheetRecordDto GetTimeSheetRecordById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/GetTimeSheetRecordById", ReplyAction="http://tempuri.org/ITimeSheetRecordService/GetTimeSheetRecordByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.TimeSheetRecordDto> GetTimeSheetRecordByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/CreateTimeSheetRecord", ReplyAction="http://tempuri.org/ITimeSheetRecordService/CreateTimeSheetRecordResponse")]
        void CreateTimeSheetRecord(Client.ISServiceRef.TimeSheetRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/CreateTimeSheetRecord", ReplyAction="http://tempuri.org/ITimeSheetRecordService/CreateTimeSheetRecordResponse")]
        System.Threading.Tasks.Task CreateTimeSheetRecordAsync(Client.ISServiceRef.TimeSheetRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/UpdateTimeSheetRecord", ReplyAction="http://tempuri.org/ITimeSheetRecordService/UpdateTimeSheetRecordResponse")]
        void UpdateTimeSheetRecord(Client.ISServiceRef.TimeSheetRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/UpdateTimeSheetRecord", ReplyAction="http://tempuri.org/ITimeSheetRecordService/UpdateTimeSheetRecordResponse")]
        System.Threading.Tasks.Task UpdateTimeSheetRecordAsync(Client.ISServiceRef.TimeSheetRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/DeleteTimeSheetRecord", ReplyAction="http://tempuri.org/ITimeSheetRecordService/DeleteTimeSheetRecordResponse")]
        void DeleteTimeSheetRecord(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeSheetRecordService/DeleteTimeSheetRecord", ReplyAction="http://tempuri.org/ITimeSheetRecordService/DeleteTimeSheetRecordResponse")]
        System.Threading.Tasks.Task DeleteTimeSheetRecordAsync(int id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ISServiceRef.IUserService")]
    public interface IUserService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUsers", ReplyAction="http://tempuri.org/IUserService/GetUsersResponse")]
        System.Collections.Generic.List<Client.ISServiceRef.UserDto> GetUsers(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUsers", ReplyAction="http://tempuri.org/IUserService/GetUsersResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.UserDto>> GetUsersAsync(Client.ISServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/Login", ReplyAction="http://tempuri.org/IUserService/LoginResponse")]
        Client.ISServiceRef.UserDto Login(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/Login", ReplyAction="http://tempuri.org/IUserService/LoginResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.UserDto> LoginAsync(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUserById", ReplyAction="http://tempuri.org/IUserService/GetUserByIdResponse")]
        Client.ISServiceRef.UserDto GetUserById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUserById", ReplyAction="http://tempuri.org/IUserService/GetUserByIdResponse")]
        System.Threading.Tasks.Task<Client.ISServiceRef.UserDto> GetUserByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/CreateUser", ReplyAction="http://tempuri.org/IUserService/CreateUserResponse")]
        void CreateUser(Client.ISServiceRef.UserDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/CreateUser", ReplyAction="http://tempuri.org/IUserService/CreateUserResponse")]
        System.Threading.Tasks.Task CreateUserAsync(Client.ISServiceRef.UserDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/UpdateUser", ReplyAction="http://tempuri.org/IUserService/UpdateUserResponse")]
        void UpdateUser(Client.ISServiceRef.UserDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/UpdateUser", ReplyAction="http://tempuri.org/IUserService/UpdateUserResponse")]
        System.Threading.Tasks.Task UpdateUserAsync(Client.ISServiceRef.UserDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/UpdateUserWithRoles", ReplyAction="http://tempuri.org/IUserService/UpdateUserWithRolesResponse")]
        void UpdateUserWithRoles(Client.ISServiceRef.UserDto userDto, System.Collections.Generic.List<int> roleIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/UpdateUserWithRoles", ReplyAction="http://tempuri.org/IUserService/UpdateUserWithRolesResponse")]
        System.Threading.Tasks.Task UpdateUserWithRolesAsync(Client.ISServiceRef.UserDto userDto, System.Collections.Generic.List<int> roleIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/DeleteUser", ReplyAction="http://tempuri.org/IUserService/DeleteUserResponse")]
        void DeleteUser(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/DeleteUser", ReplyAction="http://tempuri.org/IUserService/DeleteUserResponse")]
        System.Threading.Tasks.Task DeleteUserAsync(int id);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DepartmentServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IDepartmentService>, Client.ISServiceRef.IDepartmentService {
        public DepartmentServiceClient() {
        }
        
        public DepartmentServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DepartmentServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DepartmentServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DepartmentServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.DepartmentDto> GetDepartments(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetDepartments(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.DepartmentDto>> GetDepartmentsAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetDepartmentsAsync(filterDto);
        }
        
        public Client.ISServiceRef.DepartmentDto GetDepartmentById(int id) {
            return base.Channel.GetDepartmentById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.DepartmentDto> GetDepartmentByIdAsync(int id) {
            return base.Channel.GetDepartmentByIdAsync(id);
        }
        
        public void CreateDepartment(Client.ISServiceRef.DepartmentDto userDto) {
            base.Channel.CreateDepartment(userDto);
        }
        
        public System.Threading.Tasks.Task CreateDepartmentAsync(Client.ISServiceRef.DepartmentDto userDto) {
            return base.Channel.CreateDepartmentAsync(userDto);
        }
        
        public void UpdateDepartment(Client.ISServiceRef.DepartmentDto userDto) {
            base.Channel.UpdateDepartment(userDto);
        }
        
        public System.Threading.Tasks.Task UpdateDepartmentAsync(Client.ISServiceRef.DepartmentDto userDto) {
            return base.Channel.UpdateDepartmentAsync(userDto);
        }
        
        public void DeleteDepartment(int id) {
            base.Channel.DeleteDepartment(id);
        }
        
        public System.Threading.Tasks.Task DeleteDepartmentAsync(int id) {
            return base.Channel.DeleteDepartmentAsync(id);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProjectServiceClient : System.ServiceModel.ClientBase<Client.ISServiceRef.IProjectService>, Client.ISServiceRef.IProjectService {
        public ProjectServiceClient() {
        }
        
        public ProjectServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProjectServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProjectServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProjectServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Client.ISServiceRef.ProjectDto> GetProjects(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetProjects(filterDto);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Client.ISServiceRef.ProjectDto>> GetProjectsAsync(Client.ISServiceRef.FilterDto filterDto) {
            return base.Channel.GetProjectsAsync(filterDto);
        }
        
        public Client.ISServiceRef.ProjectDto GetProjectById(int id) {
            return base.Channel.GetProjectById(id);
        }
        
        public System.Threading.Tasks.Task<Client.ISServiceRef.ProjectDto> GetProjectByIdAsync(int id) {
            return base.Channel.GetProjectByIdAsync(id);
        }
        
        public void CreateProject(Client.ISServiceRef.ProjectDto userDto) {
            base.Channel.CreateProject(userDto);
        }
        
        public System.Threading.Tasks.Task CreateProjectAsync(Client.ISServiceRef.ProjectDto userDto) {
            return base.Channel.CreateProjectAsync(userDto);
        }
        
        public void UpdateProject(Client.ISServiceRef.ProjectDto userDto) {
            base.Channel.UpdateProject(userDto);
        }
        
        public System.Threading.Tasks.Task UpdateProjectAsync(Client.ISServiceRef.ProjectDto userDto) {
            return base.Channel.UpdateProjectAsync(userDto);
        }
        
        public void DeleteProject(int id) {
            base.Channel.DeleteProject(id);
        }
        
        public System.Threading.Tasks.Task DeleteProjectAsync(int id) {
            return base.Channel.DeleteProjectAsync(id);
        }
    }
}
