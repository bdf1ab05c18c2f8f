/*
 * Task-based WCF contract for time sheet records: filtered listing, lookup by Id, create, update,
 * delete, and generation of records.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WcfServices.Dto;

namespace WcfServices.Contract
{
    [ServiceContract]
    public interface ITimeSheetRecordService
    {
        [OperationContract]
        Task<IEnumerable<TimeSheetRecordDto>> GetTimeSheetRecordsAsync(FilterDto filterDto);

        /// <summary>
        /// Generation is keyed by employee Id, year and month, and returns no records, only
        /// completion.
        /// </summary>
        [OperationContract]
        Task GenerateTimeSheetRecordsAsync(int employeeId, int year, int month);

        [OperationContract]
        Task<TimeSheetRecordDto> GetTimeSheetRecordByIdAsync(int id);

        [OperationContract]
        Task CreateTimeSheetRecordAsync(TimeSheetRecordDto userDto);

        [OperationContract]
        Task UpdateTimeSheetRecordAsync(TimeSheetRecordDto userDto);

        [OperationContract]
        Task DeleteTimeSheetRecordAsync(int id);
    }
}
