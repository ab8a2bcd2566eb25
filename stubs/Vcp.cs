// Stand-in for the Ixtetor.Vcp framework, which no registry serves: what this module calls.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;

namespace Ixtetor.Vcp { public class ApplicationInitializationContext; }

namespace Ixtetor.Vcp.Modularity
{
    public class DependsOnAttribute : Attribute { public DependsOnAttribute(params Type[] dependedTypes) { } }
    public record ServiceConfigurationContext(IServiceCollection Services);
    public abstract class VcpModule
    {
        public ServiceConfigurationContext ServiceConfigurationContext { get; set; }
        public virtual void PreConfigureServices(ServiceConfigurationContext context) { }
        public virtual void ConfigureServices(ServiceConfigurationContext context) { }
        public virtual void OnApplicationInitialization(ApplicationInitializationContext context) { }
        protected void PreConfigure<T>(Action<T> action) => ServiceConfigurationContext.Services.PreConfigure(action);
        protected void Configure<T>(Action<T> action) where T : class => ServiceConfigurationContext.Services.Configure(action);
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class VcpServiceCollectionExtensions
    {
        public static void PreConfigure<T>(this IServiceCollection services, Action<T> action) => action((T)services.Single(d => d.ServiceType == typeof(T)).ImplementationInstance);
        public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly) { if (mvcBuilder.PartManager.ApplicationParts.All(p => p.Name != assembly.GetName().Name)) mvcBuilder.AddApplicationPart(assembly); }
        public static void AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) => services.AddAutoMapper((provider, configuration) => provider.GetRequiredService<Options.IOptions<Ixtetor.Vcp.AutoMapper.VcpAutoMapperOptions>>().Value.Profiles.ForEach(configuration.AddProfile), Type.EmptyTypes);
        public static void AddEmbedded<T>(this List<IFileProvider> fileSets) => fileSets.Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Ixtetor.Vcp.AutoMapper
{
    public class VcpAutoMapperModule : Modularity.VcpModule;
    public class VcpAutoMapperOptions
    {
        public List<Type> Profiles { get; } = [];
        public void AddProfile<TProfile>(bool validate) => Profiles.Add(typeof(TProfile));
    }
}

namespace Ixtetor.Vcp.AspNetCore.Mvc.UI.Theme.Commercial { public class VcpAspNetCoreMvcUiThemeCommercialModule : Modularity.VcpModule; }

namespace Ixtetor.Vcp.FeatureManagement { public class VcpFeatureManagementWebModule : Modularity.VcpModule; }

namespace Ixtetor.Vcp.AspNetCore.Mvc.Localization
{
    public class VcpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<Assembly, Type> AssemblyResources { get; } = [];
        public void AddAssemblyResource(Type resourceType, Assembly assembly) => AssemblyResources[assembly] = resourceType;
    }
}

namespace Ixtetor.Vcp.UI.Navigation
{
    public interface IMenuContributor { Task ConfigureMenuAsync(MenuConfigurationContext context); }
    public class MenuConfigurationContext;
    public class VcpNavigationOptions { public List<IMenuContributor> MenuContributors { get; } = []; }
}

namespace Ixtetor.Vcp.VirtualFileSystem { public class VcpVirtualFileSystemOptions { public List<IFileProvider> FileSets { get; } = []; } }
