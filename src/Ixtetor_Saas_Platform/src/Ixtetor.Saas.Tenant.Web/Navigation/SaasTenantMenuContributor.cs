/*
 * Menu contributor that the web module registers; configuring it leaves the menu context
 * unchanged.
 */
using System.Threading.Tasks;
using Ixtetor.Vcp.UI.Navigation;

namespace Ixtetor.Saas.Tenant.Navigation;

public class SaasTenantMenuContributor : IMenuContributor
{
    public virtual async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
    }
}
