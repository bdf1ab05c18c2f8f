/*
 * Task-based WCF contract to list, fetch by Id, create, update and delete attendance event types.
 * Listing is narrowed by a FilterDto of conditions, paging and sorting.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WcfServices.Dto;

namespace WcfServices.Contract
{
    [ServiceContract]
    public interface IAttendanceEventTypeService
    {
        [OperationContract]
        Task<IEnumerable<AttendanceEventTypeDto>> GetAttendanceEventTypesAsync(FilterDto filterDto);

        [OperationContract]
        Task<AttendanceEventTypeDto> GetAttendanceEventTypeByIdAsync(int id);

        [OperationContract]
        Task CreateAttendanceEventTypeAsync(AttendanceEventTypeDto userDto);

        [OperationContract]
        Task UpdateAttendanceEventTypeAsync(AttendanceEventTypeDto userDto);

        [OperationContract]
        Task DeleteAttendanceEventTypeAsync(int id);
    }
}
