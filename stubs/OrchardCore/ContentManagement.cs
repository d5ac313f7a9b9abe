// A stand-in for Orchard Core, which is not served here (see README.md): content items, parts and fields kept as
// the JSON that Orchard Core's recipes and documents use.
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Microsoft.Extensions.DependencyInjection;

namespace OrchardCore.ContentManagement;

public class ContentElement
{
    [JsonIgnore]
    public JsonObject Content { get; internal set; } = [];

    /// <summary>The named JSON object of this element read as T; null when absent.</summary>
    public T? Get<T>(string name) where T : ContentElement
    {
        if (Content[name] is not JsonObject node)
        {
            return null;
        }

        var element = node.Deserialize<T>()!;
        element.Content = node;
        return element;
    }
}

public class ContentPart : ContentElement;

public class ContentField : ContentElement;

[JsonConverter(typeof(ContentItemConverter))]
public sealed class ContentItem : ContentElement
{
    public ContentItem()
    {
    }

    public ContentItem(JsonObject content) => Content = content;

    public string ContentItemId { get => (string?)Content["ContentItemId"] ?? ""; set => Content["ContentItemId"] = value; }

    public string ContentType { get => (string?)Content["ContentType"] ?? ""; set => Content["ContentType"] = value; }

    public string DisplayText { get => (string?)Content["DisplayText"] ?? ""; set => Content["DisplayText"] = value; }

    public bool Published { get => (bool?)Content["Published"] ?? false; set => Content["Published"] = value; }

    public DateTime? CreatedUtc { get => (DateTime?)Content["CreatedUtc"]; set => Content["CreatedUtc"] = value; }

    public DateTime? PublishedUtc { get => (DateTime?)Content["PublishedUtc"]; set => Content["PublishedUtc"] = value; }

    /// <summary>Deep-merges the given JSON into the item's own: objects merge, other values replace.</summary>
    public void Merge(JsonObject content) => Merge(Content, content);

    private static void Merge(JsonObject target, JsonObject source)
    {
        foreach (var (name, value) in source)
        {
            if (value is JsonObject inner && target[name] is JsonObject existing)
            {
                Merge(existing, inner);
            }
            else
            {
                target[name] = value?.DeepClone();
            }
        }
    }

    private sealed class ContentItemConverter : JsonConverter<ContentItem>
    {
        public override ContentItem Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
            new(JsonNode.Parse(ref reader)!.AsObject());

        public override void Write(Utf8JsonWriter writer, ContentItem value, JsonSerializerOptions options) =>
            value.Content.WriteTo(writer, options);
    }
}

public sealed class VersionOptions
{
    /// <summary>
    /// In this stub the two options carry no flags and are told apart only by reference, unlike
    /// Orchard Core's VersionOptions, which has properties such as IsPublished.
    /// </summary>
    public static VersionOptions Draft { get; } = new();

    public static VersionOptions Published { get; } = new();
}

public sealed class ContentValidateResult
{
    /// <summary>
    /// This stub has only Succeeded, unlike Orchard Core's ContentValidateResult, which also
    /// carries the validation errors.
    /// </summary>
    public bool Succeeded { get; init; }
}

public interface IContentManager
{
    Task<ContentItem> NewAsync(string contentType);

    Task<ContentValidateResult> ValidateAsync(ContentItem contentItem);

    Task CreateAsync(ContentItem contentItem, VersionOptions options);
}

public static class OrchardHelperExtensions
{
    public static Task<IEnumerable<ContentItem>> GetContentItemsByIdAsync(this IOrchardHelper orchard, IEnumerable<string> contentItemIds, VersionOptions options) =>
        Task.FromResult<IEnumerable<ContentItem>>(orchard.HttpContext.RequestServices.GetRequiredService<ContentStore>()
            .FindByIds(contentItemIds, options == VersionOptions.Published));
}
