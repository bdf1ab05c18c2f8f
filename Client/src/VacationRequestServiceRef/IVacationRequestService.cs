namespace Client.VacationRequestServiceRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VacationRequestServiceRef.IVacationRequestService")]
    public interface IVacationRequestService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVacationRequestService/GetVacationRequests", ReplyAction="http://tempuri.org/IVacationRequestService/GetVacationRequestsResponse")]
        Client.VacationRequestServiceRef.VacationRequestDto[] GetVacationRequests(Client.VacationRequestServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVacationRequestService/GetVacationRequests", ReplyAction="http://tempuri.org/IVacationRequestService/GetVacationRequestsResponse")]
        System.Threading.Tasks.Task<Client.VacationRequestServiceRef.VacationRequestDto[]> GetVacationRequestsAsync(Client.VacationRequestServiceRef.FilterDto filterDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVacationRequestService/GetVacationRequestById", ReplyAction="http://tempuri.org/IVacationRequestService/GetVacationRequestByIdResponse")]
        Client.VacationRequestServiceRef.VacationRequestDto GetVacationRequestById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVacationRequestService/GetVacationRequestById", ReplyAction="http://tempuri.org/IVacationRequestService/GetVacationRequestByIdResponse")]
        System.Threading.Tasks.Task<Client.VacationRequestServiceRef.VacationRequestDto> GetVacationRequestByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVacationRequestService/CreateVacationRequest", ReplyAction="http://tempuri.org/IVacationRequestService/CreateVacationRequestResponse")]
        void CreateVacationRequest(Client.VacationRequestServiceRef.VacationRequestDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVacationRequestService/CreateVacationRequest", ReplyAction="http://tempuri.org/IVacationRequestService/CreateVacationRequestResponse")]
        System.Threading.Tasks.Task CreateVacationRequestAsync(Client.VacationRequestServiceRef.VacationRequestDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVacationRequestService/UpdateVacationRequest", ReplyAction="http://tempuri.org/IVacationRequestService/UpdateVacationRequestResponse")]
        void UpdateVacationRequest(Client.VacationRequestServiceRef.VacationRequestDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVacationRequestService/UpdateVacationRequest", ReplyAction="http://tempuri.org/IVacationRequestService/UpdateVacationRequestResponse")]
        System.Threading.Tasks.Task UpdateVacationRequestAsync(Client.VacationRequestServiceRef.VacationRequestDto userDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVacationRequestService/DeleteVacationRequest", ReplyAction="http://tempuri.org/IVacationRequestService/DeleteVacationRequestResponse")]
        void DeleteVacationRequest(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVacationRequestService/DeleteVacationRequest", ReplyAction="http://tempuri.org/IVacationRequestService/DeleteVacationRequestResponse")]
        System.Threading.Tasks.Task DeleteVacationRequestAsync(int id);
    }
}
