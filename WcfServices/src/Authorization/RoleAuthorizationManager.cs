/*
 * Authorizes each WCF call by loading the user whose Login equals the caller's primary identity
 * name. It stores a GenericPrincipal under the Principal key of the authorization context. That
 * principal carries the identity and the user's role Identificator values.
 */
using DataAccessLayer;
using DataAccessLayer.Entities;
using DataAccessLayer.Filtering;
using DataAccessLayer.Units;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel;

namespace WcfServices.Authorization
{
    public class RoleAuthorizationManager : ServiceAuthorizationManager
    {
        protected override bool CheckAccessCore(OperationContext operationContext)
        {
            using (UnitOfWork<User> uow = new UnitOfWork<User>(new ISDbContext()))
            {
                Filter f = new Filter()
                {
                    Conditions = new System.Collections.Generic.List<ConditionItem>()
                    {
                        new ConditionItem()
                        {
                            Column = "Login",
                            Type = ConditionTypeEnum.Equal,
                            Value = operationContext.ServiceSecurityContext.PrimaryIdentity.Name
                        }
                    },
                };

                var user = uow.GetAsync(f, "").Result.FirstOrDefault();
                // An unknown login throws a fault that names the login, instead of returning
                // false.
                if (user == null)
                {
                    throw new FaultException("User " + operationContext.ServiceSecurityContext.PrimaryIdentity.Name + " not found.");
                }

                // Role Identificator values become the principal's role names.
                string[] roles = user.Roles.Select(x => x.Identificator).ToArray();
                // store the roles in the Authorization context
                operationContext.ServiceSecurityContext.AuthorizationContext.Properties["Principal"] =
                                new GenericPrincipal(operationContext.ServiceSecurityContext.PrimaryIdentity, roles);
                // Access is granted whenever the user exists; role membership is only recorded
                // here, not enforced.
                return true;
            }
        }
    }
}
