/*
 * Task-based WCF contract for employees: filtered listing, lookup by Id, create, update, delete,
 * and two access checks.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WcfServices.Dto;

namespace WcfServices.Contract
{
    [ServiceContract]
    public interface IEmployeeService
    {
        [OperationContract]
        Task<IEnumerable<EmployeeDto>> GetEmployeesAsync(FilterDto filterDto);

        [OperationContract]
        Task<EmployeeDto> GetEmployeeByIdAsync(int id);

        [OperationContract]
        Task CreateEmployeeAsync(EmployeeDto employeeDto);

        [OperationContract]
        Task UpdateEmployeeAsync(EmployeeDto employeeDto);

        [OperationContract]
        Task DeleteEmployeeAsync(int id);

        /// <summary>
        /// Both checks take nothing and return nothing, so a caller learns only whether the call
        /// completes or faults.
        /// </summary>
        [OperationContract]
        void CheckAccessViewEmployees();

        [OperationContract]
        void CheckAccessEditEmployees();
    }
}
