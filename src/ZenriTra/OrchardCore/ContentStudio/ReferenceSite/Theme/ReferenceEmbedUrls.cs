/*
 * Turns user-supplied media URLs into provider embed URLs. Video and External first require a
 * plain https URI via TryHttps. They then match the uppercased host and slash-trimmed path against
 * a few fixed shapes, and build a new embed URL from the validated pieces alone. Anything that
 * does not match returns null, so callers get either a rebuilt embed address or nothing.
 */
namespace ZenriTra.OrchardCore.ContentStudio.ReferenceSite.Theme;

using System.Globalization;
using Microsoft.Extensions.Primitives;
using Microsoft.AspNetCore.WebUtilities;

public static class ReferenceEmbedUrls
{
    /// <summary>Validates YouTube and Vimeo URLs; returns the provider's embed URL or null.</summary>
    public static string? Video(string? value)
    {
        if (!TryHttps(value, out var uri)) return null;
        var host = uri.Host.ToUpperInvariant();
        var path = uri.AbsolutePath.Trim('/');
        string? youtube = null;
        // For youtube.com only the /watch page is accepted and the id comes from its v query
        // value; a repeated v joins into a comma-separated string, which then fails the
        // 11-character id check.
        if (host is "YOUTUBE.COM" or "WWW.YOUTUBE.COM" && path == "watch")
        {
            youtube = QueryHelpers.ParseQuery(uri.Query).TryGetValue("v", out var v) ? v.ToString() : null;
        }
        else if (host == "YOUTU.BE") youtube = path;
        if (youtube is not null && IsId(youtube, 11)) return "https://www.youtube-nocookie.com/embed/" + youtube;
        if (host is "VIMEO.COM" or "WWW.VIMEO.COM" && path.All(char.IsAsciiDigit) && path.Length is > 0 and <= 12)
            return "https://player.vimeo.com/video/" + path;
        return null;
    }

    /// <summary>Validates known audio, map and code-example hosts by exact known path shape.</summary>
    public static string? External(string? value)
    {
        if (!TryHttps(value, out var uri)) return null;
        var path = uri.AbsolutePath.Trim('/');
        return uri.Host.ToUpperInvariant() switch
        {
            "OPEN.SPOTIFY.COM" => Spotify(path),
            "WWW.OPENSTREETMAP.ORG" when path == "export/embed.html" => OpenStreetMap(uri),
            "CODEPEN.IO" => CodePen(path),
            _ => null,
        };
    }

    private static string? Spotify(string path)
    {
        var parts = path.Split('/');
        // Accepts exactly kind/id, with one of four kinds and a 22-character id.
        return parts.Length == 2 && parts[0] is "track" or "album" or "playlist" or "episode" && IsId(parts[1], 22)
            ? "https://open.spotify.com/embed/" + parts[0] + "/" + parts[1]
            : null;
    }

    private static string? OpenStreetMap(Uri uri)
    {
        if (!QueryHelpers.ParseQuery(uri.Query).TryGetValue("bbox", out var bbox)) return null;
        var values = bbox.ToString().Split(',');
        // The bbox must hold four finite numbers in invariant culture; NaN, an infinity or a fifth
        // value returns null.
        if (values.Length != 4 || !values.All(static v => double.TryParse(v, CultureInfo.InvariantCulture, out var number) && double.IsFinite(number)))
            return null;
        // Reformatting each number rebuilds the query from the parsed values, e.g. "1.50,2,3,4"
        // becomes "1.5,2,3,4", and only bbox plus a fixed layer are kept.
        var normalized = string.Join(',', values.Select(static v => double.Parse(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        return "https://www.openstreetmap.org/export/embed.html?bbox=" + Uri.EscapeDataString(normalized) + "&layer=mapnik";
    }

    private static string? CodePen(string path)
    {
        var parts = path.Split('/');
        // Only user/pen/slug is accepted, with each slug 1 to 64 characters, and the pen segment
        // is replaced by embed.
        return parts.Length == 3 && parts[1] == "pen" && IsSlug(parts[0]) && IsSlug(parts[2])
            ? "https://codepen.io/" + parts[0] + "/embed/" + parts[2]
            : null;
    }

    private static bool TryHttps(string? value, out Uri uri)
    {
        uri = null!;
        // Rejects other schemes, any user info and any non-default port before host matching runs.
        return !string.IsNullOrWhiteSpace(value) && Uri.TryCreate(value.Trim(), UriKind.Absolute, out uri!) && uri.Scheme == Uri.UriSchemeHttps && string.IsNullOrEmpty(uri.UserInfo) && uri.IsDefaultPort;
    }

    /// <summary>
    /// IsId requires an exact length while IsSlug allows 1 to 64 characters; both use the same set
    /// of ASCII letters, digits, hyphen and underscore.
    /// </summary>
    private static bool IsId(string value, int length) => value.Length == length && value.All(static c => char.IsAsciiLetterOrDigit(c) || c is '-' or '_');
    private static bool IsSlug(string value) => value.Length is > 0 and <= 64 && value.All(static c => char.IsAsciiLetterOrDigit(c) || c is '-' or '_');
}
