/*
 * AutoMapper profile that defines no mappings; SaasTenantWebModule registers it with validation.
 */
using AutoMapper;

namespace Ixtetor.Saas.Tenant;

public class SaasTenantWebAutoMapperProfile : AutoMapper.Profile
{
    public SaasTenantWebAutoMapperProfile()
    {
    }
}
