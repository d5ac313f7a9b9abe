using System.Net;
using System.Text.Encodings.Web;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using OrchardCore.DisplayManagement;

namespace ReferenceSite.Tests;

/// <summary>The example host, started in memory as the program starts it.</summary>
public sealed class SiteFactory : WebApplicationFactory<Program>
{
    /// <summary>A client that keeps cookies and does not follow redirects, as the tests read them.</summary>
    public HttpClient Browser() => CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

    public async Task<string> GetPageAsync(string path)
    {
        var response = await CreateClient().GetAsync(path);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    /// <summary>Posts the block library's contact form with its antiforgery token and cookie, as a browser would.</summary>
    public static async Task<HttpResponseMessage> PostContactAsync(HttpClient browser, Dictionary<string, string> fields, bool withToken = true)
    {
        var page = await browser.GetStringAsync("/block-library");
        if (withToken)
        {
            fields["__RequestVerificationToken"] = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        }

        return await browser.PostAsync("/forms/contact", new FormUrlEncodedContent(fields));
    }

    /// <summary>The saved items under App_Data/ whose JSON holds the text.</summary>
    public string[] SavedItemsWith(string text)
    {
        var folder = Path.Combine(Services.GetRequiredService<IWebHostEnvironment>().ContentRootPath, "App_Data", "Content");
        return Directory.Exists(folder)
            ? Directory.GetFiles(folder, "*.json").Select(File.ReadAllText).Where(json => json.Contains(text, StringComparison.Ordinal)).ToArray()
            : [];
    }

    /// <summary>A shape written by its template in a request under the path base /site.</summary>
    public async Task<string> RenderAsync(string type, Dictionary<string, object?> properties)
    {
        using var scope = Services.CreateScope();
        var context = new DefaultHttpContext { RequestServices = scope.ServiceProvider };
        context.Request.PathBase = "/site";
        var html = await scope.ServiceProvider.GetRequiredService<DisplayHelper>()
            .DisplayAsync(new Shape(type, properties), new ActionContext(context, new RouteData(), new ActionDescriptor()));
        await using var writer = new StringWriter();
        html.WriteTo(writer, HtmlEncoder.Default);
        return writer.ToString();
    }
}
