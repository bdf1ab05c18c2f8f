namespace Client.PersonalEventServiceRef {
    using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
    using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
    using GeneratedCodeAttribute = System.CodeDom.Compiler.GeneratedCodeAttribute;
    using IExtensibleDataObject = System.Runtime.Serialization.IExtensibleDataObject;
    using OperationContractAttribute = System.ServiceModel.OperationContractAttribute;
    using ServiceContractAttribute = System.ServiceModel.ServiceContractAttribute;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="PersonalEventServiceRef.IPersonalEventService")]
    public interface IPersonalEventService {
        
        [OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/GetPersonalEvents", ReplyAction="http://tempuri.org/IPersonalEventService/GetPersonalEventsResponse")]
        Client.PersonalEventServiceRef.PersonalEventDto[] GetPersonalEvents(Client.PersonalEventServiceRef.FilterDto filterDto);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/GetPersonalEvents", ReplyAction="http://tempuri.org/IPersonalEventService/GetPersonalEventsResponse")]
        System.Threading.Tasks.Task<Client.PersonalEventServiceRef.PersonalEventDto[]> GetPersonalEventsAsync(Client.PersonalEventServiceRef.FilterDto filterDto);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/GetPersonalEventById", ReplyAction="http://tempuri.org/IPersonalEventService/GetPersonalEventByIdResponse")]
        Client.PersonalEventServiceRef.PersonalEventDto GetPersonalEventById(int id);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/GetPersonalEventById", ReplyAction="http://tempuri.org/IPersonalEventService/GetPersonalEventByIdResponse")]
        System.Threading.Tasks.Task<Client.PersonalEventServiceRef.PersonalEventDto> GetPersonalEventByIdAsync(int id);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/CreatePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/CreatePersonalEventResponse")]
        void CreatePersonalEvent(Client.PersonalEventServiceRef.PersonalEventDto userDto);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/CreatePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/CreatePersonalEventResponse")]
        System.Threading.Tasks.Task CreatePersonalEventAsync(Client.PersonalEventServiceRef.PersonalEventDto userDto);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/UpdatePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/UpdatePersonalEventResponse")]
        void UpdatePersonalEvent(Client.PersonalEventServiceRef.PersonalEventDto userDto);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/UpdatePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/UpdatePersonalEventResponse")]
        System.Threading.Tasks.Task UpdatePersonalEventAsync(Client.PersonalEventServiceRef.PersonalEventDto userDto);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/DeletePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/DeletePersonalEventResponse")]
        void DeletePersonalEvent(int id);
        
        [OperationContractAttribute(Action="http://tempuri.org/IPersonalEventService/DeletePersonalEvent", ReplyAction="http://tempuri.org/IPersonalEventService/DeletePersonalEventResponse")]
        System.Threading.Tasks.Task DeletePersonalEventAsync(int id);
    }
}
