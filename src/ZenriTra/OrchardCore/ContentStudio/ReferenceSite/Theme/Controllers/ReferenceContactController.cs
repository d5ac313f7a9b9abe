using System.ComponentModel.DataAnnotations;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using OrchardCore.ContentManagement;

namespace ZenriTra.OrchardCore.ContentStudio.ReferenceSite.Theme.Controllers;

/// <summary>
/// Receives submissions from the contact form of the ReferenceContactFormBlock.
///
/// A custom POST controller (rather than an Orchard managed content form) lets the
/// block own its markup — templateable like every other block — while the submission
/// still lands as a normal content item. Spam defence is layered: a hidden honeypot,
/// a bounded body, model validation here, and a per-client throttle.
/// </summary>
[Route("forms/contact")]
public sealed class ReferenceContactController : Controller
{
    private readonly IContentManager _contentManager;
    private readonly IMemoryCache _cache;

    public ReferenceContactController(IContentManager contentManager, IMemoryCache cache)
    {
        _contentManager = contentManager;
        _cache = cache;
    }

    [HttpPost]
    [ValidateAntiForgeryToken]
    [RequestSizeLimit(16 * 1024)]
    public async Task<IActionResult> Submit([FromForm] string? name, [FromForm] string? email,
        [FromForm] string? message, [FromForm] string? website, [FromForm] string? returnPath)
    {
        // Resolved first so every redirect below, including the honeypot one, uses the same
        // sanitised local target.
        var destination = SafeReturnPath(returnPath);

        // A filled honeypot is a bot. Report success without saving — telling a bot it
        // failed only teaches it which field to avoid.
        if (!string.IsNullOrEmpty(website))
        {
            return Redirect($"{destination}?contact=sent#catalog-contactform");
        }

        name = name?.Trim();
        email = email?.Trim();
        message = message?.Trim();

        // Length limits are checked after trimming, so surrounding whitespace never counts.
        // Example: a 5,002-character message with one space at each end passes at 5,000.
        if (string.IsNullOrWhiteSpace(name) || name.Length > 120
            || string.IsNullOrWhiteSpace(email) || email.Length > 254
            || !new EmailAddressAttribute().IsValid(email)
            || string.IsNullOrWhiteSpace(message) || message.Length > 5000)
        {
            return Redirect($"{destination}?contact=invalid#catalog-contactform");
        }

        // One submission per client per 30 seconds — enough to stop a scripted flood
        // without penalising someone who mis-filled the form and re-submits.
        var throttleKey = $"reference-contact:{HttpContext.Request.PathBase}:{HttpContext.Connection.RemoteIpAddress}";

        // RemoteIpAddress may be null, in which case every such client shares one key and one
        // throttle window.
        if (_cache.TryGetValue(throttleKey, out _))
        {
            return StatusCode(StatusCodes.Status429TooManyRequests);
        }

        // The key is set before saving, so a submission that later fails validation or storage
        // still consumes the 30-second window.
        _cache.Set(throttleKey, true, TimeSpan.FromSeconds(30));

        var submission = await _contentManager.NewAsync("ReferenceContactSubmission");
        var title = $"Contact from {name} - {DateTimeOffset.UtcNow:yyyy-MM-dd HH:mm} UTC";
        submission.DisplayText = title;

        submission.Merge(new JsonObject
        {
            ["TitlePart"] = new JsonObject { ["Title"] = title },
            ["ReferenceContactSubmission"] = new JsonObject
            {
                ["Name"] = new JsonObject { ["Text"] = name },
                ["Email"] = new JsonObject { ["Text"] = email },
                ["Message"] = new JsonObject { ["Text"] = message }
            }
        });

        var validation = await _contentManager.ValidateAsync(submission);
        // CreateAsync runs only when validation passed; a failed validation returns 503 and a
        // failed save throws, so the visitor never sees "sent" for an unsaved message.
        if (!validation.Succeeded)
        {
            return StatusCode(StatusCodes.Status503ServiceUnavailable);
        }

        await _contentManager.CreateAsync(submission, VersionOptions.Draft);

        return Redirect($"{destination}?contact=sent#catalog-contactform");
    }

    private string SafeReturnPath(string? returnPath)
    {
        // Rejecting "?" and "#" matters because callers append their own query and fragment; a
        // path carrying either would yield a malformed or doubled query. "//" is refused since
        // browsers treat it as another host.
        if (string.IsNullOrWhiteSpace(returnPath)
            || !returnPath.StartsWith('/')
            || returnPath.StartsWith("//", StringComparison.Ordinal)
            || returnPath.Contains('?', StringComparison.Ordinal)
            || returnPath.Contains('#', StringComparison.Ordinal)
            || !Url.IsLocalUrl(returnPath))
        {
            return Url.Content("~/block-library");
        }

        // The path is prefixed with "~" so Url.Content resolves it under the request PathBase; a
        // site hosted at a sub-path still redirects inside itself.
        return Url.Content("~" + returnPath);
    }
}
