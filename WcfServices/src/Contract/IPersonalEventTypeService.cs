/*
 * Task-based WCF contract for personal event types: filtered listing through FilterDto, lookup by
 * Id, create, update and delete.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WcfServices.Dto;

namespace WcfServices.Contract
{
    [ServiceContract]
    public interface IPersonalEventTypeService
    {
        [OperationContract]
        Task<IEnumerable<PersonalEventTypeDto>> GetPersonalEventTypesAsync(FilterDto filterDto);

        [OperationContract]
        Task<PersonalEventTypeDto> GetPersonalEventTypeByIdAsync(int id);

        [OperationContract]
        Task CreatePersonalEventTypeAsync(PersonalEventTypeDto userDto);

        [OperationContract]
        Task UpdatePersonalEventTypeAsync(PersonalEventTypeDto userDto);

        [OperationContract]
        Task DeletePersonalEventTypeAsync(int id);
    }
}
