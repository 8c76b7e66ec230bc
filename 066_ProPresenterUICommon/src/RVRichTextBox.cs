/*
 * Extends RichTextBox to record which InlineUIContainer elements lie under a left-button drag and
 * inside the current selection. OnPreviewMouseMove stores the cursor point and puts the container
 * under it in CurrentInlineSelection, clearing it when the left button is up. OnSelectionChanged
 * rebuilds SelectedInlineUIContainers by walking the selection from start to end. WPF input and
 * selection events drive both, so callers only read the properties.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom RichTextBox that tracks the inline UI containers under the cursor and in the selection
    /// </summary>
    public class RVRichTextBox : RichTextBox, IRVControl
    {
        /// <summary>
        /// Holds the last drag position relative to this control. CursorPosition reads and writes
        /// it directly, and the next left-button move overwrites any value set from outside.
        /// </summary>
        private Point _pt = new Point();
        /// <summary>
        /// The same list instance is cleared and refilled on each selection change. A reference
        /// taken from SelectedInlineUIContainers therefore sees later selections.
        /// </summary>
        private List<InlineUIContainer> _selections = new List<InlineUIContainer>();
        public RVRichTextBox()
        {
            Loaded += RVRichTextBox_Loaded;
            Unloaded += RVRichTextBox_Unloaded;
        }

        static RVRichTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVRichTextBox), new FrameworkPropertyMetadata(typeof(RVRichTextBox)));
        }

        private void RVRichTextBox_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVRichTextBox_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Returns cursor position relative to the RVRichTextBox control.
        /// </summary>
        public Point CursorPosition
        {
            get { return _pt; }
            set { _pt = value; }

        }

        public InlineUIContainer CurrentInlineSelection { get; private set; }

        public List<InlineUIContainer> SelectedInlineUIContainers
        {
            get { return _selections; }
            private set { _selections = value; }
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);

            // Moves that start on a scroll bar's thumb or repeat buttons leave the cursor position
            // and the current container unchanged.
            if (e.OriginalSource is System.Windows.Controls.Primitives.Thumb || e.OriginalSource is System.Windows.Controls.Primitives.RepeatButton)
            {
                return;
            }
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // get cursor position relative to control
                _pt = e.GetPosition(this);

                // With snapToText false, this returns null when the point is not over text
                // content. In that case the previous CurrentInlineSelection is kept.
                TextPointer textPointer = GetPositionFromPoint(_pt, false);
                if (textPointer != null)
                {
                    CurrentInlineSelection = null;
                    // Only a pointer whose direct parent is an InlineUIContainer counts. A pointer
                    // inside ordinary run text leaves the property null.
                    if (textPointer.Parent is InlineUIContainer)
                    {
                        CurrentInlineSelection = textPointer.Parent as InlineUIContainer;
                    }
                }
            }
            else
            {
                CurrentInlineSelection = null;
            }
        }

        protected override void OnSelectionChanged(RoutedEventArgs e)
        {
            base.OnSelectionChanged(e);

            // Perform search for TextPointer objects ($Selection.Start through $Selection.End) and get an Inline[] collection
            _selections.Clear();
            TextPointer pointer = this.Selection.Start;
            // The loop continues while pointer is before Selection.End. An empty selection, where
            // Start equals End, leaves the list empty.
            while (pointer.CompareTo(this.Selection.End) == -1)
            {
                if (pointer.Parent is InlineUIContainer)
                {
                    _selections.Add(pointer.Parent as InlineUIContainer);
                    // Jumping to the container's ElementEnd skips its interior, so each container
                    // is added once. For example, a selection spanning two embedded elements
                    // yields two entries in document order.
                    pointer = (pointer.Parent as InlineUIContainer).ElementEnd;
                }
                else
                    pointer = pointer.GetNextContextPosition(LogicalDirection.Forward);
            }
        }
    }
}
