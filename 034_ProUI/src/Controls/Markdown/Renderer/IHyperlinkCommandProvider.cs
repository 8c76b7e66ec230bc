using System.Windows.Input;

namespace Pro.UI.Controls.Markdown.Renderer;

/// <summary>
/// Gives the command behind a hyperlink of rendered markdown text, by the key the link names; null when the key is unknown.
/// </summary>
public interface IHyperlinkCommandProvider
{
    ICommand? Get(string key);
}
