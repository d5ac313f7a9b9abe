// A stand-in for Orchard Core, which is not served here (see README.md): named styles and scripts, and the
// <style asp-name> and <script asp-name> tag helpers that write them.
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;
using Microsoft.Extensions.Options;

namespace OrchardCore.ResourceManagement;

public sealed class ResourceManagementOptions
{
    public HashSet<ResourceManifest> ResourceManifests { get; } = [];

    /// <summary>The URL of the named resource, "~" resolved against the path base and "?v=" its version.</summary>
    public string? GetUrl(string type, string name, HttpRequest request)
    {
        var resource = ResourceManifests.SelectMany(manifest => manifest.Resources)
            .LastOrDefault(resource => resource.Type == type && resource.Name == name);
        if (resource?.Url is not { } url)
        {
            return null;
        }

        url = url.StartsWith('~') ? request.PathBase + url[1..] : url;
        // This stub adds the version as a ?v= value; in Orchard Core a resource's version selects
        // among definitions and is not added to the URL.
        return resource.Version is null ? url : url + "?v=" + Uri.EscapeDataString(resource.Version);
    }
}

public sealed class ResourceManifest
{
    public List<ResourceDefinition> Resources { get; } = [];

    public ResourceDefinition DefineStyle(string name) => Define("stylesheet", name);

    public ResourceDefinition DefineScript(string name) => Define("script", name);

    private ResourceDefinition Define(string type, string name)
    {
        var resource = new ResourceDefinition(type, name);
        Resources.Add(resource);
        return resource;
    }
}

public sealed class ResourceDefinition(string type, string name)
{
    public string Type => type;

    public string Name => name;

    public string? Url { get; private set; }

    public string? Version { get; private set; }

    public ResourceDefinition SetUrl(string url)
    {
        Url = url;
        return this;
    }

    public ResourceDefinition SetVersion(string version)
    {
        Version = version;
        return this;
    }
}

/// <summary>Writes the named resource's tag in place of the element; writes nothing for an unknown name.</summary>
public abstract class ResourceTagHelper(IOptions<ResourceManagementOptions> options, string type) : TagHelper
{
    [HtmlAttributeName("asp-name")]
    public string Name { get; set; } = "";

    [ViewContext]
    [HtmlAttributeNotBound]
    public ViewContext ViewContext { get; set; } = default!;

    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        var url = options.Value.GetUrl(type, Name, ViewContext.HttpContext.Request);
        if (url is null)
        {
            // An unknown name writes nothing in this stub, unlike Orchard Core, which throws when
            // a required resource cannot be found.
            output.SuppressOutput();
            return;
        }

        Write(output, url);
    }

    protected abstract void Write(TagHelperOutput output, string url);
}

[HtmlTargetElement("style", Attributes = "asp-name")]
public sealed class StyleTagHelper(IOptions<ResourceManagementOptions> options) : ResourceTagHelper(options, "stylesheet")
{
    /// <summary>
    /// This stub writes the link in place; Orchard Core instead registers the style and writes it
    /// among the head's resources.
    /// </summary>
    protected override void Write(TagHelperOutput output, string url)
    {
        output.TagName = "link";
        output.TagMode = TagMode.StartTagOnly;
        output.Content.Clear();
        output.Attributes.SetAttribute("rel", "stylesheet");
        output.Attributes.SetAttribute("href", url);
    }
}

[HtmlTargetElement("script", Attributes = "asp-name")]
public sealed class ScriptTagHelper(IOptions<ResourceManagementOptions> options) : ResourceTagHelper(options, "script")
{
    protected override void Write(TagHelperOutput output, string url)
    {
        output.TagMode = TagMode.StartTagAndEndTag;
        output.Attributes.SetAttribute("src", url);
    }
}
