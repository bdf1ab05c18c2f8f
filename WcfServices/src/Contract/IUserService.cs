/*
 * Task-based WCF contract for users: filtered listing, login lookup, lookup by Id, create, update,
 * a role-aware update and delete.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WcfServices.Dto;

namespace WcfServices.Contract
{
    [ServiceContract]
    public interface IUserService
    {
        [OperationContract]
        Task<IEnumerable<UserDto>> GetUsersAsync(FilterDto filterDto);

        /// <summary>
        /// LoginAsync takes only a user name; no password is passed in this call.
        /// </summary>
        [OperationContract]
        Task<UserDto> LoginAsync(string userName);

        [OperationContract]
        Task<UserDto> GetUserByIdAsync(int id);

        [OperationContract]
        Task CreateUserAsync(UserDto userDto);

        [OperationContract]
        Task UpdateUserAsync(UserDto userDto);

        /// <summary>
        /// The user is sent together with a separate list of role Ids.
        /// </summary>
        [OperationContract]
        Task UpdateUserWithRolesAsync(UserDto userDto, IEnumerable<int> roleIds);

        [OperationContract]
        Task DeleteUserAsync(int id);
    }
}
