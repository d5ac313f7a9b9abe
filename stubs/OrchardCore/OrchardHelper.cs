// A stand-in for Orchard Core, which is not served here (see README.md): the helper that views reach as `Orchard`,
// and the media URL built from it.
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;

namespace OrchardCore
{
    public interface IOrchardHelper
    {
        HttpContext HttpContext { get; }
    }

    public sealed class OrchardHelper(HttpContext httpContext) : IOrchardHelper
    {
        public HttpContext HttpContext => httpContext;
    }
}

namespace OrchardCore.Media
{
    public static class MediaOrchardHelperExtensions
    {
        /// <summary>The URL of a media file under /media/, with the width and quality asked for as query values.</summary>
        public static string AssetUrl(this IOrchardHelper orchard, string path, int? width = null, int? quality = null)
        {
            var url = orchard.HttpContext.Request.PathBase + "/media/" + path.TrimStart('/');
            var query = new Dictionary<string, string?>();
            if (width is not null)
            {
                query["width"] = width.ToString();
            }

            if (quality is not null)
            {
                query["quality"] = quality.ToString();
            }

            return QueryHelpers.AddQueryString(url, query);
        }
    }
}
