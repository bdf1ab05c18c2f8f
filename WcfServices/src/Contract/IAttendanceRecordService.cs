/*
 * Task-based WCF contract to list, fetch by Id, create, update and delete attendance records.
 * Listing takes a FilterDto with conditions, paging and sorting.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WcfServices.Dto;

namespace WcfServices.Contract
{
    [ServiceContract]
    public interface IAttendanceRecordService
    {
        [OperationContract]
        Task<IEnumerable<AttendanceRecordDto>> GetAttendanceRecordsAsync(FilterDto filterDto);

        [OperationContract]
        Task<AttendanceRecordDto> GetAttendanceRecordByIdAsync(int id);

        [OperationContract]
        Task CreateAttendanceRecordAsync(AttendanceRecordDto userDto);

        [OperationContract]
        Task UpdateAttendanceRecordAsync(AttendanceRecordDto userDto);

        [OperationContract]
        Task DeleteAttendanceRecordAsync(int id);
    }
}
