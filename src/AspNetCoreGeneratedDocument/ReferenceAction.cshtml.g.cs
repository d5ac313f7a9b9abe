#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.ViewComponents;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    #nullable restore
    #line (1,2)-(1,23) 1 "/Users/developer/Projects/OrchardCore.ContentStudio/Reference/src/ZenriTra.OrchardCore.ReferenceSite.Theme/Views/ReferenceAction.cshtml"
using Convert = System.Convert;

    #line default
    #line hidden
    #pragma warning restore 1591
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/ReferenceAction.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_ReferenceAction : OrchardCore.DisplayManagement.Razor.RazorPage<dynamic>
    {
        #line hidden
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            #nullable restore
#line (3,4)-(13,98) 1 "/Users/developer/Projects/OrchardCore.ContentStudio/Reference/src/ZenriTra.OrchardCore.ReferenceSite.Theme/Views/ReferenceAction.cshtml"
                                                             

    var url = Convert.ToString(Model.Url);
    var text = Convert.ToString(Model.Text);
    var target = Convert.ToString(Model.Target);
    var variant = Convert.ToString(Model.Variant);

    var variantClass = variant switch
    {
        "Outline" => "button button--outline",
        "Text" => "text-link",
        _ => "button button--solid"
    };

    if (!String.IsNullOrWhiteSpace(url) && url.StartsWith('/') && !url.StartsWith("//", StringComparison.Ordinal))
    {
        url = Url.Content("~" + url);
    }

    if (!String.IsNullOrWhiteSpace(url) && !String.IsNullOrWhiteSpace(text))
    {

#line default
#line hidden
#nullable disable
            WriteLiteral("    <a");
            BeginWriteAttribute("class", " class=\"", 601, "\"", 618, 1);
#nullable restore
#line (16,25)-(16,34) 30 "/Users/developer/Projects/OrchardCore.ContentStudio/Reference/src/ZenriTra.OrchardCore.ReferenceSite.Theme/Views/ReferenceAction.cshtml"
WriteAttributeValue("", 609, variantClass, 609, 9, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("href", " href=\"", 619, "\"", 630, 1);
#nullable restore
#line (16,38)-(16,41) 30 "/Users/developer/Projects/OrchardCore.ContentStudio/Reference/src/ZenriTra.OrchardCore.ReferenceSite.Theme/Views/ReferenceAction.cshtml"
WriteAttributeValue("", 626, url, 626, 4, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("target", " target=\"", 631, "\"", 692, 1);
#nullable restore
#line (16,48)-(16,100) 30 "/Users/developer/Projects/OrchardCore.ContentStudio/Reference/src/ZenriTra.OrchardCore.ReferenceSite.Theme/Views/ReferenceAction.cshtml"
WriteAttributeValue("", 640, String.IsNullOrWhiteSpace(target) ? null : target, 640, 52, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">");
#nullable restore
#line (16,102)-(16,108) 7 "/Users/developer/Projects/OrchardCore.ContentStudio/Reference/src/ZenriTra.OrchardCore.ReferenceSite.Theme/Views/ReferenceAction.cshtml"
Write(text);

#line default
#line hidden
#nullable disable
            WriteLiteral(" <span aria-hidden=\"true\">&#8599;</span></a>\n");
#nullable restore
#line (17,1)-(17,2) 1 "/Users/developer/Projects/OrchardCore.ContentStudio/Reference/src/ZenriTra.OrchardCore.ReferenceSite.Theme/Views/ReferenceAction.cshtml"
    }

#line default
#line hidden
#nullable disable
        }
        #pragma warning restore 1998
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #nullable disable
    }
}
#pragma warning restore 1591
