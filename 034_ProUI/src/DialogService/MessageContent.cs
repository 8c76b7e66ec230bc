/*
 * Stacks a bold heading above a wrapping message; derived dialog content adds its own children
 * below these two.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.DialogService;

/// <summary>
/// The text content of a message dialog: an optional bold heading above the message.
/// </summary>
public class MessageContent : StackPanel
{
    private readonly TextBlock _heading = new() { FontWeight = FontWeights.Bold, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 8), Visibility = Visibility.Collapsed };
    private readonly TextBlock _message = new() { TextWrapping = TextWrapping.Wrap };

    public MessageContent()
    {
        Children.Add(_heading);
        Children.Add(_message);
    }

    public string? Heading
    {
        get => _heading.Text;
        set
        {
            _heading.Text = value;
            // Collapsing an empty heading also removes its bottom margin, so the message starts at
            // the top.
            _heading.Visibility = string.IsNullOrEmpty(value) ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    public string Message
    {
        get => _message.Text;
        set => _message.Text = value;
    }

    public TextAlignment TextAlignment
    {
        get => _message.TextAlignment;
        // Aligns the heading and the message alike; the getter reads the message's value.
        set => _heading.TextAlignment = _message.TextAlignment = value;
    }
}
