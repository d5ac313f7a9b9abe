/*
 * Fetches pages from the in-memory example host and checks their HTML by exact substrings. The
 * block library, home, preview, unknown-path and asset responses are each requested through the
 * shared SiteFactory. Because the expected strings include attribute order and runs of spaces, a
 * change to a template's whitespace or markup order fails these tests even when the page looks the
 * same.
 */
using System.Net;

namespace ReferenceSite.Tests;

/// <summary>
/// xUnit builds one SiteFactory for this class and shares it with every test here, so they all read
/// from one started host and none of them may rely on state another test leaves behind.
/// </summary>
public sealed class BlockPageTests(SiteFactory site) : IClassFixture<SiteFactory>
{
    /// <summary>For each block type, markup that shows its layout ran on the recipe's values.</summary>
    public static TheoryData<string, string> Blocks => new()
    {
        { "texthero", "<a class=\"catalog-button\" href=\"/knowledge\">Visit the knowledge hub" },
        { "logostrip", "<a href=\"https://example.com/north\" aria-label=\"North Studio\"> <img src=\"/media/reference/logo-north.svg\" alt=\"North Studio logo\"" },
        { "metrics", "<strong class=\"catalog-metric\">84%</strong><h3>Blocks reused</h3>" },
        { "process", "<span class=\"catalog-kicker\">Step 2</span><h3>Design</h3><div class=\"rich-text\"><p>We shape blocks around it.</p>" },
        { "comparisontable", "<th scope=\"col\">Criteria</th><th scope=\"col\">Catalog blocks</th><th scope=\"col\">Hand-built pages</th>" },
        { "pricing", "<article class=\"catalog-card catalog-card--featured\">" },
        { "team", "<p class=\"catalog-kicker\">Creative director</p><h3>Ada Brook</h3>" },
        { "testimonials", "<blockquote class=\"rich-text\"><p>Our editors finally <em>enjoy</em> publishing.</p></blockquote><figcaption><strong>Mara Lind</strong>" },
        { "timeline", "<span class=\"catalog-kicker\">2024</span><div><h3>Block library</h3>" },
        { "eventpromo", "<p class=\"catalog-kicker\">March 18, 2027</p> <p>Harbor Hall, Rotterdam</p>" },
        { "schedule", "<li><strong>11:00</strong><div><h3>Workshop</h3><p>Modelling a catalog together.</p></div><span>Lin Okafor</span></li>" },
        { "video", "<iframe src=\"https://www.youtube-nocookie.com/embed/M7lc1UVf-VE\" title=\"A tour of the studio\"" },
        { "embed", "<iframe src=\"https://www.openstreetmap.org/export/embed.html?bbox=4.47%2C51.9%2C4.5%2C51.93&amp;layer=mapnik\"" },
        { "contactform", "<form class=\"catalog-form\" method=\"post\" action=\"/forms/contact\">" },
        { "resourcegrid", "<a href=\"/media/reference/resource-guide.svg\">Open resource" },
        { "newsletter", "<a class=\"catalog-button\" href=\"mailto:notes@example.com?subject=Subscribe\">Subscribe by email</a>" },
        { "codesample", "<pre><code>&lt;section class=&quot;catalog-block&quot;&gt;" },
        { "location", "<h3>Visit or connect</h3><p class=\"catalog-preline\">Harbor Hall" },
    };

    /// <summary>
    /// Each row of Blocks runs as its own test case, so a missing block is reported by its suffix
    /// rather than stopping the rest.
    /// </summary>
    [Theory]
    [MemberData(nameof(Blocks))]
    public async Task The_block_library_renders_each_block_through_its_layout(string suffix, string markup)
    {
        var html = await site.GetPageAsync("/block-library");
        // The search includes the closing quote and angle bracket, so the suffix must be the last
        // class in the attribute; without them, a search for "text" would also find "texthero".
        var start = html.IndexOf($"catalog-block--{suffix}\">", StringComparison.Ordinal);
        // IndexOf gives -1 when the class is absent, and a real page never starts with it, so any
        // value above zero means the block was found; the suffix is the failure message.
        Assert.True(start > 0, suffix);
        // The fragment is checked only between the block's start and the next closing section tag,
        // so markup from another block cannot satisfy the row; if no closing tag follows, IndexOf
        // gives -1 and the range throws.
        var section = html[start..html.IndexOf("</section>", start, StringComparison.Ordinal)];
        Assert.Contains(markup, section);
    }

