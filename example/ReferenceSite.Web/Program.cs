// The example start: it does Orchard Core's part of loading the theme, through the stand-in in stubs/OrchardCore.
using OrchardCore;
using Theme = ZenriTra.OrchardCore.ContentStudio.ReferenceSite.Theme;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Services.AddControllersWithViews().AddApplicationPart(typeof(Theme.Startup).Assembly);
OrchardCore.Modules.StartupBase[] modules = [new Theme.Startup(), new ZenriTra.OrchardCore.EditorJs.Startup()];
foreach (var module in modules)
{
    module.ConfigureServices(builder.Services);
}

builder.Services.AddOrchardStandIn(typeof(Theme.Startup).Assembly);

var app = builder.Build();
app.UseOrchardStandIn();
app.MapControllers();
app.Run();

public partial class Program;
