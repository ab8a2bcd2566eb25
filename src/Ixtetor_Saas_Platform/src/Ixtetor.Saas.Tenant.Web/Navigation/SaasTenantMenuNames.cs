/*
 * Exposes one compile-time string constant, GroupName, set to "SaasTenant".
 */
namespace Ixtetor.Saas.Tenant.Navigation;

public class SaasTenantMenuNames
{
    public const string GroupName = "SaasTenant";
}
