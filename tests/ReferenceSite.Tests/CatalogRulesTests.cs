/*
 * Unit tests that call the theme's static helpers directly, without starting a host: video and
 * external embed URL rebuilding, link filtering, anchors and tones. An expected null marks an
 * input that the helper must reject.
 */
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.AspNetCore.Routing;
using OrchardCore.ContentManagement;
using ZenriTra.OrchardCore.ContentStudio.ReferenceSite.Theme;

namespace ReferenceSite.Tests;

public sealed class CatalogRulesTests
{
    /// <summary>
    /// A YouTube watch or short link becomes the privacy-enhanced embed URL, and other query values
    /// such as t=10 are dropped. Input is trimmed, but a ten-character id, any extra path segment,
    /// http, user info, a port or an empty string all give null.
    /// </summary>
    [Theory]
    [InlineData("https://www.youtube.com/watch?v=M7lc1UVf-VE&t=10", "https://www.youtube-nocookie.com/embed/M7lc1UVf-VE")]
    [InlineData(" https://youtu.be/M7lc1UVf-VE ", "https://www.youtube-nocookie.com/embed/M7lc1UVf-VE")]
    [InlineData("https://vimeo.com/76979871", "https://player.vimeo.com/video/76979871")]
    [InlineData("https://www.youtube.com/watch?v=M7lc1UVf-V", null)]
    [InlineData("https://youtu.be/M7lc1UVf-VE/extra", null)]
    [InlineData("https://vimeo.com/76979871/extra", null)]
    [InlineData("http://youtu.be/M7lc1UVf-VE", null)]
    [InlineData("https://user@youtu.be/M7lc1UVf-VE", null)]
    [InlineData("https://youtu.be:8443/M7lc1UVf-VE", null)]
    [InlineData("", null)]
    public void Video_accepts_only_known_providers_with_exact_ids(string value, string? expected) =>
        Assert.Equal(expected, ReferenceEmbedUrls.Video(value));

    /// <summary>
    /// Host matching ignores case, and the output host is lowercased. Only Spotify track paths and
    /// CodePen pen paths are rewritten. The OpenStreetMap bbox values are reparsed as numbers, so
    /// "01.50" becomes "1.5" and "51.9000" becomes "51.9". Commas are encoded as %2C and
    /// layer=mapnik is appended, while NaN, three values or a different page give null.
    /// </summary>
    [Theory]
    [InlineData("https://Open.Spotify.com/track/4uLU6hMCjMI75M1A2tKUQC", "https://open.spotify.com/embed/track/4uLU6hMCjMI75M1A2tKUQC")]
    [InlineData("https://open.spotify.com/track/4uLU6hMCjMI75M1A2tKUQC/extra", null)]
    [InlineData("https://open.spotify.com/artist/4uLU6hMCjMI75M1A2tKUQC", null)]
    [InlineData("https://www.openstreetmap.org/export/embed.html?bbox=01.50,51.9000,-4.5,51.93", "https://www.openstreetmap.org/export/embed.html?bbox=1.5%2C51.9%2C-4.5%2C51.93&layer=mapnik")]
    [InlineData("https://www.openstreetmap.org/export/embed.html?bbox=NaN,51.9,4.5,51.93", null)]
    [InlineData("https://www.openstreetmap.org/export/embed.html?bbox=4.47,51.9,4.5", null)]
    [InlineData("https://www.openstreetmap.org/export/other.html?bbox=4.47,51.9,4.5,51.93", null)]
    [InlineData("https://codepen.io/alice/pen/abcXYZ", "https://codepen.io/alice/embed/abcXYZ")]
    [InlineData("https://codepen.io/alice/full/abcXYZ", null)]
    [InlineData("https://example.com/alice/pen/abcXYZ", null)]
    public void External_rebuilds_known_hosts_by_path_shape(string value, string? expected) =>
        Assert.Equal(expected, ReferenceEmbedUrls.External(value));

    /// <summary>
    /// Site-relative paths gain the request's path base, fragments are trimmed and kept, spaces in
    /// absolute URLs become %20, and mailto and tel pass through. A bare "#", a protocol-relative
    /// URL, a javascript link and blank input all give null.
    /// </summary>
    [Theory]
    [InlineData("/knowledge", "/site/knowledge")]
    [InlineData(" #catalog-contactform ", "#catalog-contactform")]
    [InlineData("#", null)]
    [InlineData("https://example.com/a b", "https://example.com/a%20b")]
    [InlineData("mailto:ada@example.com", "mailto:ada@example.com")]
    [InlineData("tel:+31100000000", "tel:+31100000000")]
    [InlineData("//evil.example/x", null)]
    [InlineData("javascript:alert(1)", null)]
    [InlineData(" ", null)]
    public void SafeLink_lets_through_site_paths_fragments_and_safe_schemes(string value, string? expected)
    {
        // A bare DefaultHttpContext with the path base /site is enough to build a UrlHelper for
        // SafeLink, so no routing or host is needed.
        var context = new DefaultHttpContext();
        context.Request.PathBase = "/site";
        var url = new UrlHelper(new ActionContext(context, new RouteData(), new ActionDescriptor()));
        Assert.Equal(expected, ReferenceCatalog.SafeLink(value, url));
    }

    /// <summary>
    /// An id of ASCII letters, digits, hyphen and underscore is kept, while a space or a non-ASCII
    /// letter gives null. Ink and Soft map to their classes, and an unknown or missing tone falls
    /// back to section--paper.
    /// </summary>
    [Theory]
    [InlineData("catalog-contact_1", "Ink", "catalog-contact_1", "section--ink")]
    [InlineData("has space", "Soft", null, "section--soft")]
    [InlineData("naïve", "Loud", null, "section--paper")]
    [InlineData(null, null, null, "section--paper")]
    public void Anchor_keeps_safe_ids_and_Tone_falls_back_to_paper(string? anchorId, string? tone, string? anchor, string toneClass)
    {
        var part = new JsonObject();
        // A null row leaves the field out of the part entirely, which covers the missing-field
        // path rather than an empty text.
        if (anchorId is not null)
        {
            part["AnchorId"] = new JsonObject { ["Text"] = anchorId };
        }

        if (tone is not null)
        {
            part["Tone"] = new JsonObject { ["Text"] = tone };
        }

        // The part is keyed by ReferenceBlockPart on a content item built straight from JSON,
        // which is where Anchor and Tone read AnchorId and Tone.
        var item = new ContentItem(new JsonObject { ["ContentType"] = "ReferenceMetricsBlock", ["ReferenceBlockPart"] = part });
        Assert.Equal(anchor, ReferenceCatalog.Anchor(item));
        Assert.Equal(toneClass, ReferenceCatalog.Tone(item));
    }
}
