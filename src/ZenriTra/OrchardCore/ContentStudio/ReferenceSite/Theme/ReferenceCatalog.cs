/*
 * Reads display values off content items for the theme's views. The field helpers look up a text,
 * HTML, media or link field on the part named after the item's content type, and return null when
 * that part or field is missing. Link sends the stored URL through SafeLink, which returns only
 * site-relative paths, fragment anchors and https, mailto or tel addresses. Anchor and Tone read
 * an optional ReferenceBlockPart.
 */
namespace ZenriTra.OrchardCore.ContentStudio.ReferenceSite.Theme;

using Microsoft.AspNetCore.Mvc;
using global::OrchardCore.ContentFields.Fields;
using global::OrchardCore.ContentManagement;
using global::OrchardCore.Flows.Models;
using global::OrchardCore.Media.Fields;

public static class ReferenceCatalog
{
    public static string? Text(ContentItem item, string field) =>
        item.Get<ContentPart>(item.ContentType)?.Get<TextField>(field)?.Text;

    public static string? Html(ContentItem item, string field) =>
        item.Get<ContentPart>(item.ContentType)?.Get<HtmlField>(field)?.Html;

    /// <summary>
    /// Child items come from a BagPart named "Items"; a missing bag yields an empty list rather
    /// than null.
    /// </summary>
    public static IReadOnlyList<ContentItem> Items(ContentItem item) =>
        item.Get<BagPart>("Items")?.ContentItems ?? [];

    /// <summary>
    /// Only the first selected media path is used, and ImageAlt likewise takes only the first media
    /// text; an empty selection gives null.
    /// </summary>
    public static string? Image(ContentItem item, string field) =>
        item.Get<ContentPart>(item.ContentType)?.Get<MediaField>(field)?.Paths?.FirstOrDefault();

    public static string? ImageAlt(ContentItem item, string field) =>
        item.Get<ContentPart>(item.ContentType)?.Get<MediaField>(field)?.MediaTexts?.FirstOrDefault();

    public static string? LinkText(ContentItem item, string field) =>
        item.Get<ContentPart>(item.ContentType)?.Get<LinkField>(field)?.Text;

    public static string? Link(ContentItem item, string field, IUrlHelper url) =>
        SafeLink(item.Get<ContentPart>(item.ContentType)?.Get<LinkField>(field)?.Url, url);

    public static string? SafeLink(string? value, IUrlHelper url)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return null;
        }

        value = value.Trim();
        // A single leading slash marks a site path that is resolved against the app base, e.g.
        // "/about" becomes "~/about"; "//host" is protocol-relative and falls through to the
        // absolute-URI check below.
        if (value.StartsWith('/') && !value.StartsWith("//", StringComparison.Ordinal))
        {
            return url.Content("~" + value);
        }

        // A fragment needs at least one character after "#" and no whitespace, and is returned
        // unchanged.
        if (value.StartsWith('#') && value.Length > 1 && !value.Any(char.IsWhiteSpace))
        {
            return value;
        }

        // Anything else must parse as an absolute URI with one of three schemes, so http,
        // javascript or a bare relative path all give null.
        return Uri.TryCreate(value, UriKind.Absolute, out var uri)
            && uri.Scheme is "https" or "mailto" or "tel"
            ? uri.AbsoluteUri
            : null;
    }

    public static string? Anchor(ContentItem item)
    {
        var anchor = item.Get<ContentPart>("ReferenceBlockPart")?.Get<TextField>("AnchorId")?.Text;
        // Anchor ids are limited to ASCII letters, digits, hyphen and underscore; any other
        // character drops the whole anchor.
        return string.IsNullOrWhiteSpace(anchor) || anchor.Any(c => !char.IsAsciiLetterOrDigit(c) && c is not '-' and not '_')
            ? null
            : anchor;
    }

    /// <summary>
    /// Unknown, empty or missing tones fall back to "section--paper".
    /// </summary>
    public static string Tone(ContentItem item) =>
        item.Get<ContentPart>("ReferenceBlockPart")?.Get<TextField>("Tone")?.Text switch
        {
            "Soft" => "section--soft",
            "Ink" => "section--ink",
            _ => "section--paper"
        };
}
