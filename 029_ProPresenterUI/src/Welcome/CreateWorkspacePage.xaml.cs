/*
 * Blocks characters that are invalid in file names from a text box, both when typed and when
 * pasted. A paste containing them is cancelled, and its filtered text is spliced into the box in
 * its place.
 */
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;
using System.Linq;

namespace ProPresenter.UI.Welcome;

public partial class CreateWorkspacePage : UserControl {
    public CreateWorkspacePage() {
        InitializeComponent();
    }

    /// <summary>
    /// Fetched once and shared by typing, the paste check and filtering, so all three reject the
    /// same set.
    /// </summary>
    private static readonly char[] InvalidFileNameChars = Path.GetInvalidFileNameChars();

    /// <summary>
    /// Drops the whole composed chunk if any one of its characters is invalid, rather than
    /// filtering it.
    /// </summary>
    private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e) {
        e.Handled = e.Text.Any(c => InvalidFileNameChars.Contains(c));
    }

    private void TextBox_Pasting(object sender, DataObjectPastingEventArgs e) {
        var textBox = sender as TextBox;
        if (textBox == null) return;

        if (e.DataObject.GetDataPresent(typeof(string))) {
            var pasteText = (string)e.DataObject.GetData(typeof(string));

            // Clean pastes go on to the default handler, and only pastes with invalid characters
            // are rebuilt here.
            if (ContainsInvalidCharacters(pasteText)) {
                e.CancelCommand();

                var sanitizedText = SanitizeText(pasteText);
                if (!string.IsNullOrEmpty(sanitizedText)) {
                    var selectionStart = textBox.SelectionStart;
                    var selectionLength = textBox.SelectionLength;
                    // Replaces the selection with the filtered text. For example, text "abc" with
                    // selection start 1 and length 1, pasting "x/y", gives "xy" and then "axyc".
                    var currentText = textBox.Text.Remove(selectionStart, selectionLength);
                    var newText = currentText.Insert(selectionStart, sanitizedText);

                    if (textBox.MaxLength > 0 && newText.Length > textBox.MaxLength) {
                        newText = newText.Substring(0, textBox.MaxLength);
                    }

                    textBox.Text = newText;
                    textBox.SelectionStart = selectionStart + sanitizedText.Length;
                }
            }
        } else {
            // Non-text data is never pasted.
            e.CancelCommand();
        }
    }

    private static bool ContainsInvalidCharacters(string text) {
        if (string.IsNullOrEmpty(text)) return false;
        return text.Any(c => InvalidFileNameChars.Contains(c));
    }

    private static string SanitizeText(string text) {
        if (string.IsNullOrEmpty(text)) return text;
        return new string(text.Where(c => !InvalidFileNameChars.Contains(c)).ToArray());
    }
}
