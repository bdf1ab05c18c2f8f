namespace WcfServices.Authorization
{
    /// <summary>
    /// Role names demanded by the services; each value equals the Identificator stored for the
    /// role, which RoleAuthorizationManager puts into the caller's principal.
    /// </summary>
    public static class RoleName
    {
        public const string BASIC_ACCESS = nameof(BASIC_ACCESS);
        public const string VIEW_EMPLOYEES = nameof(VIEW_EMPLOYEES);
        public const string EDIT_EMPLOYEES = nameof(EDIT_EMPLOYEES);
        public const string VIEW_DEPARTMENTS = nameof(VIEW_DEPARTMENTS);
        public const string EDIT_DEPARTMENTS = nameof(EDIT_DEPARTMENTS);
        public const string VIEW_POSITIONS = nameof(VIEW_POSITIONS);
        public const string EDIT_POSITIONS = nameof(EDIT_POSITIONS);
        public const string VIEW_PROJECTS = nameof(VIEW_PROJECTS);
        public const string EDIT_PROJECTS = nameof(EDIT_PROJECTS);
    }
}
