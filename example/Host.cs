// Does a Vcp host's part: loads SaasTenantWebModule and prints what it set up, or throws.
#:project ../src/Ixtetor_Saas_Platform/src/Ixtetor.Saas.Tenant.Web.csproj
using Ixtetor.Saas.Tenant;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

// Builds a service collection, runs the module's hooks in lifecycle order, and builds the provider
// between configuration and initialization. It then reads back three results; the Single calls and
// the dictionary indexer throw if the module did not produce them.
var services = new ServiceCollection();
var mvc = services.AddMvc();
var localization = new Ixtetor.Vcp.AspNetCore.Mvc.Localization.VcpMvcDataAnnotationsLocalizationOptions();
// Registering these as instances lets the stub PreConfigure hand these same objects to the module,
// because it looks up the one descriptor whose service type is exactly T.
var module = new SaasTenantWebModule { ServiceConfigurationContext = new(services.AddSingleton(mvc).AddSingleton(localization)) };
module.PreConfigureServices(module.ServiceConfigurationContext);
module.ConfigureServices(module.ServiceConfigurationContext);
var provider = services.BuildServiceProvider();
module.OnApplicationInitialization(new());
Console.WriteLine(provider.GetRequiredService<IOptions<Ixtetor.Vcp.UI.Navigation.VcpNavigationOptions>>().Value.MenuContributors.Single());
Console.WriteLine(localization.AssemblyResources[typeof(SaasTenantWebModule).Assembly]);
Console.WriteLine(mvc.PartManager.ApplicationParts.Single(p => p.Name == "Ixtetor.Saas.Tenant.Web").Name);
