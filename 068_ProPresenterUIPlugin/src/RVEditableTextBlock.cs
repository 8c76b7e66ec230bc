/*
 * Swaps its Content between a read-only TextBlock and a TextBox, both bound to Name on the data
 * context. IsEditing simply reports which of the two is shown. The TextBox writes to Name only on
 * an explicit update, so typed text reaches Name only when EndEdit keeps it. BeginEdit reloads the
 * box from Name first, so text discarded with Escape does not come back on the next edit.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The name of an item of a playlist tree (its Name), shown as text; a double click or F2
    /// edits it in place, Return or leaving the box keeps the new name, Escape drops it.
    /// </summary>
    public class RVEditableTextBlock : ContentControl
    {
        private readonly TextBlock _textBlock = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
        private readonly TextBox _textBox = new TextBox();

        public RVEditableTextBlock()
        {
            _textBlock.SetBinding(TextBlock.TextProperty, new Binding("Name"));
            // With an Explicit trigger, typing leaves Name untouched until UpdateSource runs in
            // EndEdit.
            _textBox.SetBinding(TextBox.TextProperty, new Binding("Name") { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.Explicit });
            _textBox.KeyDown += TextBox_KeyDown;
            // Losing focus counts as keeping, so clicking elsewhere commits the edit just as
            // Return does.
            _textBox.LostFocus += (sender, e) => EndEdit(true);
            Content = _textBlock;
            // The control itself never takes focus; while editing, the TextBox inside it does.
            Focusable = false;
        }

        public bool IsEditing
        {
            get { return Content == _textBox; }
        }

        public void BeginEdit()
        {
            if (IsEditing)
                return;
            // Refreshes the box from the current Name, replacing any text left over from an edit
            // cancelled earlier.
            BindingExpression expression = _textBox.GetBindingExpression(TextBox.TextProperty);
            if (expression != null)
                expression.UpdateTarget();
            Content = _textBox;
            _textBox.Focus();
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            BeginEdit();
            // Marks the double click handled so ancestors such as the tree item do not also react
            // to it.
            e.Handled = true;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // As a preview handler it sees F2 before the child controls do, and the IsEditing
            // check leaves F2 alone while the box is open.
            if (e.Key == Key.F2 && !IsEditing)
            {
                BeginEdit();
                e.Handled = true;
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                EndEdit(true);
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                EndEdit(false);
                e.Handled = true;
            }
        }

        private void EndEdit(bool keep)
        {
            if (!IsEditing)
                return;
            BindingExpression expression = _textBox.GetBindingExpression(TextBox.TextProperty);
            // Empty or whitespace-only text is never written, so a blank rename keeps the old
            // Name. Escape passes keep as false and also skips the write.
            if (keep && expression != null && !string.IsNullOrWhiteSpace(_textBox.Text))
                expression.UpdateSource();
            Content = _textBlock;
        }
    }
}
