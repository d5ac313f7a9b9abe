/*
 * Turns the JSON saved by the Editor.js editor into one HTML string. RenderHtmlAsync parses the
 * text and walks the blocks array in order, appending the markup of each known block type to one
 * StringBuilder. List handles list blocks, recursing into the same builder for nested items, and
 * Text reads any node as a string. The work is synchronous, and the result comes back as a
 * finished task.
 */
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using OrchardCore.ContentManagement;

namespace ZenriTra.OrchardCore.EditorJs.Parsing;

/// <summary>
/// Writes the blocks of Editor.js output ({"blocks":[{"type":…,"data":…}]}) as HTML. Inline text is Editor.js's own
/// inline HTML and is written as stored; code is encoded, and so are attribute values. Unknown block types are left
/// out.
/// </summary>
public sealed class EditorJsParser : IEditorJsParser
{
    public Task<string> RenderHtmlAsync(string data, ContentItem contentItem)
    {
        JsonArray? blocks;
        try
        {
            // JSON that parses but is not an object, or has no blocks array, leaves blocks null
            // and so gives an empty string; only malformed text throws the JsonException caught
            // below.
            blocks = (JsonNode.Parse(data) as JsonObject)?["blocks"] as JsonArray;
        }
        catch (JsonException)
        {
            return Task.FromResult(string.Empty);
        }

        var html = new StringBuilder();
        foreach (var block in blocks ?? [])
        {
            // A block without a data object reads from an empty one, so its texts come out empty
            // instead of throwing.
            var value = block?["data"] as JsonObject ?? [];
            switch (Text(block?["type"]))
            {
                case "paragraph":
                    html.Append("<p>").Append(Text(value["text"])).Append("</p>");
                    break;
                case "header":
                    // Only a JSON integer counts: {"level":9} gives h6, {"level":0} gives h1, and
                    // a missing, string or fractional level gives h2.
                    var level = value["level"] is JsonValue number && number.TryGetValue(out int parsed) ? Math.Clamp(parsed, 1, 6) : 2;
                    html.Append($"<h{level}>").Append(Text(value["text"])).Append($"</h{level}>");
                    break;
                case "list":
                    List(html, Text(value["style"]) == "ordered" ? "ol" : "ul", value["items"]);
                    break;
                case "quote":
                    html.Append("<blockquote><p>").Append(Text(value["text"])).Append("</p>");
                    if (Text(value["caption"]) is { Length: > 0 } caption)
                    {
                        html.Append("<cite>").Append(caption).Append("</cite>");
                    }

                    html.Append("</blockquote>");
                    break;
                case "delimiter":
                    html.Append("<hr>");
                    break;
                case "code":
                    html.Append("<pre><code>").Append(HtmlEncoder.Default.Encode(Text(value["code"]))).Append("</code></pre>");
                    break;
                case "image":
                    var imageCaption = Text(value["caption"]);
                    // The caption goes encoded into alt but raw into the figcaption below, so
                    // inline markup such as <b> is kept only there.
                    html.Append("<figure><img src=\"").Append(HtmlEncoder.Default.Encode(Text(value["file"]?["url"])))
                        .Append("\" alt=\"").Append(HtmlEncoder.Default.Encode(imageCaption)).Append("\">");
                    if (imageCaption.Length > 0)
                    {
                        html.Append("<figcaption>").Append(imageCaption).Append("</figcaption>");
                    }

                    html.Append("</figure>");
                    break;
            }
        }

        return Task.FromResult(html.ToString());
    }

    /// <summary>Items are strings, or {content, items} objects whose items nest a list of the same kind.</summary>
    private static void List(StringBuilder html, string tag, JsonNode? items)
    {
        // Each nested list is written inside its parent's <li>: with tag ul,
        // ["a",{"content":"b","items":["c"]}] gives
        // <ul><li>a</li><li>b<ul><li>c</li></ul></li></ul>.
        html.Append($"<{tag}>");
        foreach (var item in items as JsonArray ?? [])
        {
            html.Append("<li>");
            if (item is JsonObject nested)
            {
                html.Append(Text(nested["content"]));
                if (nested["items"] is JsonArray { Count: > 0 } children)
                {
                    List(html, tag, children);
                }
            }
            else
            {
                html.Append(Text(item));
            }

            html.Append("</li>");
        }

        html.Append($"</{tag}>");
    }

    /// <summary>
    /// Only JSON strings count: a number, boolean, object, array or null gives an empty string, so
    /// a block whose type is not a string matches no case and is left out.
    /// </summary>
    private static string Text(JsonNode? node) => node is JsonValue value && value.TryGetValue(out string? text) ? text : string.Empty;
}
