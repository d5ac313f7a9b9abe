/*
 * Registers the theme's stylesheet and script with Orchard Core's resource manager, and adds a
 * memory cache to the tenant's services.
 */
namespace ZenriTra.OrchardCore.ContentStudio.ReferenceSite.Theme;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using global::OrchardCore.Modules;
using global::OrchardCore.ResourceManagement;

public sealed class ResourceManagementOptionsConfiguration : IConfigureOptions<ResourceManagementOptions>
{
    /// <summary>
    /// The manifest is built once per process, and the same instance is added each time the options
    /// are configured.
    /// </summary>
    private static readonly ResourceManifest Manifest = BuildManifest();

    public void Configure(ResourceManagementOptions options)
    {
        options.ResourceManifests.Add(Manifest);
    }

    private static ResourceManifest BuildManifest()
    {
        var manifest = new ResourceManifest();
        // The style and the script share one resource name, each pinned to version 1.0.0, so views
        // can require either by that name.
        manifest.DefineStyle("ContentStudioReferenceSite")
            .SetUrl("~/ZenriTra.OrchardCore.ContentStudio.ReferenceSite.Theme/css/site.css")
            .SetVersion("1.0.0");
        manifest.DefineScript("ContentStudioReferenceSite")
            .SetUrl("~/ZenriTra.OrchardCore.ContentStudio.ReferenceSite.Theme/js/site.js")
            .SetVersion("1.0.0");
        return manifest;
    }
}

public sealed class Startup : StartupBase
{
    public override void ConfigureServices(IServiceCollection services) =>
        services.AddMemoryCache()
            .ConfigureOptions<ResourceManagementOptionsConfiguration>();
}
