/*
 * Task-based WCF contract for personal events: filtered listing through FilterDto, lookup by Id,
 * create, update and delete.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WcfServices.Dto;

namespace WcfServices.Contract
{
    [ServiceContract]
    public interface IPersonalEventService
    {
        [OperationContract]
        Task<IEnumerable<PersonalEventDto>> GetPersonalEventsAsync(FilterDto filterDto);

        [OperationContract]
        Task<PersonalEventDto> GetPersonalEventByIdAsync(int id);

        [OperationContract]
        Task CreatePersonalEventAsync(PersonalEventDto userDto);

        [OperationContract]
        Task UpdatePersonalEventAsync(PersonalEventDto userDto);

        [OperationContract]
        Task DeletePersonalEventAsync(int id);
    }
}
