/*
 * Registers EditorJsParser as the app's one IEditorJsParser; it keeps no state, so a single shared
 * instance serves every request.
 */
using Microsoft.Extensions.DependencyInjection;
using OrchardCore.Modules;
using ZenriTra.OrchardCore.EditorJs.Parsing;

namespace ZenriTra.OrchardCore.EditorJs;

public sealed class Startup : StartupBase
{
    public override void ConfigureServices(IServiceCollection services) =>
        services.AddSingleton<IEditorJsParser, EditorJsParser>();
}