    [Fact]
    public async Task A_block_carries_its_heading_area_tone_and_anchor()
    {
        var html = await site.GetPageAsync("/");
        // The double space after "<section" is part of the expected output, which checks both the
        // ink tone class and the catalog-texthero anchor.
        Assert.Contains("<section  id=\"catalog-texthero\" class=\"section section--ink catalog-block catalog-block--texthero\">", html);
        // Both eyebrows must come before the heading, in this order and with these exact spaces.
        Assert.Contains("<p class=\"eyebrow\">Reference site</p>  <p class=\"eyebrow\">Block library</p>  <h2>Every block of the studio, on one page</h2>", html);
        Assert.Contains("<div class=\"lead rich-text\"><p>Each section below is one <strong>catalog block</strong>", html);
        Assert.Contains("<h2>Results in numbers</h2>  <p class=\"lead\">Measured across the last twelve launches.</p>", html);
        Assert.Contains("<h2>How we work</h2>  <p class=\"lead\">Three steps, every project.</p>", html);
        // The metrics block is expected with the soft tone, unlike the ink texthero above.
        Assert.Contains("id=\"catalog-metrics\" class=\"section section--soft catalog-block", html);
        // Outside preview, no block may carry the item marker that the preview test expects.
        Assert.DoesNotContain("data-cs-item", html);
    }

    [Fact]
    public async Task Preview_marks_each_block_with_its_item_id()
    {
        var html = await site.GetPageAsync("/preview/block-library");
        // Under /preview, the item marker comes before the anchor id on the same section tag.
        Assert.Contains("<section data-cs-item=\"block-metrics\" id=\"catalog-metrics\"", html);
    }

    /// <summary>
    /// A plain client is used here because GetPageAsync would fail on anything other than 200; both
    /// a missing path and an unpublished knowledge item must give 404.
    /// </summary>
    [Theory]
    [InlineData("/no-such-page")]
    [InlineData("/knowledge/draft-notes")]
    public async Task An_unknown_or_unpublished_path_is_not_found(string path) =>
        Assert.Equal(HttpStatusCode.NotFound, (await site.CreateClient().GetAsync(path)).StatusCode);

    [Fact]
    public async Task The_layout_requires_the_theme_style_and_script_by_name_and_both_are_served()
    {
        var html = await site.GetPageAsync("/block-library");
        const string Css = "/ZenriTra.OrchardCore.ContentStudio.ReferenceSite.Theme/css/site.css?v=1.0.0";
        const string Js = "/ZenriTra.OrchardCore.ContentStudio.ReferenceSite.Theme/js/site.js?v=1.0.0";
        // Only "?" is escaped, which is enough for these paths because "." as a wildcard still
        // matches a literal dot; [\s\S]* spans line breaks, so the link is only required to lie
        // somewhere inside the head.
        Assert.Matches($"<head>[\\s\\S]*<link rel=\"stylesheet\" href=\"{Css.Replace("?", "\\?")}\">[\\s\\S]*</head>", html);
        // The script must be the last element before the closing body tag, with only whitespace
        // between.
        Assert.Matches($"<script src=\"{Js.Replace("?", "\\?")}\"></script>\\s*</body>", html);
        // Fetching the assets through GetPageAsync proves they return 200, and the selector checks
        // show that the served files have content.
        Assert.Contains(".catalog-honeypot", await site.GetPageAsync(Css));
        Assert.Contains(".reveal", await site.GetPageAsync(Js));
    }
}
