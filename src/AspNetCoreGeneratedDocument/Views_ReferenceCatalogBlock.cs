/*
 * Renders one content block of the reference site as an HTML section, choosing the body layout
 * from the content item's type. ExecuteAsync takes the ContentItem from the dynamic shape model
 * and reads its child items, heading and anchor through the ReferenceCatalog helpers. It also
 * derives a CSS modifier from the type name. It then writes a shared wrapper and heading area, and
 * a switch on ContentType emits one layout: logo grid, card grids, table, embeds, contact form and
 * others. The contact-form case drives the MVC form tag helpers through a lazily created scope
 * manager that must be begun and ended around the tagged element.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::OrchardCore.ContentFields.Fields;
    using global::OrchardCore.ContentManagement;
    using global::OrchardCore.DisplayManagement;
    using global::OrchardCore.DisplayManagement.Razor;
    using global::OrchardCore.Media;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Dynamic;
    using global::System.Globalization;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using ReferenceSite = global::ZenriTra.OrchardCore.ContentStudio.ReferenceSite;

    /// <summary>
    /// Registers this class under the view path the view engine uses to find it, so the path string
    /// must match the view's location.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/ReferenceCatalogBlock.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_ReferenceCatalogBlock : global::OrchardCore.DisplayManagement.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// A static, immutable attribute shared by every render. It is added to the form output as
        /// plain HTML, so class="catalog-form" appears unchanged on the rendered form element.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("catalog-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The method value is used twice in the contact form. It is copied into
        /// FormTagHelper.Method, and it is also added as a tag-helper attribute so method="post" is
        /// still emitted.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("method", "post", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the context of the tag element currently being rendered. Begin on the scope
        /// manager replaces it, and End restores the outer one, so it is only valid between those
        /// two calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first use, so a render that never reaches the contact-form case never
        /// allocates a scope manager.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    // Binding the manager to the page's start and end writing scopes lets a tag
                    // element's child content render into a buffer instead of straight to the
                    // response, so tag helpers can inspect or replace it.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Both helper fields are reassigned by CreateTagHelper on every pass through the contact
        /// form. They hold no state between renders.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Order of work: read the model and derived values, write the section opening and heading
        /// area shared by every type, run the switch that writes one type-specific body, then close
        /// the section. A type the switch does not list still gets the wrapper and heading area,
        /// with an empty body.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
    #line (1,2)-(2,1) "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
  
    // The shape must carry a ContentItem. Everything below, including the type switch and every
    // field lookup, reads from this one item.
    var contentItem = (ContentItem)Model.ContentItem;
    // Child items are fetched for every block type. Only the list layouts (logos, metrics, steps,
    // table rows, plans, people, quotes, timeline, schedule, resources) iterate them. The other
    // layouts ignore this value.
    var items = ReferenceSite.Theme.ReferenceCatalog.Items(contentItem);
    var heading = ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Heading");
    // The anchor becomes the section's id attribute. Because it is the attribute's only value, a
    // null anchor makes the page omit the whole id attribute rather than write id="".
    var anchor = ReferenceSite.Theme.ReferenceCatalog.Anchor(contentItem);
    // These three locals are declared here and assigned further down, before the section markup
    // that reads them is written.
    string suffix;
    string leadHtml;
    string lead;

    #line default
    #line hidden
#nullable restore
#line 10 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
          
        var contentType = contentItem.ContentType;
        var prefix = "Reference";
        var ending = "Block";
        // The name is trimmed by length only; the code does not check that it really starts with
        // "Reference" or ends with "Block". Example: "ReferenceLogoStripBlock" has 23 characters,
        // so Substring(9, 23 - 5 - 9 = 9) gives "LogoStrip", which lower-cases to "logostrip". A
        // type name shorter than 14 characters makes Substring throw ArgumentOutOfRangeException.
        suffix = contentType.Substring(prefix.Length,contentType.Length - ending.Length - prefix.Length).ToLowerInvariant();

    #line default
    #line hidden
#nullable disable

#nullable restore
#line 16 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
         // Lead is read twice, once as HTML and once as text. Both values are kept because the
         // heading area checks each separately, and each can produce its own paragraph.
         leadHtml = ReferenceSite.Theme.ReferenceCatalog.Html(contentItem, "Lead"); lead = ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Lead"); 

    #line default
    #line hidden
#nullable disable
    // The section's opening tag is built piece by piece: literal text, then an optional preview
    // attribute, then id and class attributes.
    WriteLiteral("<section ");
    // The data-cs-item attribute is written only when the request carries the
    // ContentPreviewFeature, so it appears only in preview renders. Html.Raw writes the
    // concatenated string without encoding, which is why the item id is passed through Html.Encode
    // first.
    Write(Html.Raw(Context.Features[typeof(global::OrchardCore.ContentPreview.ContentPreviewFeature)] == null ? "" : "data-cs-item=\"" + Html.Encode(contentItem.ContentItemId) + "\""));
    // A conditional attribute with one value: the page writes id="..." around the anchor, or drops
    // the attribute entirely when the anchor is null.
    BeginWriteAttribute("id", " id=\"", 568, "\"", 580, 1);
#nullable restore
#line 17 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
// Non-literal attribute values such as the anchor are HTML-encoded as they are written.
WriteAttributeValue("", 573, anchor, 573, 7, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    // The class attribute has five parts. Literal parts pass through unencoded, dynamic parts are
    // encoded, and each part's first argument is the separator placed before it.
    BeginWriteAttribute("class", " class=\"", 581, "\"", 660, 5);
    WriteAttributeValue("", 589, "section", 589, 7, true);
#nullable restore
#line 17 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
// Tone always gives a class, "section--paper" when none is set, so a logo strip reads
// "section <tone> catalog-block catalog-block--logostrip".
WriteAttributeValue(" ", 596, ReferenceSite.Theme.ReferenceCatalog.Tone(contentItem),597,28,false);

#line default
#line hidden
#nullable disable
    // Example for ReferenceMetricsBlock: the name has 21 characters, so the suffix is Substring(9,
    // 7), "Metrics" lower-cased. The class ends "catalog-block catalog-block--metrics".
    WriteAttributeValue(" ", 625, "catalog-block", 626, 14, true);
    WriteAttributeValue(" ", 639, "catalog-block--", 640, 16, true);
#nullable restore
#line 17 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
// The empty separator makes the suffix join directly onto "catalog-block--", forming one class
// name instead of two.
WriteAttributeValue("", 655, suffix, 655, 5, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    // Opens the inner shell and the heading container. Each optional heading piece below adds
    // itself only when it has non-blank text.
    WriteLiteral(">\n    <div class=\"shell\">\n        <div class=\"catalog-heading\">\n");
#nullable restore
#line 20 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
             // Text is called once for the blank check and again for output. A value that is null,
             // empty or whitespace skips the paragraph entirely.
             if (!String.IsNullOrWhiteSpace(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Eyebrow")))
            {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"eyebrow\">");
#nullable restore
#line 21 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                           Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Eyebrow"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p> ");
#nullable restore
#line 21 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                  }

#line default
#line hidden
#nullable disable
#nullable restore
#line 22 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
             // The kicker uses the same "eyebrow" class as the eyebrow. When both fields are
             // filled, two eyebrow paragraphs are written one after the other.
             if (!String.IsNullOrWhiteSpace(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Kicker")))
            {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"eyebrow\">");
#nullable restore
#line 23 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                           Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Kicker"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p> ");
#nullable restore
#line 23 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                  }

#line default
#line hidden
#nullable disable
#nullable restore
#line 24 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
             // The heading goes out HTML-encoded through Write. The same heading value is reused
             // below as the aria-label of the comparison table and as the title of the video and
             // embed iframes.
             if (!String.IsNullOrWhiteSpace(heading))
            {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <h2>");
#nullable restore
#line 25 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
               Write(heading);

#line default
#line hidden
#nullable disable
    WriteLiteral("</h2> ");
#nullable restore
#line 25 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                             }

#line default
#line hidden
#nullable disable
#nullable restore
#line 26 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
             // The HTML form of the lead is written with Html.Raw, so its markup lands in the page
             // as markup rather than as encoded text.
             if (!String.IsNullOrWhiteSpace(leadHtml))
            {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <div class=\"lead rich-text\">");
#nullable restore
#line 27 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                          Write(Html.Raw(leadHtml));

#line default
#line hidden
#nullable disable
    WriteLiteral("</div> ");
#nullable restore
#line 27 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                         }

#line default
#line hidden
#nullable disable
#nullable restore
#line 28 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
             // The plain-text lead is checked independently. If both the HTML and the text forms
             // are non-blank, both a rich-text lead div and a plain lead paragraph are written.
             if (!String.IsNullOrWhiteSpace(lead))
            {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"lead\">");
#nullable restore
#line 29 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                            Write(lead);

#line default
#line hidden
#nullable disable
    WriteLiteral("</p> ");
#nullable restore
#line 29 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                    }

#line default
#line hidden
#nullable disable
#nullable restore
#line 30 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
             // Description also uses the "lead" class, so up to three lead-styled elements can
             // follow the heading.
             if (!String.IsNullOrWhiteSpace(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Description"))) 
            {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"lead\">");
#nullable restore
#line 31 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                     Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Description"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p> ");
#nullable restore
#line 31 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                       }

#line default
#line hidden
#nullable disable
    // Closes the heading container for every block type, before the type-specific body starts.
    WriteLiteral("        </div>\n\n");
#nullable restore
#line 33 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
         // Each case writes its own body markup. Content types not listed here match nothing, so
         // their section holds only the heading area.
         switch (contentItem.ContentType)
        {
            // A text hero has no child items. Its body is just up to two buttons built from the
            // item's own link fields.
            case "ReferenceTextHeroBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"catalog-actions\">\n");
#nullable restore
#line 36 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     // Links are tried in this fixed order, so the primary button always comes
                     // before the secondary one. A missing link is skipped without leaving a gap.
                     foreach (var name in new[] { "PrimaryLink", "SecondaryLink" })
                    {
                        // Link receives the page's Url helper, and a null result means the field
                        // gives no usable link. Only non-null links produce a button.
                        var link = ReferenceSite.Theme.ReferenceCatalog.Link(contentItem, name, Url);
                        if (link != null)
                        {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <a class=\"catalog-button\"");
    BeginWriteAttribute("href", " href=\"", 1862, "\"", 1874, 1);
#nullable restore
#line 39 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 1869, link, 1869, 5, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(">");
#nullable restore
#line 39 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                        // The fallback replaces only a null link text; an
                                                                        // empty string would be written as an empty label.
                                                                        Write(ReferenceSite.Theme.ReferenceCatalog.LinkText(contentItem, name) ?? "Learn more");

#line default
#line hidden
#nullable disable
    // The arrow glyph is wrapped with aria-hidden so assistive technology announces only the link
    // text.
    WriteLiteral(" <span aria-hidden=\"true\">&#8599;</span></a> ");
#nullable restore
#line 39 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                        }
                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("                </div>\n");
#nullable restore
#line 40 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 41 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Each logo item falls into one of four shapes: link with image, link with text, image
            // alone, or text alone in a span. These depend on whether Link and Image return null.
            case "ReferenceLogoStripBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"catalog-logo-grid\">\n");
#nullable restore
#line 44 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     foreach (var item in items)
                    {
                        // Both lookups happen per item, before any markup for it is written, so
                        // the branches below only test the two values.
                        var image = ReferenceSite.Theme.ReferenceCatalog.Image(item, "Image");
                        var link = ReferenceSite.Theme.ReferenceCatalog.Link(item, "Link", Url);

#line default
#line hidden
#nullable disable
    WriteLiteral("                        <div class=\"catalog-logo\">\n");
#nullable restore
#line 48 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                             // When a link exists it wraps the whole logo, so the link branch must
                             // handle both the image and the text form inside it.
                             if (link != null)
                            {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <a");
    BeginWriteAttribute("href", " href=\"", 2475, "\"", 2487, 1);
#nullable restore
#line 51 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 2482, link, 2482, 5, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    BeginWriteAttribute("aria-label", " aria-label=\"", 2488, "\"", 2519, 1);
#nullable restore
#line 51 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
// The display text is the link's accessible name. This matters most when the link's only content
// is an image.
WriteAttributeValue("", 2501, item.DisplayText, 2501, 18, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(">");
#nullable restore
#line 51 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                   // Inside a link, an image takes precedence. The
                                                                                   // display text is written as the link content only
                                                                                   // when the item has no image.
                                                                                   if (image != null)
                                {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <img");
    BeginWriteAttribute("src", " src=\"", 2551, "\"", 2581, 1);
#nullable restore
#line 54 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
// AssetUrl turns the stored media path into a URL the browser can fetch, and that URL is then
// encoded as an attribute value.
WriteAttributeValue("", 2557, Orchard.AssetUrl(image), 2557, 24, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    BeginWriteAttribute("alt", " alt=\"", 2582, "\"", 2630, 1);
#nullable restore
#line 54 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 2588, ReferenceSite.Theme.ReferenceCatalog.ImageAlt(item, "Image"), 2588, 42, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    // Native lazy loading defers fetching off-screen logos until they scroll near the viewport.
    WriteLiteral(" loading=\"lazy\"> ");
#nullable restore
#line 54 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                           }
                                    else
                                    {

#line default
#line hidden
#nullable disable
#nullable restore
#line 56 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                               // With no image, the display text becomes the visible link content,
                               // HTML-encoded by Write.
                               Write(item.DisplayText);

#line default
#line hidden
#nullable disable
#nullable restore
#line 56 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                   }

#line default
#line hidden
#nullable disable
    WriteLiteral("</a> ");
#nullable restore
#line 57 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                            }
                            else if (image != null)
                            {

#line default
#line hidden
#nullable disable
    // This branch is reached only when there is no link, so the image stands alone with no
    // wrapper.
    WriteLiteral(" <img");
    BeginWriteAttribute("src", " src=\"", 2746, "\"", 2776, 1);
#nullable restore
#line 60 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 2752, Orchard.AssetUrl(image), 2752, 24, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    BeginWriteAttribute("alt", " alt=\"", 2777, "\"", 2825, 1);
#nullable restore
#line 60 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 2783, ReferenceSite.Theme.ReferenceCatalog.ImageAlt(item, "Image"), 2783, 42, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(" loading=\"lazy\"> ");
#nullable restore
#line 60 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                       }
                            else
                            {

#line default
#line hidden
#nullable disable
    // With neither link nor image, the display text is written in a plain span so the logo slot is
    // never empty.
    WriteLiteral(" <span>");
#nullable restore
#line 62 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                        Write(item.DisplayText);

#line default
#line hidden
#nullable disable
    WriteLiteral("</span> ");
#nullable restore
#line 62 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                            }

#line default
#line hidden
#nullable disable
    WriteLiteral("                        </div>\n");
#nullable restore
#line 64 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("                </div>\n");
#nullable restore
#line 65 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 66 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Each metric card always writes Value, Label and Note. An empty field still yields
            // its element, for example an empty paragraph.
            case "ReferenceMetricsBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"catalog-card-grid catalog-card-grid--metrics\">\n");
#nullable restore
#line 69 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     foreach (var item in items)
                    {

#line default
#line hidden
#nullable disable
    WriteLiteral("                        <article class=\"catalog-card\"><strong class=\"catalog-metric\">");
#nullable restore
#line 70 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                  Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Value"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</strong><h3>");
#nullable restore
#line 70 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Label"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</h3><p>");
#nullable restore
#line 70 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                         Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Note"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p></article>\n");
#nullable restore
#line 71 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("                </div>\n");
#nullable restore
#line 72 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 73 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Steps use an ordered list, so the browser numbers them in the order the items
            // arrive.
            case "ReferenceProcessBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <ol class=\"catalog-card-grid catalog-card-grid--steps\">\n");
#nullable restore
#line 76 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     foreach (var item in items)
                    {

#line default
#line hidden
#nullable disable
    WriteLiteral("                        <li class=\"catalog-card\"><span class=\"catalog-kicker\">");
#nullable restore
#line 77 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                       Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "StepLabel"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</span><h3>");
#nullable restore
#line 77 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                      Write(item.DisplayText);

#line default
#line hidden
#nullable disable
    WriteLiteral("</h3><div class=\"rich-text\">");
#nullable restore
#line 77 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                             // Each step body is written raw so its rich-text
                                                                                                                                                             // markup renders as HTML.
                                                                                                                                                             Write(Html.Raw(ReferenceSite.Theme.ReferenceCatalog.Html(item, "Body")));

#line default
#line hidden
#nullable disable
    WriteLiteral("</div></li>\n");
#nullable restore
#line 78 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("                </ol>\n");
#nullable restore
#line 79 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 80 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // A comparison table has three columns: a fixed "Criteria" header, then two headers
            // taken from the block's own FirstColumn and SecondColumn fields.
            case "ReferenceComparisonTableBlock":

#line default
#line hidden
#nullable disable
    // The region role plus tabindex="0" make the scrolling wrapper focusable, so keyboard users
    // can scroll a wide table.
    WriteLiteral("                <div class=\"catalog-table-scroll\" role=\"region\"");
    BeginWriteAttribute("aria-label", " aria-label=\"", 4112, "\"", 4133, 1);
#nullable restore
#line 81 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
// With a null heading, this single-valued aria-label is dropped rather than written empty.
WriteAttributeValue("", 4125, heading, 4125, 8, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(" tabindex=\"0\">\n                    <table class=\"catalog-table\"><thead><tr><th scope=\"co" +
"l\">Criteria</th><th scope=\"col\">");
#nullable restore
#line 82 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                    Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "FirstColumn"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</th><th scope=\"col\">");
#nullable restore
#line 82 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                    Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "SecondColumn"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</th></tr></thead><tbody>\n");
#nullable restore
#line 83 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     // Each item becomes a row: its display text is the row header, and its First
                     // and Second fields fill the two columns. With no items the table has headers
                     // and an empty body.
                     foreach (var item in items)
                    {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <tr><th scope=\"row\">");
#nullable restore
#line 84 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                      Write(item.DisplayText);

#line default
#line hidden
#nullable disable
    WriteLiteral("</th><td>");
#nullable restore
#line 84 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                       Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "First"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</td><td>");
#nullable restore
#line 84 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Second"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</td></tr> ");
#nullable restore
#line 84 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                                   }

#line default
#line hidden
#nullable disable
    WriteLiteral("                    </tbody></table>\n                </div>\n");
#nullable restore
#line 85 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 86 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Pricing plans read typed fields straight from each item's content part, besides the
            // Text and Link helpers.
            case "ReferencePricingBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"catalog-card-grid catalog-card-grid--plans\">\n");
#nullable restore
#line 89 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     foreach (var item in items)
                    {
                        // The part is looked up by the item's own content type name. Every read
                        // from it below uses ?. so a missing part yields defaults instead of
                        // throwing.
                        var part = item.Get<ContentPart>(item.ContentType);
                        // A missing part or Features field falls back to an empty array, so the
                        // feature list below still writes an empty ul.
                        var features = part?.Get<MultiTextField>("Features")?.Values ?? Array.Empty<string>();
                        // Comparing with == true turns a null field or null value into false, so
                        // only an explicit true marks the plan as featured.
                        var featured = part?.Get<BooleanField>("Featured")?.Value == true;
                        var link = ReferenceSite.Theme.ReferenceCatalog.Link(item, "Link", Url);

#line default
#line hidden
#nullable disable
    WriteLiteral("                        <article");
    BeginWriteAttribute("class", " class=\"", 5237, "\"", 5303, 2);
    WriteAttributeValue("", 5245, "catalog-card", 5245, 12, true);
#nullable restore
#line 95 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
// When not featured the value is null. Razor then skips both it and its leading space, leaving
// class="catalog-card".
WriteAttributeValue(" ", 5257, featured ? "catalog-card--featured" : null, 5258, 45, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(">\n                            <h3>");
#nullable restore
#line 96 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                           Write(item.DisplayText);

#line default
#line hidden
#nullable disable
    WriteLiteral("</h3><p>");
#nullable restore
#line 96 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                      Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Description"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p>\n");
#nullable restore
#line 97 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                             // Price is checked for blankness, but Period is written inside the
                             // same paragraph unchecked. A price with no period renders an empty
                             // small element.
                             if (!String.IsNullOrWhiteSpace(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Price"))) 
                            {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"catalog-price\">");
#nullable restore
#line 98 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                      Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Price"));

#line default
#line hidden
#nullable disable
    WriteLiteral(" <small>");
#nullable restore
#line 98 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                            Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Period"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</small></p> ");
#nullable restore
#line 98 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                              }

#line default
#line hidden
#nullable disable
    WriteLiteral("                            <ul>");
#nullable restore
#line 99 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                           // One list item per feature value, each HTML-encoded, in stored order.
                           foreach (var feature in features) { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <li>");
#nullable restore
#line 99 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                        Write(feature);

#line default
#line hidden
#nullable disable
    WriteLiteral("</li> ");
#nullable restore
#line 99 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                     } 
#line default
#line hidden
#nullable disable
    WriteLiteral("</ul>\n");
#nullable restore
#line 100 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                             // The plan button appears only for a non-null link, with "Ask about
                             // this" as its label when LinkText returns null.
                             if (link != null) { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <a class=\"catalog-button\"");
    BeginWriteAttribute("href", " href=\"", 5812, "\"", 5824, 1);
#nullable restore
#line 100 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 5819, link, 5819, 5, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(">");
#nullable restore
#line 100 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                            Write(ReferenceSite.Theme.ReferenceCatalog.LinkText(item, "Link") ?? "Ask about this");

#line default
#line hidden
#nullable disable
    WriteLiteral("</a> ");
#nullable restore
#line 100 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                }

#line default
#line hidden
#nullable disable
    WriteLiteral("                        </article>\n");
#nullable restore
#line 101 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("                </div>\n");
#nullable restore
#line 102 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 103 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Team cards read an optional Photo and an optional link per person. Role, name and
            // bio are written for every card.
            case "ReferenceTeamBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"catalog-card-grid catalog-card-grid--people\">\n");
#nullable restore
#line 106 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     foreach (var item in items)
                    {
                        var image = ReferenceSite.Theme.ReferenceCatalog.Image(item, "Photo");
                        var link = ReferenceSite.Theme.ReferenceCatalog.Link(item, "Link", Url);

#line default
#line hidden
#nullable disable
    WriteLiteral("                        <article class=\"catalog-card catalog-person\">\n");
#nullable restore
#line 110 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                             // Without a photo, the card starts directly with the role paragraph;
                             // no placeholder image is written.
                             if (image != null)
                            {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <img");
    BeginWriteAttribute("src", " src=\"", 6469, "\"", 6499, 1);
#nullable restore
#line 111 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 6475, Orchard.AssetUrl(image), 6475, 24, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    BeginWriteAttribute("alt", " alt=\"", 6500, "\"", 6548, 1);
#nullable restore
#line 111 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 6506, ReferenceSite.Theme.ReferenceCatalog.ImageAlt(item, "Photo"), 6506, 42, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(" loading=\"lazy\"> ");
#nullable restore
#line 111 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                       }

#line default
#line hidden
#nullable disable
    WriteLiteral("                            <p class=\"catalog-kicker\">");
#nullable restore
#line 112 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                 Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Role"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p><h3>");
#nullable restore
#line 112 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                     Write(item.DisplayText);

#line default
#line hidden
#nullable disable
    WriteLiteral("</h3><p>");
#nullable restore
#line 112 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                              Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Bio"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p>\n");
#nullable restore
#line 113 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                             if (link != null)
                            {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <a");
    BeginWriteAttribute("href", " href=\"", 6789, "\"", 6801, 1);
#nullable restore
#line 116 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 6796, link, 6796, 5, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(">");
#nullable restore
#line 116 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                           // The profile link is plain, without the
                                                           // catalog-button class, and is labelled "View
                                                           // profile" when LinkText returns null.
                                                           Write(ReferenceSite.Theme.ReferenceCatalog.LinkText(item, "Link") ?? "View profile");

#line default
#line hidden
#nullable disable
    WriteLiteral("</a> ");
#nullable restore
#line 116 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                             }

#line default
#line hidden
#nullable disable
    WriteLiteral("                        </article>\n");
#nullable restore
#line 117 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("                </div>\n");
#nullable restore
#line 118 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 119 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Each testimonial is a figure. The quote is written raw as rich text, and attribution
            // and role are written encoded in the caption.
            case "ReferenceTestimonialsBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"catalog-card-grid catalog-card-grid--quotes\">\n");
#nullable restore
#line 122 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     foreach (var item in items)
                    {

#line default
#line hidden
#nullable disable
    WriteLiteral("                        <figure class=\"catalog-card\"><blockquote class=\"rich-text\">");
#nullable restore
#line 123 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                Write(Html.Raw(ReferenceSite.Theme.ReferenceCatalog.Html(item, "Quote")));

#line default
#line hidden
#nullable disable
    WriteLiteral("</blockquote><figcaption><strong>");
#nullable restore
#line 123 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                      Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Attribution"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</strong><span>");
#nullable restore
#line 123 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                                                                       Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Role"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</span></figcaption></figure>\n");
#nullable restore
#line 124 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("                </div>\n");
#nullable restore
#line 125 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 126 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Timeline entries pair a date label with the item's title and raw rich-text body, in
            // item order inside an ordered list.
            case "ReferenceTimelineBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <ol class=\"catalog-timeline\">\n");
#nullable restore
#line 129 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     foreach (var item in items)
                    {

#line default
#line hidden
#nullable disable
    WriteLiteral("                        <li><span class=\"catalog-kicker\">");
#nullable restore
#line 130 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                       Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "DateLabel"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</span><div><h3>");
#nullable restore
#line 130 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                       Write(item.DisplayText);

#line default
#line hidden
#nullable disable
    WriteLiteral("</h3><div class=\"rich-text\">");
#nullable restore
#line 130 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                    Write(Html.Raw(ReferenceSite.Theme.ReferenceCatalog.Html(item, "Body")));

#line default
#line hidden
#nullable disable
    WriteLiteral("</div></div></li>\n");
#nullable restore
#line 131 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("                </ol>\n");
#nullable restore
#line 132 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 133 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // The braces give this case its own scope. Otherwise its image and link locals would
            // sit in the switch block's scope and clash with the same names declared in other
            // cases.
            case "ReferenceEventPromoBlock":
                {

#line default
#line hidden
#nullable disable
#nullable restore
#line 135 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                   // Image and link come from the block itself, not from child items. The date
                   // chain yields null when the part, the EventDate field or its value is missing.
                   var image = ReferenceSite.Theme.ReferenceCatalog.Image(contentItem, "Poster"); var link = ReferenceSite.Theme.ReferenceCatalog.Link(contentItem, "Link", Url); var date = contentItem.Get<ContentPart>(contentItem.ContentType)?.Get<DateField>("EventDate")?.Value; 

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"catalog-split\">\n                    <div>");
#nullable restore
#line 136 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                      // The date paragraph appears only when a value exists, so an event without a
                      // date starts with the venue.
                      if (date.HasValue) { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"catalog-kicker\">");
#nullable restore
#line 136 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                   // Invariant culture fixes English month names and
                                                   // the "Month day, year" order regardless of the
                                                   // request culture.
                                                   Write(date.Value.ToString("MMMM d, yyyy", CultureInfo.InvariantCulture));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p> ");
#nullable restore
#line 136 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                    }

#line default
#line hidden
#nullable disable
    // Venue is written unconditionally, so a blank venue still leaves an empty paragraph.
    WriteLiteral("<p>");
#nullable restore
#line 136 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                              Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Venue"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p><div class=\"rich-text\">");
#nullable restore
#line 136 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                              Write(Html.Raw(ReferenceSite.Theme.ReferenceCatalog.Html(contentItem, "Description")));

#line default
#line hidden
#nullable disable
    WriteLiteral("</div>");
#nullable restore
#line 136 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                                // The event button is written inside the text
                                                                                                                                                                                // column, after the description, and only when Link
                                                                                                                                                                                // returned a value.
                                                                                                                                                                                if (link != null) { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <a class=\"catalog-button\"");
    BeginWriteAttribute("href", " href=\"", 8687, "\"", 8704, 1);
#nullable restore
#line 136 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 8694, link, 8694, 10, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(">");
#nullable restore
#line 136 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                   Write(ReferenceSite.Theme.ReferenceCatalog.LinkText(contentItem, "Link") ?? "Learn more");

#line default
#line hidden
#nullable disable
    WriteLiteral("</a> ");
#nullable restore
#line 136 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                 }

#line default
#line hidden
#nullable disable
    WriteLiteral("</div>\n");
#nullable restore
#line 137 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     // The poster image follows the text column inside the split layout, so it
                     // renders as the second column when present.
                     if (image != null) { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <img");
    BeginWriteAttribute("src", " src=\"", 8832, "\"", 8867, 1);
#nullable restore
#line 137 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 8838, Orchard.AssetUrl(image), 8838, 29, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    BeginWriteAttribute("alt", " alt=\"", 8868, "\"", 8916, 1);
#nullable restore
#line 137 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 8874, ReferenceSite.Theme.ReferenceCatalog.ImageAlt(contentItem, "Poster"), 8874, 42, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(" loading=\"lazy\"> ");
#nullable restore
#line 137 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("                </div>\n");
#nullable restore
#line 138 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                }
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 139 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Schedule rows write time, title, description and presenter for every item; blank
            // fields become empty elements.
            case "ReferenceScheduleBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <ol class=\"catalog-schedule\">\n");
#nullable restore
#line 141 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     foreach (var item in items) { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <li><strong>");
#nullable restore
#line 141 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                          Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Time"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</strong><div><h3>");
#nullable restore
#line 141 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                   Write(item.DisplayText);

#line default
#line hidden
#nullable disable
    WriteLiteral("</h3><p>");
#nullable restore
#line 141 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                               Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Description"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p></div><span>");
#nullable restore
#line 141 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                                Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Presenter"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</span></li> ");
#nullable restore
#line 141 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                                                                               } 
#line default
#line hidden
#nullable disable
    WriteLiteral("                </ol>\n");
#nullable restore
#line 142 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 143 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Braced for the same reason as the event case: the url local must not share the
            // switch block's scope with the embed case's url.
            case "ReferenceVideoBlock":
                {

#line default
#line hidden
#nullable disable
#nullable restore
#line 145 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                   // The raw Url field passes through ReferenceEmbedUrls.Video, and only its
                   // result is used. A null result switches to the placeholder message instead of
                   // an iframe.
                   var url = ReferenceSite.Theme.ReferenceEmbedUrls.Video(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Url"));
                    if (url != null)
                    {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <div class=\"catalog-embed\"><iframe");
    BeginWriteAttribute("src", " src=\"", 9587, "\"", 9599, 1);
#nullable restore
#line 148 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 9593, url, 9593, 6, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    BeginWriteAttribute("title", " title=\"", 9600, "\"", 9616, 1);
#nullable restore
#line 148 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 9608, heading, 9608, 8, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    // The allow list grants the framed player these browser features. The referrer policy sends
    // the full URL only to the same origin and just the origin to other HTTPS sites.
    WriteLiteral(" loading=\"lazy\" referrerpolicy=\"strict-origin-when-cross-origin\" allow=\"accelerometer; autoplay; clipboard-write; encrypted-media; gyroscope; picture-in-picture; web-share\" allowfullscreen></iframe></div> ");
#nullable restore
#line 148 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                                                                                                                                                                                       }
                    else
                    {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"catalog-unavailable\">Add an approved YouTube or Vimeo URL to show this video.</p> ");
#nullable restore
#line 151 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                 }

#line default
#line hidden
#nullable disable
#nullable restore
#line 152 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                    // The caption is checked separately from the URL, so it shows under the iframe
                    // and under the placeholder alike.
                    if (!String.IsNullOrWhiteSpace(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Caption")))
                    {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"catalog-caption\">");
#nullable restore
#line 153 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                          Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Caption"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p> ");
#nullable restore
#line 153 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                              }

#line default
#line hidden
#nullable disable
#nullable restore
#line 154 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                }
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 155 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // External embeds follow the same pattern as video but use ReferenceEmbedUrls.External
            // and a stricter iframe.
            case "ReferenceEmbedBlock":
                {

#line default
#line hidden
#nullable disable
#nullable restore
#line 157 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                   var url = ReferenceSite.Theme.ReferenceEmbedUrls.External(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Url"));
                    if (url != null)
                    {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <div class=\"catalog-embed\"><iframe");
    BeginWriteAttribute("src", " src=\"", 10337, "\"", 10349, 1);
#nullable restore
#line 160 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 10343, url, 10343, 6, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    BeginWriteAttribute("title", " title=\"", 10350, "\"", 10366, 1);
#nullable restore
#line 160 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 10358, heading, 10358, 8, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    // The sandbox permits scripts and pop-ups only. Without allow-same-origin the framed page gets
    // an opaque origin, and form submission and top-level navigation stay blocked.
    WriteLiteral(" loading=\"lazy\" sandbox=\"allow-scripts allow-popups\" referrerpolicy=\"strict-origin-" +
"when-cross-origin\"></iframe></div> ");
#nullable restore
#line 160 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                                   }
                    else
                    {

#line default
#line hidden
#nullable disable
    // Shown when External returns null, in place of the iframe. The caption check below still
    // runs.
    WriteLiteral(" <p class=\"catalog-unavailable\">Add an approved Spotify, OpenStreetMap, or CodePen U" +
"RL to show this embed.</p> ");
#nullable restore
#line 163 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                              }

#line default
#line hidden
#nullable disable
#nullable restore
#line 164 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                    if (!String.IsNullOrWhiteSpace(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Caption")))
                    {

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"catalog-caption\">");
#nullable restore
#line 165 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                          Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Caption"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p> ");
#nullable restore
#line 165 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                              }

#line default
#line hidden
#nullable disable
#nullable restore
#line 166 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                }
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 167 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // The contact form has no block-level locals, so this case needs no braces.
            case "ReferenceContactFormBlock":

#line default
#line hidden
#nullable disable
#nullable restore
#line 168 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                   // The status messages are driven purely by the "contact" query value. "sent"
                   // shows a status line, "invalid" shows an alert, and any other value or none
                   // shows neither.
                   if (Context.Request.Query["contact"] == "sent") { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"catalog-form-message\" role=\"status\">Thank you. Your example message was rece" +
"ived.</p> ");
#nullable restore
#line 168 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                                                                  } 
#line default
#line hidden
#nullable disable
#nullable restore
#line 169 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                   if (Context.Request.Query["contact"] == "invalid") { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <p class=\"catalog-form-message\" role=\"alert\">Please check your name, email, and" +
" message, then try again.</p> ");
#nullable restore
#line 169 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                                                     } 
#line default
#line hidden
#nullable disable
    WriteLiteral("                ");
            // Begin opens the tag scope for the form element and records the lambda as its child
            // content. The lambda runs only when the content is requested after the helpers have
            // run.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5bb7773023b64de15047b4b3c93f6c2ed7e000c03f75a66450987517a4c0477567215", async() => {
                WriteLiteral("\n                    ");
#nullable restore
#line 171 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
               // The antiforgery token is written into the form body so the POST carries it
               // alongside the fields.
               Write(Html.AntiForgeryToken());

#line default
#line hidden
#nullable disable
                WriteLiteral("\n                    <input type=\"hidden\" name=\"returnPath\"");
                BeginWriteAttribute("value", " value=\"", 11403, "\"", 11432, 1);
#nullable restore
#line 172 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
// Request.Path holds only the path, without the query string or PathBase. For example, a request
// for /about?contact=sent sends back "/about".
WriteAttributeValue("", 11411, Context.Request.Path, 11411, 21, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(">\n                    <div class=\"catalog-honeypot\" aria-hidden=\"true\"><la" +
"bel");
                // Label for and input id both include the content item id. Two contact blocks on
                // one page therefore get distinct ids and their labels stay paired correctly.
                BeginWriteAttribute("for", " for=\"", 11510, "\"", 11551, 2);
                WriteAttributeValue("", 11516, "catalog-company-", 11516, 16, true);
#nullable restore
#line 173 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 11532, contentItem.ContentItemId, 11532, 19, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(">Company website</label><input");
                BeginWriteAttribute("id", " id=\"", 11582, "\"", 11622, 2);
                WriteAttributeValue("", 11587, "catalog-company-", 11587, 16, true);
#nullable restore
#line 173 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 11603, contentItem.ContentItemId, 11603, 19, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                // The website field sits in a container hidden from assistive technology and out
                // of the tab order. The visible fields' required and maxlength limits are enforced
                // by the browser before it submits.
                WriteLiteral(" name=\"website\" tabindex=\"-1\" autocomplete=\"off\"></div>\n                    <" +
"label>Name <input name=\"name\" type=\"text\" maxlength=\"120\" autocomplete=\"name\"" +
" required></label>\n                    <label>Email <input name=\"email\" ty" +
"pe=\"email\" maxlength=\"254\" autocomplete=\"email\" required></label>\n             " +
"       <label>Message <textarea name=\"message\" rows=\"6\" maxlength=\"5000\" r" +
"equired></textarea></label>\n                    <button type=\"submit\" class=" +
"\"catalog-button\">");
#nullable restore
#line 177 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                // As with link labels, "Send message" replaces only
                                                // a null SubmitLabel, not an empty one.
                                                Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "SubmitLabel") ?? "Send message");

#line default
#line hidden
#nullable disable
                WriteLiteral("</button>\n                ");
            }
            );
            // Helpers are created fresh for each render and added to the current context. They
            // must be in place before RunAsync below.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The class attribute is attached as plain HTML, so no helper property reads it.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // Setting Method on the helper and also adding the attribute keeps the helper's view
            // of the method and the emitted method="post" in step.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            // The action attribute is built from one dynamic value and must be opened and closed
            // around its value, like the page's own attributes.
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "action", 1, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
#nullable restore
#line 167 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
// Url.Content resolves the leading "~" against the application's base path. With PathBase "/site"
// the action becomes "/site/forms/contact".
AddHtmlAttributeValue("", 11266, Url.Content("~/forms/contact"), 11266, 31, false);

#line default
#line hidden
#nullable disable
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            // Runs the form helpers, which may add attributes or content to the output before it
            // is written.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper set the content, the child content lambda is executed now to fill it.
            // Skipping this step would render an empty form.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // The finished form is written, and End then restores the context that was current
            // before Begin.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");
#nullable restore
#line 178 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     // The privacy note follows the form, is written raw as rich text, and is
                     // omitted when blank.
                     if (!String.IsNullOrWhiteSpace(ReferenceSite.Theme.ReferenceCatalog.Html(contentItem, "PrivacyNote"))) 
                    { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <div class=\"catalog-caption rich-text\">");
#nullable restore
#line 179 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                Write(Html.Raw(ReferenceSite.Theme.ReferenceCatalog.Html(contentItem, "PrivacyNote")));

#line default
#line hidden
#nullable disable
    WriteLiteral("</div> ");
#nullable restore
#line 179 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                     }

#line default
#line hidden
#nullable disable
#nullable restore
#line 180 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 181 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Each resource card links either to its explicit link or, failing that, to its
            // uploaded file.
            case "ReferenceResourceGridBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"catalog-card-grid\">\n");
#nullable restore
#line 184 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     foreach (var item in items)
                    {
                        var link = ReferenceSite.Theme.ReferenceCatalog.Link(item, "Link", Url);
                        var file = ReferenceSite.Theme.ReferenceCatalog.Image(item, "File");
                        // The file's asset URL is used only when no link exists, so an explicit
                        // link always wins over the file.
                        if (link == null && file != null) { link = Orchard.AssetUrl(file); }

#line default
#line hidden
#nullable disable
    WriteLiteral("                        <article class=\"catalog-card\"><p class=\"catalog-kicker\">");
#nullable restore
#line 188 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                               Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "TypeLabel"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p><h3>");
#nullable restore
#line 188 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                            Write(item.DisplayText);

#line default
#line hidden
#nullable disable
    WriteLiteral("</h3><p>");
#nullable restore
#line 188 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                          Write(ReferenceSite.Theme.ReferenceCatalog.Text(item, "Description"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p>");
#nullable restore
#line 188 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                    if (link != null) { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <a");
    BeginWriteAttribute("href", " href=\"", 13059, "\"", 13071, 1);
#nullable restore
#line 188 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 13066, link, 13066, 5, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(">");
#nullable restore
#line 188 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                              // The resource link keeps the decorative arrow used
                                                                                              // by hero buttons and falls back to "Open resource"
                                                                                              // when LinkText returns null.
                                                                                              Write(ReferenceSite.Theme.ReferenceCatalog.LinkText(item, "Link") ?? "Open resource");

#line default
#line hidden
#nullable disable
    WriteLiteral(" <span aria-hidden=\"true\">&#8599;</span></a> ");
#nullable restore
#line 188 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                }

#line default
#line hidden
#nullable disable
    WriteLiteral("</article>\n");
#nullable restore
#line 189 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("                </div>\n");
#nullable restore
#line 190 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 191 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Braced so this case's link local stays out of the switch block's scope.
            case "ReferenceNewsletterBlock":
                {

#line default
#line hidden
#nullable disable
#nullable restore
#line 192 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                   var link = ReferenceSite.Theme.ReferenceCatalog.Link(contentItem, "Link", Url);

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"catalog-invitation\">");
#nullable restore
#line 193 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                               if (link != null) { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <a class=\"catalog-button\"");
    BeginWriteAttribute("href", " href=\"", 13492, "\"", 13514, 1);
#nullable restore
#line 193 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 13499, link, 13499, 15, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(">");
#nullable restore
#line 193 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                        Write(ReferenceSite.Theme.ReferenceCatalog.LinkText(contentItem, "Link") ?? "Explore");

#line default
#line hidden
#nullable disable
    WriteLiteral("</a> ");
#nullable restore
#line 193 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                            }

#line default
#line hidden
#nullable disable
    WriteLiteral("<p class=\"catalog-caption\">");
#nullable restore
#line 193 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                     // Fine print is written whether or not the button
                                                                                                                                                     // appears, so a blank value leaves an empty caption
                                                                                                                                                     // paragraph.
                                                                                                                                                     Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "FinePrint"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p></div>\n");
#nullable restore
#line 194 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                }
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 195 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // A code sample has an explanation written raw as HTML, followed by a figure with the
            // language as caption.
            case "ReferenceCodeSampleBlock":

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"rich-text\">");
#nullable restore
#line 196 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                  Write(Html.Raw(ReferenceSite.Theme.ReferenceCatalog.Html(contentItem, "Explanation")));

#line default
#line hidden
#nullable disable
    WriteLiteral("</div>\n                <figure class=\"catalog-code\"><figcaption>");
#nullable restore
#line 197 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                    Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Language"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</figcaption><pre><code>");
#nullable restore
#line 197 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                              // Code goes through Write, so it is HTML-encoded and
                                                                                                                              // characters like < show literally inside pre/code
                                                                                                                              // instead of being parsed as tags.
                                                                                                                              Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Code"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</code></pre></figure>\n");
#nullable restore
#line 198 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                break;

#line default
#line hidden
#nullable disable
#nullable restore
#line 199 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
            // Braced so the image local here does not share the switch block's scope with the
            // other cases.
            case "ReferenceLocationBlock":
                {

#line default
#line hidden
#nullable disable
#nullable restore
#line 200 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                   var image = ReferenceSite.Theme.ReferenceCatalog.Image(contentItem, "Image");

#line default
#line hidden
#nullable disable
    WriteLiteral("                <div class=\"catalog-split\"><div><h3>Visit or connect</h3><p class=\"c" +
"atalog-preline\">");
#nullable restore
#line 201 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                              // Address and Hours use the preline class, which is
                                                                                              // how line breaks typed into these fields are kept
                                                                                              // on screen.
                                                                                              Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Address"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p><p class=\"catalog-preline\">");
#nullable restore
#line 201 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                    Write(ReferenceSite.Theme.ReferenceCatalog.Text(contentItem, "Hours"));

#line default
#line hidden
#nullable disable
    WriteLiteral("</p><div class=\"catalog-actions\">");
#nullable restore
#line 201 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                                                                                                               // The map button always comes before the contact
                                                                                                                                                                                                                               // button, and each is written only when its link
                                                                                                                                                                                                                               // resolves.
                                                                                                                                                                                                                               foreach (var name in new[] { "MapLink", "ContactLink" }) {
                        var link = ReferenceSite.Theme.ReferenceCatalog.Link(contentItem, name, Url);
                        if (link != null) { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <a class=\"catalog-button\"");
    BeginWriteAttribute("href", " href=\"", 14546, "\"", 14558, 1);
#nullable restore
#line 203 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 14553, link, 14553, 5, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(">");
#nullable restore
#line 203 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                      Write(ReferenceSite.Theme.ReferenceCatalog.LinkText(contentItem, name) ?? "Open link");

#line default
#line hidden
#nullable disable
    WriteLiteral("</a> ");
#nullable restore
#line 203 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                       } }

#line default
#line hidden
#nullable disable
    WriteLiteral("</div></div>");
#nullable restore
#line 204 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                     // The location image follows the text column and is written only when the
                     // Image field resolves.
                     if (image != null) { 

#line default
#line hidden
#nullable disable
    WriteLiteral(" <img");
    BeginWriteAttribute("src", " src=\"", 14674, "\"", 14712, 1);
#nullable restore
#line 204 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 14680, Orchard.AssetUrl(image), 14680, 32, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    BeginWriteAttribute("alt", " alt=\"", 14713, "\"", 14760, 1);
#nullable restore
#line 204 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
WriteAttributeValue("", 14719, ReferenceSite.Theme.ReferenceCatalog.ImageAlt(contentItem, "Image"), 14719, 41, false);

#line default
#line hidden
#nullable disable
    EndWriteAttribute();
    WriteLiteral(" loading=\"lazy\"> ");
#nullable restore
#line 204 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                                                                                                                                    }

#line default
#line hidden
#nullable disable
    WriteLiteral("</div>\n");
#nullable restore
#line 205 "D:/Projects/OrchardCore.ContentStudio.ReferenceSite/Views/ReferenceCatalogBlock.cshtml"
                }
                break;
        }

#line default
#line hidden
#nullable disable
    // Closes the shell and section for every content type, whether or not the switch matched.
    WriteLiteral("    </div>\n</section>\n");
            }
            #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// Injected before ExecuteAsync runs. It feeds every ReferenceCatalog.Link call and the
        /// form's Url.Content action.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Injected before ExecuteAsync runs. It supplies Raw, Encode and AntiForgeryToken for the
        /// markup above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
