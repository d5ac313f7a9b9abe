/*
 * Feeds Editor.js JSON to EditorJsParser and compares its output with exact HTML strings, one
 * block per row, plus inputs that are not Editor.js at all.
 */
using OrchardCore.ContentManagement;
using ZenriTra.OrchardCore.EditorJs.Parsing;

namespace ReferenceSite.Tests;

public sealed class EditorJsParserTests
{
    /// <summary>
    /// An empty content item is passed as context, since these blocks need nothing from it.
    /// </summary>
    private static Task<string> RenderAsync(string data) => new EditorJsParser().RenderHtmlAsync(data, new ContentItem());

    /// <summary>
    /// The rows show that paragraph and quote text pass inline HTML through, and that a header
    /// level above 6 is written as h6. List items may be plain strings or nested content/items
    /// objects, and an empty caption drops the cite. Code is HTML-encoded, the image caption is
    /// encoded in alt but raw in figcaption, and raw HTML blocks write nothing.
    /// </summary>
    [Theory]
    [InlineData("""{"type":"paragraph","data":{"text":"A <b>bold</b> word"}}""", "<p>A <b>bold</b> word</p>")]
    [InlineData("""{"type":"header","data":{"text":"Title","level":3}}""", "<h3>Title</h3>")]
    [InlineData("""{"type":"header","data":{"text":"Title","level":9}}""", "<h6>Title</h6>")]
    [InlineData("""{"type":"list","data":{"style":"unordered","items":["One","Two"]}}""", "<ul><li>One</li><li>Two</li></ul>")]
    [InlineData("""{"type":"list","data":{"style":"ordered","items":[{"content":"One","items":[{"content":"Inner","items":[]}]},{"content":"Two","items":[]}]}}""",
        "<ol><li>One<ol><li>Inner</li></ol></li><li>Two</li></ol>")]
    [InlineData("""{"type":"quote","data":{"text":"Said","caption":"Ada"}}""", "<blockquote><p>Said</p><cite>Ada</cite></blockquote>")]
    [InlineData("""{"type":"quote","data":{"text":"Said","caption":""}}""", "<blockquote><p>Said</p></blockquote>")]
    [InlineData("""{"type":"delimiter","data":{}}""", "<hr>")]
    [InlineData("""{"type":"code","data":{"code":"<b>&</b>"}}""", "<pre><code>&lt;b&gt;&amp;&lt;/b&gt;</code></pre>")]
    [InlineData("""{"type":"image","data":{"file":{"url":"/media/a.png?x=\"1\""},"caption":"A <i>cap</i>"}}""",
        "<figure><img src=\"/media/a.png?x=&quot;1&quot;\" alt=\"A &lt;i&gt;cap&lt;/i&gt;\"><figcaption>A <i>cap</i></figcaption></figure>")]
    [InlineData("""{"type":"raw","data":{"html":"<script></script>"}}""", "")]
    public async Task Each_block_type_is_written_as_HTML(string block, string html) =>
        Assert.Equal(html, await RenderAsync("{\"blocks\":[" + block + "]}"));

    /// <summary>
    /// Text that is not JSON, a top-level array, or blocks that are not an array all give an empty
    /// string rather than an exception.
    /// </summary>
    [Theory]
    [InlineData("not json")]
    [InlineData("[1,2]")]
    [InlineData("{\"blocks\":{}}")]
    public async Task Data_that_is_not_EditorJs_gives_an_empty_string(string data) =>
        Assert.Equal(string.Empty, await RenderAsync(data));
}
