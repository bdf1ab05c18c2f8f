/*
 * Task-based WCF contract for roles: filtered listing through FilterDto, lookup by Id, create,
 * update and delete.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WcfServices.Dto;

namespace WcfServices.Contract
{
    [ServiceContract]
    public interface IRoleService
    {
        [OperationContract]
        Task<IEnumerable<RoleDto>> GetRolesAsync(FilterDto filterDto);

        [OperationContract]
        Task<RoleDto> GetRoleByIdAsync(int id);

        [OperationContract]
        Task CreateRoleAsync(RoleDto userDto);

        [OperationContract]
        Task UpdateRoleAsync(RoleDto userDto);

        [OperationContract]
        Task DeleteRoleAsync(int id);
    }
}
