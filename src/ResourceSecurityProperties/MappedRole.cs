using MinoTia.Security.Authorization.PolicyAdministrationPoint;

namespace MinoTia.Security.ResourceSecurityProperties
{
    /// <summary>
    /// A user or group account picked to become a member of a role.
    /// </summary>
    public class MappedRole : DefinitionBase
    {
        /// <summary>The account as DOMAIN\account.</summary>
        public string UserId { get; set; }

        public bool IsGroup { get; set; }
    }
}
