/*
 * Posts the block library's contact form as a browser would, using the SiteFactory helpers that
 * scrape the antiforgery token. The tests then check the redirect Location, the 429 refusal and
 * the saved JSON files. A GUID in each name lets SavedItemsWith match only the file from that
 * test's own post, even though the content folder may hold files from other runs.
 */
using System.Net;
using System.Text.Json.Nodes;

namespace ReferenceSite.Tests;

public sealed class ContactFormTests(SiteFactory site) : IClassFixture<SiteFactory>
{
    /// <summary>
    /// The padded message checks trimming, and the empty website field is the honeypot that a real
    /// person leaves blank.
    /// </summary>
    private static Dictionary<string, string> Form(string name, string email = "ada@example.com", string returnPath = "/block-library") => new()
    {
        ["name"] = name,
        ["email"] = email,
        ["message"] = "  Hello there.  ",
        ["website"] = "",
        ["returnPath"] = returnPath,
    };

    [Fact]
    public async Task A_valid_post_saves_a_draft_submission_and_redirects_as_sent()
    {
        // A separate host keeps this post's outcome apart from the shared fixture's earlier posts;
        // disposing it stops that host.
        using var fresh = new SiteFactory();
        var name = "Ada " + Guid.NewGuid().ToString("N");
        // Name and email are padded so that the saved fields prove they were trimmed.
        var response = await SiteFactory.PostContactAsync(fresh.Browser(), Form("  " + name + " ", " ada@example.com "));

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        // The redirect goes back to the return path, with contact=sent and the form's anchor.
        Assert.Equal("/block-library?contact=sent#catalog-contactform", response.Headers.Location?.OriginalString);
        // Assert.Single requires exactly one saved file to contain this GUID-bearing name.
        var saved = JsonNode.Parse(Assert.Single(fresh.SavedItemsWith(name)))!;
        Assert.Equal("ReferenceContactSubmission", (string?)saved["ContentType"]);
        Assert.False((bool?)saved["Published"]);
        // The display text starts with "Contact from", the name and " - ", and the title part
        // holds the same text.
        Assert.StartsWith($"Contact from {name} - ", (string?)saved["DisplayText"]);
        Assert.Equal((string?)saved["DisplayText"], (string?)saved["TitlePart"]!["Title"]);
        var fields = saved["ReferenceContactSubmission"]!;
        Assert.Equal(name, (string?)fields["Name"]!["Text"]);
        Assert.Equal("ada@example.com", (string?)fields["Email"]!["Text"]);
        Assert.Equal("Hello there.", (string?)fields["Message"]!["Text"]);
    }

    [Fact]
    public async Task A_second_post_within_thirty_seconds_is_refused()
    {
        // A fresh host, with one client used for both posts, means the refusal can only come from
        // the first post here.
        using var fresh = new SiteFactory();
        var browser = fresh.Browser();
        Assert.Equal(HttpStatusCode.Redirect, (await SiteFactory.PostContactAsync(browser, Form("First"))).StatusCode);
        var second = "Second " + Guid.NewGuid().ToString("N");
        // The second post gets 429, and its unique name must appear in no saved file.
        Assert.Equal(HttpStatusCode.TooManyRequests, (await SiteFactory.PostContactAsync(browser, Form(second))).StatusCode);
        Assert.Empty(fresh.SavedItemsWith(second));
    }

    /// <summary>
    /// A bad email redirects as invalid, while a filled honeypot redirects as sent, so both cases
    /// save nothing but only the first one tells the sender.
    /// </summary>
    [Theory]
    [InlineData("not-an-email", "", "/block-library?contact=invalid#catalog-contactform")]
    [InlineData("ada@example.com", "https://spam.example", "/block-library?contact=sent#catalog-contactform")]
    public async Task Bad_input_and_a_filled_honeypot_save_nothing(string email, string website, string location)
    {
        var name = "Bot " + Guid.NewGuid().ToString("N");
        var form = Form(name, email);
        form["website"] = website;
        var response = await SiteFactory.PostContactAsync(site.Browser(), form);

        Assert.Equal(location, response.Headers.Location?.OriginalString);
        Assert.Empty(site.SavedItemsWith(name));
    }

    /// <summary>
    /// Only a rooted path with a single leading slash and no query or fragment is kept; anything
    /// else falls back to /block-library.
    /// </summary>
    [Theory]
    [InlineData("/knowledge", "/knowledge?contact=invalid#catalog-contactform")]
    [InlineData("//evil.example/x", "/block-library?contact=invalid#catalog-contactform")]
    [InlineData("/knowledge?x=1", "/block-library?contact=invalid#catalog-contactform")]
    [InlineData("/knowledge#top", "/block-library?contact=invalid#catalog-contactform")]
    [InlineData("knowledge", "/block-library?contact=invalid#catalog-contactform")]
    public async Task An_unsafe_return_path_falls_back_to_the_block_library(string returnPath, string location)
    {
        // The empty email forces the invalid outcome, so the Location shows which return path was
        // chosen.
        var response = await SiteFactory.PostContactAsync(site.Browser(), Form("Ada", "", returnPath));
        Assert.Equal(location, response.Headers.Location?.OriginalString);
    }

    /// <summary>
    /// Without the scraped token, the post is rejected with 400 before the form is handled.
    /// </summary>
    [Fact]
    public async Task A_post_without_the_antiforgery_token_is_a_bad_request() =>
        Assert.Equal(HttpStatusCode.BadRequest, (await SiteFactory.PostContactAsync(site.Browser(), Form("Ada"), withToken: false)).StatusCode);

    [Fact]
    public async Task The_block_shows_the_outcome_of_a_post()
    {
        // The contact query value alone drives the message: sent shows a status line, and invalid
        // shows an alert with no status line.
        Assert.Contains("role=\"status\">Thank you. Your example message was received.</p>", await site.GetPageAsync("/block-library?contact=sent"));
        var invalid = await site.GetPageAsync("/block-library?contact=invalid");
        Assert.Contains("role=\"alert\">Please check your name, email, and message, then try again.</p>", invalid);
        Assert.DoesNotContain("role=\"status\"", invalid);
    }
}
