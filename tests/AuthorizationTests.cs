/*
 * Checks IdentityValidator against the seeded administrator's login. The right password passes. A
 * wrong password and an unknown login both throw FaultException, and the two exceptions carry the
 * same message.
 */
using System.ServiceModel;
using WcfServices.Authorization;
using Xunit;

namespace Tests
{
    public class AuthorizationTests : DatabaseTest
    {
        [Fact]
        public void The_validator_takes_the_right_password_only_of_a_known_user()
        {
            new IdentityValidator().Validate(AdminLogin, AdminPassword);
            // An unknown login is refused just as a wrong password is.
            var wrongPassword = Assert.Throws<FaultException>(() => new IdentityValidator().Validate(AdminLogin, "wrong")).Message;
            Assert.Equal(wrongPassword, Assert.Throws<FaultException>(() => new IdentityValidator().Validate("nobody", AdminPassword)).Message);
        }
    }
}
