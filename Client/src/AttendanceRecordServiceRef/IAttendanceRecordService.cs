namespace Client.AttendanceRecordServiceRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AttendanceRecordServiceRef.IAttendanceRecordService")]
    public interface IAttendanceRecordService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecords", ReplyAction="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordsResponse")]
        AttendanceRecordDto[] GetAttendanceRecords(FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecords", ReplyAction="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordsResponse")]
        System.Threading.Tasks.Task<AttendanceRecordDto[]> GetAttendanceRecordsAsync(FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordById", ReplyAction="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordByIdResponse")]
        AttendanceRecordDto GetAttendanceRecordById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordById", ReplyAction="http://tempuri.org/IAttendanceRecordService/GetAttendanceRecordByIdResponse")]
        System.Threading.Tasks.Task<AttendanceRecordDto> GetAttendanceRecordByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/CreateAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/CreateAttendanceRecordResponse")]
        void CreateAttendanceRecord(AttendanceRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/CreateAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/CreateAttendanceRecordResponse")]
        System.Threading.Tasks.Task CreateAttendanceRecordAsync(AttendanceRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/UpdateAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/UpdateAttendanceRecordResponse")]
        void UpdateAttendanceRecord(AttendanceRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/UpdateAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/UpdateAttendanceRecordResponse")]
        System.Threading.Tasks.Task UpdateAttendanceRecordAsync(AttendanceRecordDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/DeleteAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/DeleteAttendanceRecordResponse")]
        void DeleteAttendanceRecord(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttendanceRecordService/DeleteAttendanceRecord", ReplyAction="http://tempuri.org/IAttendanceRecordService/DeleteAttendanceRecordResponse")]
        System.Threading.Tasks.Task DeleteAttendanceRecordAsync(int id);
    }
}
