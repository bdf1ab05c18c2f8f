/*
 * Adds role syncing on top of the User unit of work. It uses its own User and Role repositories
 * over the same context, so the user and the loaded roles are saved together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DataAccessLayer.Entities;

namespace DataAccessLayer.Units
{
    public class UserRoleUnit : UnitOfWork<User>
    {
        private BaseRepository<User> _userRepository;
        private BaseRepository<Role> _roleRepository;

        public UserRoleUnit(ISDbContext context) : base(context)
        {
            _userRepository = new BaseRepository<User>(context);
            _roleRepository = new BaseRepository<Role>(context);
        }

        /// <summary>
        /// Only entity.Id is used: the user is reloaded and its Roles are made to match roleIds.
        /// For example, roles {1,2} with roleIds {2,3} adds 3, removes 1 and saves {2,3}.
        /// </summary>
        public async Task UpdateWithRolesAsync(User entity, IEnumerable<int> roleIds)
        {
            // A missing id yields null here, and the Roles access below then throws.
            var user = await _userRepository.GetByIdAsync(entity.Id);

            foreach (int roleId in roleIds)
            {
                if (user.Roles.Any(x => x.Id == roleId))
                {
                    continue;
                }

                Role role = await _roleRepository.GetByIdAsync(roleId);
                user.Roles.Add(role);
            }

            // Removals are collected first because the Roles collection cannot be changed while it
            // is being enumerated.
            var toRemove = new List<Role>();

            foreach(Role role in user.Roles)
            {
                if (!roleIds.Contains(role.Id))
                    toRemove.Add(role);
            }

            foreach (var roleToRemove in toRemove)
                user.Roles.Remove(roleToRemove);

            _userRepository.Update(user);
            await SaveAsync();
        }
    }
}
