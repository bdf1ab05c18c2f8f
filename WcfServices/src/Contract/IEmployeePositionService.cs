/*
 * Task-based WCF contract for employee positions: filtered listing through FilterDto, lookup by
 * Id, create, update and delete.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WcfServices.Dto;

namespace WcfServices.Contract
{
    [ServiceContract]
    public interface IEmployeePositionService
    {
        [OperationContract]
        Task<IEnumerable<EmployeePositionDto>> GetEmployeePositionsAsync(FilterDto filterDto);

        [OperationContract]
        Task<EmployeePositionDto> GetEmployeePositionByIdAsync(int id);

        [OperationContract]
        Task CreateEmployeePositionAsync(EmployeePositionDto userDto);

        [OperationContract]
        Task UpdateEmployeePositionAsync(EmployeePositionDto userDto);

        [OperationContract]
        Task DeleteEmployeePositionAsync(int id);
    }
}
