/*
 * Checks rendered article pages and the ReferenceAction view through SiteFactory, which xUnit
 * creates once and shares among all tests of the class. The page tests fetch article URLs and look
 * for exact HTML fragments, so whitespace, attribute order and encoding in the views all matter.
 * The action tests hand the view a property dictionary and check the link it starts with.
 */
namespace ReferenceSite.Tests;

public sealed class ArticlePageTests(SiteFactory site) : IClassFixture<SiteFactory>
{
    [Fact]
    public async Task An_article_renders_its_header_hero_body_and_related_content()
    {
        var html = await site.GetPageAsync("/knowledge/brand-systems-that-scale");
        Assert.Contains("<title>Brand systems that scale | Reference Site</title>", html);
        Assert.Contains("<li><a href=\"/knowledge\">Knowledge Hub</a></li><li aria-current=\"page\">Brand systems that scale</li>", html);
        Assert.Contains("<p class=\"eyebrow\">Strategy &amp; identity / Guide</p>", html);
        Assert.Contains("<time datetime=\"2026-05-01\">May 1, 2026</time>", html);
        Assert.Contains("<span>1 min read</span>", html);
        // The image appears at widths 720 and 1120, each at quality 82, and the & between the
        // query values is written as &amp; because it sits in an HTML attribute.
        Assert.Contains("srcset=\"/media/reference/article-brand.svg?width=720&amp;quality=82 720w, /media/reference/article-brand.svg?width=1120&amp;quality=82 1120w", html);
        Assert.Contains("<div class=\"reference-article__body\"><h2>Start from the content</h2><p>A brand system scales when its <b>blocks</b>", html);
        // The newline and indentation are the view's own literal whitespace, so reformatting that
        // view breaks this match.
        Assert.Contains("<h2>Block library</h2>\n                    <a class=\"button button--solid\" href=\"/block-library\">Explore the related service", html);

        // The related cards follow the picker's order, and the unpublished article is left out.
        var review = html.IndexOf("<h3>Shorter review meetings</h3>", StringComparison.Ordinal);
        var checklist = html.IndexOf("<h3>A checklist for new blocks</h3>", StringComparison.Ordinal);
        // The range 0 to checklist-1 proves both that the review card was found and that it comes
        // first; if the checklist card were missing, its -1 would make the range empty and fail.
        Assert.InRange(review, 0, checklist - 1);
        Assert.DoesNotContain("Draft notes", html);
        Assert.Contains("<a class=\"text-link\" href=\"/knowledge/a-checklist-for-new-blocks\">Read the article <span aria-hidden=\"true\">&#8599;</span></a>", html);
    }

    [Fact]
    public async Task Labels_fall_back_and_articles_without_related_content_show_no_panels()
    {
        var html = await site.GetPageAsync("/knowledge/shorter-review-meetings");
        Assert.Contains("<p class=\"eyebrow\">Ways of working / Case note</p>", html);
        Assert.Contains("<ul><li>Editors own the pages</li><li>Designers own the blocks</li></ul>", html);
        Assert.DoesNotContain("article-next-step", html);
        Assert.DoesNotContain("article-related", html);
    }

    /// <summary>
    /// The rows cover an outline variant with target _blank, a null variant falling back to solid
    /// with no target, an empty target writing no target attribute, and a blank URL writing
    /// nothing.
    /// </summary>
    [Theory]
    [InlineData("/knowledge", "Outline", "_blank", "<a class=\"button button--outline\" href=\"/site/knowledge\" target=\"_blank\">Go <span aria-hidden=\"true\">&#8599;</span></a>")]
    [InlineData("https://example.com/", null, null, "<a class=\"button button--solid\" href=\"https://example.com/\">Go <span aria-hidden=\"true\">&#8599;</span></a>")]
    [InlineData("#top", "Text", "", "<a class=\"text-link\" href=\"#top\">Go")]
    [InlineData(" ", "Text", null, "")]
    public async Task ReferenceAction_writes_a_link_in_the_variant_class(string? url, string? variant, string? target, string expected)
    {
        var html = await site.RenderAsync("ReferenceAction", new() { ["Url"] = url, ["Text"] = "Go", ["Variant"] = variant, ["Target"] = target });
        // Only the start is compared, so in the "#top" row the arrow span that follows is not
        // checked.
        Assert.StartsWith(expected, html.Trim());
    }

    [Fact]
    public async Task ReferenceAction_writes_nothing_without_text() =>
        Assert.Equal(string.Empty, (await site.RenderAsync("ReferenceAction", new() { ["Url"] = "/knowledge" })).Trim());
}
