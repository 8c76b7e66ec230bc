/*
 * Adds inline completion to a TextBox. When an edit inserts characters, the text is replaced by
 * the first ItemsSource entry whose start matches the whole typed text, ignoring case. The
 * completed tail is left selected. Pressing Enter while that tail is selected accepts it by moving
 * the caret to the end. A flag keeps the control's own text replacement from starting another
 * completion.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;

using Pro.Common.Collections;

using System.Linq;

namespace Pro.UI.Controls
{
    public class AutoCompleteTextBox : TextBox
    {
        public static readonly DependencyProperty ItemsSourceProperty =
           DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable<string>), typeof(AutoCompleteTextBox));

        public IEnumerable<string> ItemsSource
        {
            get { return (IEnumerable<string>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // A selection that runs to the end of the text counts as a pending completion. Enter
            // collapses it so the suggested tail stays, and the key still reaches the base handler
            // afterwards.
            if (e.Key == Key.Enter &&
                SelectionLength > 0 &&
                SelectionStart + SelectionLength == Text.Length)
            {
                SelectionStart = CaretIndex = Text.Length;
                SelectionLength = 0;
            }

            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Set while the control writes the completed value itself, so the nested TextChanged
        /// raised by that write skips completion.
        /// </summary>
        bool _ignoreChanges;
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            // Completion needs inserted characters, so deletions such as Backspace leave the text
            // as typed.
            if (e.Changes.Where(c => c.AddedLength > 0).Any() &&
                ItemsSource?.Any() == true &&
                !string.IsNullOrEmpty(Text) &&
                !_ignoreChanges)
            {
                var textLength = Text.Length;

                // The first match in source order wins and brings its own casing: text "ap" with
                // source {"Banana", "Apple"} becomes "Apple".
                var autoCompleteValue = ItemsSource.NonNull()
                .Where(v => v.Length >= textLength)
                .Where(v => v.Substring(0, textLength)
                .Equals(Text, System.StringComparison.InvariantCultureIgnoreCase))
                .FirstOrDefault();

                if (!string.IsNullOrEmpty(autoCompleteValue))
                {
                    _ignoreChanges = true;

                    SetCurrentValue(TextProperty, autoCompleteValue);

                    // For "ap" completed to "Apple", the selection starts at 2 and covers "ple",
                    // so further typing overwrites the suggestion.
                    CaretIndex = textLength;

                    SelectionStart = textLength;
                    SelectionLength = autoCompleteValue.Length;

                    _ignoreChanges = false;
                }
            }

            base.OnTextChanged(e);
        }
    }
}
