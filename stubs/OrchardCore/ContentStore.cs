// A stand-in for Orchard Core, which is not served here (see README.md): the content types and items imported from
// recipes, and the content manager that keeps new items in memory and under App_Data/.
using System.Text.Json.Nodes;
using OrchardCore.Autoroute.Models;

namespace OrchardCore.ContentManagement;

public sealed class ContentStore : IContentManager
{
    private readonly string _folder;

    /// <summary>
    /// Imports each recipe's ContentDefinition step (the type names and their stereotypes) and content step (the
    /// items).
    /// </summary>
    public ContentStore(IEnumerable<JsonObject> recipes, string appData)
    {
        _folder = Path.Combine(appData, "Content");
        foreach (var step in recipes.SelectMany(recipe => recipe["steps"]!.AsArray()))
        {
            switch ((string?)step!["name"])
            {
                case "ContentDefinition":
                    foreach (var type in step["ContentTypes"]!.AsArray())
                    {
                        Types[(string)type!["Name"]!] = (string?)type["Settings"]?["ContentTypeSettings"]?["Stereotype"];
                    }

                    break;
                case "content":
                    Items.AddRange(step["data"]!.AsArray().Select(item => new ContentItem(item!.DeepClone().AsObject())));
                    break;
            }
        }
    }

    /// <summary>Each defined content type, with its stereotype or null.</summary>
    public Dictionary<string, string?> Types { get; } = [];

    private List<ContentItem> Items { get; } = [];

    /// <summary>The items with these ids, in the store's order; only published ones when asked.</summary>
    public List<ContentItem> FindByIds(IEnumerable<string> contentItemIds, bool publishedOnly)
    {
        var ids = contentItemIds.ToHashSet();
        lock (Items)
        {
            return Items.Where(item => ids.Contains(item.ContentItemId) && (item.Published || !publishedOnly)).ToList();
        }
    }

    /// <summary>The published item at this path; for an empty path, the one marked as the home page.</summary>
    public ContentItem? FindByPath(string path)
    {
        lock (Items)
        {
            return Items.FirstOrDefault(item => item.Published && item.Get<AutoroutePart>("AutoroutePart") is { } route
                && (path.Length == 0 ? route.SetHomepage : string.Equals(route.Path?.Trim('/'), path.Trim('/'), StringComparison.Ordinal)));
        }
    }

    public Task<ContentItem> NewAsync(string contentType) => Task.FromResult(new ContentItem
    {
        ContentItemId = Guid.NewGuid().ToString("N"),
        ContentType = contentType,
        CreatedUtc = DateTime.UtcNow,
    });

    public Task<ContentValidateResult> ValidateAsync(ContentItem contentItem) =>
        Task.FromResult(new ContentValidateResult { Succeeded = Types.ContainsKey(contentItem.ContentType) });

    /// <summary>Keeps the item as a draft or published, and writes it to App_Data/Content/{id}.json.</summary>
    public async Task CreateAsync(ContentItem contentItem, VersionOptions options)
    {
        contentItem.Published = options == VersionOptions.Published;
        if (contentItem.Published)
        {
            contentItem.PublishedUtc = DateTime.UtcNow;
        }

        lock (Items)
        {
            Items.Add(contentItem);
        }

        Directory.CreateDirectory(_folder);
        await File.WriteAllTextAsync(Path.Combine(_folder, contentItem.ContentItemId + ".json"), contentItem.Content.ToJsonString());
    }
}
