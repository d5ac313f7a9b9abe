using OrchardCore.ContentManagement;

namespace ZenriTra.OrchardCore.EditorJs.Fields;

/// <summary>A field that holds an Editor.js document, as the JSON its editor saved.</summary>
public sealed class EditorJsField : ContentField
{
    public string Data { get; set; } = string.Empty;
}
