/*
 * Declares a module that overrides none of its inherited VcpModule hooks.
 */
namespace Ixtetor.Saas.Tenant;

public class SaasTenantHttpApiModule : Ixtetor.Vcp.Modularity.VcpModule
{
}
