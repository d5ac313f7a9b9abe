// A stand-in for Orchard Core, which is not served here (see README.md): shapes, made with `New` and written by
// their Razor templates, the page title, and the Razor page base that the theme's views inherit.
using System.Dynamic;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewEngines;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.Extensions.DependencyInjection;
using OrchardCore.ContentManagement;
using OrchardCore.Flows.Models;

namespace OrchardCore.DisplayManagement
{
    /// <summary>A shape: its type names its template; a property that was not given reads as null.</summary>
    public sealed class Shape(string type, Dictionary<string, object?> properties) : DynamicObject
    {
        public string Type => type;

        public Dictionary<string, object?> Properties => properties;

        public override bool TryGetMember(GetMemberBinder binder, out object? result)
        {
            result = properties.GetValueOrDefault(binder.Name);
            return true;
        }
    }

    /// <summary>`New.Name(Prop: value)` makes a shape of type Name with the named arguments as its properties.</summary>
    public sealed class ShapeFactory : DynamicObject
    {
        public override bool TryInvokeMember(InvokeMemberBinder binder, object?[]? args, out object? result)
        {
            args ??= [];
            var names = binder.CallInfo.ArgumentNames;
            var properties = new Dictionary<string, object?>();
            for (var i = 0; i < names.Count; i++)
            {
                properties[names[i]] = args[args.Length - names.Count + i];
            }

            result = new Shape(binder.Name, properties);
            return true;
        }
    }

    /// <summary>The title segments of one request, in the order of their positions.</summary>
    public sealed class PageTitleBuilder
    {
        private readonly List<(IHtmlContent Segment, string Position)> _segments = [];

        public void AddSegment(IHtmlContent segment, string position) => _segments.Add((segment, position));

        public IHtmlContent GenerateTitle(IHtmlContent separator)
        {
            var title = new HtmlContentBuilder();
            foreach (var (segment, _) in _segments.OrderBy(segment => segment.Position, StringComparer.Ordinal))
            {
                if (title.Count > 0)
                {
                    title.AppendHtml(separator);
                }

                title.AppendHtml(segment);
            }

            return title;
        }
    }

    /// <summary>Writes shapes through their templates, and the page through the theme's layout.</summary>
    public sealed class DisplayHelper(IRazorViewEngine viewEngine, ITempDataDictionaryFactory tempData, IModelMetadataProvider metadata, ContentStore store)
    {
        /// <summary>An item's shape: its type's stereotype, else Content, with the property ContentItem.</summary>
        public Shape BuildShape(ContentItem item) =>
            new(store.Types.GetValueOrDefault(item.ContentType) ?? "Content", new() { ["ContentItem"] = item });

        /// <summary>
        /// Uses the first template found of /Views/{type}-{content type}.cshtml and /Views/{type}.cshtml; with none, an
        /// item's shape writes the items of each of its bag parts, each as its own shape.
        /// </summary>
        public async Task<IHtmlContent> DisplayAsync(Shape shape, ActionContext context)
        {
            var item = shape.Properties.GetValueOrDefault("ContentItem") as ContentItem;
            string[] paths = item is null
                ? [$"/Views/{shape.Type}.cshtml"]
                : [$"/Views/{shape.Type}-{item.ContentType}.cshtml", $"/Views/{shape.Type}.cshtml"];
            var view = paths.Select(path => viewEngine.GetView(null, path, isMainPage: false))
                .FirstOrDefault(result => result.Success)?.View;
            if (view is not null)
            {
                return new HtmlString(await RenderAsync(view, shape, context));
            }

            var content = new HtmlContentBuilder();
            foreach (var (name, part) in item?.Content ?? [])
            {
                if (part is JsonObject bag && bag["ContentItems"] is JsonArray)
                {
                    foreach (var child in item!.Get<BagPart>(name)!.ContentItems)
                    {
                        content.AppendHtml(await DisplayAsync(BuildShape(child), context));
                    }
                }
            }

            return content;
        }

        /// <summary>The whole page: /Views/Layout.cshtml around the body.</summary>
        public async Task<string> RenderPageAsync(IHtmlContent body, ActionContext context)
        {
            var layout = viewEngine.GetView(null, "/Views/Layout.cshtml", isMainPage: true).EnsureSuccessful(null).View!;
            return await RenderAsync(layout, new Shape("Layout", new() { ["Content"] = body }), context);
        }

        private async Task<string> RenderAsync(IView view, Shape model, ActionContext context)
        {
            await using var writer = new StringWriter();
            var viewData = new ViewDataDictionary(metadata, context.ModelState) { Model = model };
            var viewContext = new ViewContext(context, view, viewData, tempData.GetTempData(context.HttpContext), writer, new HtmlHelperOptions());
            await view.RenderAsync(viewContext);
            return writer.ToString();
        }
    }
}

namespace OrchardCore.DisplayManagement.Razor
{
    public abstract class RazorPage<TModel> : Microsoft.AspNetCore.Mvc.Razor.RazorPage<TModel>
    {
        public IOrchardHelper Orchard => new OrchardHelper(Context);

        public dynamic New { get; } = new ShapeFactory();

        public PageTitleBuilder Title => Context.RequestServices.GetRequiredService<PageTitleBuilder>();

        public Task<IHtmlContent> DisplayAsync(object shape) =>
            Context.RequestServices.GetRequiredService<DisplayHelper>().DisplayAsync((Shape)shape, ViewContext);

        /// <summary>In the layout: the page's body, written before the layout so that it can add title segments.</summary>
        public Task<IHtmlContent> RenderBodyAsync() => Task.FromResult((IHtmlContent)((Shape)(object)ViewData.Model!).Properties["Content"]!);
    }
}
