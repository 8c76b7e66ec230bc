/*
 * Adds a wrapping text block under the message of MessageContent and fills it from a markdown
 * string. Each [text](address) part becomes a Hyperlink that opens its address through the shell,
 * and the text between links stays as plain runs. The block is collapsed while the string is null
 * or empty.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Pro.UI.DialogService;

/// <summary>
/// Message dialog content with a line of markdown text under the message: its [text](url) links
/// are shown as hyperlinks that open the address; the rest stays plain text.
/// </summary>
public partial class MarkdownSubscriptDialogContent : MessageContent
{
    private readonly TextBlock _markdown = new() { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 8, 0, 0), Visibility = Visibility.Collapsed };
    private string? _markdownText;

    public MarkdownSubscriptDialogContent()
    {
        Children.Add(_markdown);
    }

    public string? Markdown
    {
        get => _markdownText;
        set
        {
            _markdownText = value;
            _markdown.Inlines.Clear();
            int index = 0;
            // Walks the matches in order, keeping index at the end of the last one. For "a [b](c)
            // d" the match starts at 2 with length 6, giving the run "a " and a hyperlink "b" to
            // "c". Index then becomes 8, which leaves the trailing run " d".
            foreach (Match link in LinkPattern().Matches(value ?? string.Empty))
            {
                _markdown.Inlines.Add(new Run(value![index..link.Index]));
                var hyperlink = new Hyperlink(new Run(link.Groups[1].Value)) { NavigateUri = new Uri(link.Groups[2].Value, UriKind.RelativeOrAbsolute) };
                hyperlink.RequestNavigate += (_, e) => Process.Start(new ProcessStartInfo(e.Uri.ToString()) { UseShellExecute = true });
                _markdown.Inlines.Add(hyperlink);
                index = link.Index + link.Length;
            }
            if (index < (value?.Length ?? 0))
                _markdown.Inlines.Add(new Run(value![index..]));
            _markdown.Visibility = string.IsNullOrEmpty(value) ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    [GeneratedRegex(@"\[([^\]]*)\]\(([^)\s]*)\)")]
    private static partial Regex LinkPattern();
}
