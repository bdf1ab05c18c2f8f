/*
 * Keeps the current user for the whole client in one shared instance, created on first access; the
 * private constructor stops any other instance being made.
 */
using Client.ISServiceRef;

namespace Client.Helpers
{
    public sealed class UserManager
    {
        private static UserManager _instance;

        public UserDto CurrentUser { get; set; }

        public static UserManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new UserManager();
                return _instance;
            }
        }
        private UserManager() { }

    }
}
