// The compiled-view entries of the two views in this folder, which were compiled from Razor before: MVC finds a
// compiled view only through such an attribute.
using Microsoft.AspNetCore.Razor.Hosting;

[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_ReferenceCatalogBlock), "mvc.1.0.view", "/Views/ReferenceCatalogBlock.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_ReferenceAction), "mvc.1.0.view", "/Views/ReferenceAction.cshtml")]
