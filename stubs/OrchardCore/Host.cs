// A stand-in for Orchard Core, which is not served here (see README.md): the host's part of running the theme, its
// services, static and media files, and the routes that show content items.
using System.Reflection;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using OrchardCore.ContentManagement;
using OrchardCore.ContentPreview;
using OrchardCore.DisplayManagement;

namespace OrchardCore;

public static class OrchardStandIn
{
    /// <summary>The content store, filled from the assembly's embedded *.recipe.json files, and the display services.</summary>
    public static IServiceCollection AddOrchardStandIn(this IServiceCollection services, Assembly recipes)
    {
        services.AddSingleton(provider => new ContentStore(
            recipes.GetManifestResourceNames().Where(name => name.EndsWith(".recipe.json", StringComparison.Ordinal))
                .Select(name => JsonNode.Parse(recipes.GetManifestResourceStream(name)!)!.AsObject()),
            Path.Combine(provider.GetRequiredService<IWebHostEnvironment>().ContentRootPath, "App_Data")));
        services.AddSingleton<IContentManager>(provider => provider.GetRequiredService<ContentStore>());
        services.AddSingleton<DisplayHelper>();
        services.AddScoped<PageTitleBuilder>();
        return services;
    }

    /// <summary>
    /// Static files (the web root, with media under /media/, and the modules' wwwroot) before routing, then
    /// GET /{path} for the published item at that path, / for the home page, and /preview/{path} with
    /// ContentPreviewFeature set.
    /// </summary>
    public static WebApplication UseOrchardStandIn(this WebApplication app)
    {
        app.UseStaticFiles();
        app.UseRouting();
        app.MapGet("/preview/{**path}", (HttpContext context, string? path) =>
        {
            context.Features.Set(new ContentPreviewFeature());
            return ShowAsync(context, path);
        });
        app.MapGet("/{**path}", ShowAsync);
        return app;
    }

    private static async Task<IResult> ShowAsync(HttpContext context, string? path)
    {
        if (context.RequestServices.GetRequiredService<ContentStore>().FindByPath(path ?? "") is not { } item)
        {
            return Results.NotFound();
        }

        var display = context.RequestServices.GetRequiredService<DisplayHelper>();
        var actionContext = new ActionContext(context, context.GetRouteData(), new ActionDescriptor());
        var body = await display.DisplayAsync(display.BuildShape(item), actionContext);
        return Results.Content(await display.RenderPageAsync(body, actionContext), "text/html; charset=utf-8");
    }
}
