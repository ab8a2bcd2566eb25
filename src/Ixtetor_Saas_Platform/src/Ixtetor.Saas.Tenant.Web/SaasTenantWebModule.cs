/*
 * Hooks this web assembly into the Vcp module system. In its pre-configuration step it adds the
 * assembly to data-annotation localization under SaasResource and to MVC as an application part.
 * During service configuration it adds the menu contributor, embeds the assembly's files in the
 * virtual file system and sets up AutoMapper object mapping with the validated profile.
 */
using Microsoft.Extensions.DependencyInjection;
using Ixtetor.Vcp.AutoMapper;
using Ixtetor.Vcp.VirtualFileSystem;

namespace Ixtetor.Saas.Tenant;

/// <summary>
/// The module declares its dependencies here: the HTTP API, commercial theme, feature management
/// web and AutoMapper modules.
/// </summary>
[Ixtetor.Vcp.Modularity.DependsOn(typeof(SaasTenantHttpApiModule), typeof(Ixtetor.Vcp.AspNetCore.Mvc.UI.Theme.Commercial.VcpAspNetCoreMvcUiThemeCommercialModule), typeof(Ixtetor.Vcp.FeatureManagement.VcpFeatureManagementWebModule), typeof(Ixtetor.Vcp.AutoMapper.VcpAutoMapperModule))]
public class SaasTenantWebModule : Ixtetor.Vcp.Modularity.VcpModule
{
    public override void PreConfigureServices(Ixtetor.Vcp.Modularity.ServiceConfigurationContext context)
    {
        context.Services.PreConfigure<Ixtetor.Vcp.AspNetCore.Mvc.Localization.VcpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(typeof(Ixtetor.Saas.Localization.SaasResource), typeof(SaasTenantWebModule).Assembly);
        });
        this.PreConfigure<Microsoft.Extensions.DependencyInjection.IMvcBuilder>(mvcBuilder =>
        {
            // The IfNotExists form avoids registering the same assembly as a second application
            // part.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(SaasTenantWebModule).Assembly);
        });
    }

    public override void ConfigureServices(Ixtetor.Vcp.Modularity.ServiceConfigurationContext context)
    {
        this.Configure<Ixtetor.Vcp.UI.Navigation.VcpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new Ixtetor.Saas.Tenant.Navigation.SaasTenantMenuContributor());
        });
        this.Configure<Ixtetor.Vcp.VirtualFileSystem.VcpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<SaasTenantWebModule>();
        });
        context.Services.AddAutoMapperObjectMapper<SaasTenantWebModule>();
        this.Configure<Ixtetor.Vcp.AutoMapper.VcpAutoMapperOptions>(options =>
        {
            // Mapping configuration is checked because validate is set to true.
            options.AddProfile<SaasTenantWebAutoMapperProfile>(validate: true);
        });
        this.Configure<Microsoft.AspNetCore.Mvc.RazorPages.RazorPagesOptions>(options =>
        {
        });
    }

    public override void OnApplicationInitialization(Ixtetor.Vcp.ApplicationInitializationContext context)
    {
    }
}
