using ProPresenter.Controller.ProIntelligence;
using ProPresenter.UI.ViewModels.ProIntelligence;
namespace ProPresenter.ViewModels.ProIntelligence;
public sealed record ProIntelligenceAttachmentVM(
    ProIntelligenceAttachment Attachment,
    bool IsLoading = false) : IProIntelligenceAttachmentVM
{
    public string Name => Attachment.Name;
    /// <summary>
    /// Falls back to "file" when the payload names no kind.
    /// </summary>
    public string Kind => Attachment.Payload.Kind ?? "file";
    public string DisplayName => Shorten(Name);

    // Set once the load lands. Empty while loading or when nothing was set.
    public string PageSummary { get; init; } = "";

    public string? Note => Attachment.Note;
    /// <summary>
    /// Unreadable only when a note exists and the payload has neither text nor an image.
    /// </summary>
    public bool IsUnreadable => Note is not null && Attachment.Payload.Text is null && Attachment.Payload.Image is null;

    // Middle-truncate a long filename, keeping the head of the name and the
    // extension at the tail — the front and back of a filename carry the most
    // signal. Counts grapheme clusters rather than UTF-16 code units so this
    // can't slice a multi-codepoint emoji in half.
    private static string Shorten(string name)
    {
        var info = new System.Globalization.StringInfo(name);
        // Names of up to 24 text elements pass through unchanged. Longer ones keep the first 11
        // and the last 12 elements around the ellipsis, 24 in all. A 30-element name keeps
        // elements 0–10 and 18–29.
        if (info.LengthInTextElements <= 24) return name;
        int head = 11;
        int tailLength = info.LengthInTextElements - 12;
        return info.SubstringByTextElements(0, head) + "…" + info.SubstringByTextElements(tailLength);
    }
}
