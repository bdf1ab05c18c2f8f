/*
 * Checks a WCF caller's user name and password against stored users. It loads the user whose Login
 * equals the given name, then checks the password against the stored hash with PasswordHelper. A
 * missing user or a wrong password throws the same FaultException.
 */
using DataAccessLayer;
using DataAccessLayer.Entities;
using DataAccessLayer.Filtering;
using DataAccessLayer.Units;
using System.IdentityModel.Selectors;
using System.Linq;
using System.ServiceModel;

namespace WcfServices.Authorization
{
    public class IdentityValidator : UserNamePasswordValidator
    {
        public override void Validate(string userName, string password)
        {
            using (UnitOfWork<User> uow = new UnitOfWork<User>(new ISDbContext()))
            {
                // The filter has a single Equal condition on the Login column, compared with
                // userName exactly as supplied.
                Filter f = new Filter()
                {
                    Conditions = new System.Collections.Generic.List<ConditionItem>()
                    {
                        new ConditionItem()
                        {
                            Column = "Login",
                            Type = ConditionTypeEnum.Equal,
                            Value = userName
                        }
                    },
                };

                // .Result blocks until the query completes, and FirstOrDefault keeps only the
                // first match when several rows share a login.
                var user = uow.GetAsync(f, "").Result.FirstOrDefault();
                // An unknown login and a wrong password get the same fault, so a caller can't tell
                // which logins exist.
                if (user == null)
                    throw new FaultException("Wrong user name or password");

                if (!PasswordHelper.ValidatePassword(user.PasswordHash, password))
                    throw new FaultException("Wrong user name or password");
            }
        }
    }
}
