using OrchardCore.ContentManagement;

namespace ZenriTra.OrchardCore.EditorJs.Parsing;

public interface IEditorJsParser
{
    /// <summary>The HTML of an Editor.js document; empty when the data is not Editor.js JSON.</summary>
    Task<string> RenderHtmlAsync(string data, ContentItem contentItem);
}
