// A stand-in for Orchard Core, which is not served here (see README.md): the fields and parts that the theme reads,
// each filled from its JSON by ContentElement.Get<T>.
using OrchardCore.ContentManagement;

namespace OrchardCore.ContentFields.Fields
{
    public sealed class TextField : ContentField
    {
        public string? Text { get; set; }
    }

    public sealed class HtmlField : ContentField
    {
        public string? Html { get; set; }
    }

    public sealed class LinkField : ContentField
    {
        public string? Url { get; set; }

        public string? Text { get; set; }
    }

    public sealed class MultiTextField : ContentField
    {
        public string[] Values { get; set; } = [];
    }

    public sealed class BooleanField : ContentField
    {
        public bool? Value { get; set; }
    }

    public sealed class DateField : ContentField
    {
        public DateTime? Value { get; set; }
    }

    public sealed class ContentPickerField : ContentField
    {
        public string[] ContentItemIds { get; set; } = [];
    }
}

namespace OrchardCore.Media.Fields
{
    public sealed class MediaField : ContentField
    {
        public string[] Paths { get; set; } = [];

        public string[] MediaTexts { get; set; } = [];
    }
}

namespace OrchardCore.Flows.Models
{
    public sealed class BagPart : ContentPart
    {
        public List<ContentItem> ContentItems { get; set; } = [];
    }
}

namespace OrchardCore.Autoroute.Models
{
    public sealed class AutoroutePart : ContentPart
    {
        public string? Path { get; set; }

        public bool SetHomepage { get; set; }
    }
}

namespace OrchardCore.ContentPreview
{
    /// <summary>Set on a request that previews content.</summary>
    public sealed class ContentPreviewFeature;
}
