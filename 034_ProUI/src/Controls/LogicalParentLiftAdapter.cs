/*
 * Shows a single UIElement taken from Content as its only visual child. It sizes itself to the
 * child's desired size and arranges the child over the full final size. Setting Content swaps the
 * visual child. Content that is not a UIElement shows nothing, and sizing then falls back to the
 * base FrameworkElement behavior.
 */
using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Controls
{
    public class LogicalParentLiftAdapter : FrameworkElement
    {
        public object Content
        {
            get => GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        private static void OnContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((LogicalParentLiftAdapter)d).ContentChanged();

        /// <summary>
        /// The previous child is removed before the new one is added, so at most one visual child
        /// is attached at a time.
        /// </summary>
        private void ContentChanged()
        {
            if (this._child != null)
            {
                this.RemoveVisualChild(this._child);
            }

            this._child = this.Content as UIElement;
            if (this._child != null)
            {
                this.AddVisualChild(this._child);
            }
        }

        private UIElement _child;
        protected override int VisualChildrenCount => this._child != null ? 1 : 0;

        protected override Size MeasureOverride(Size availableSize)
        {
            this._child?.Measure(availableSize);
            return this._child?.DesiredSize ?? base.MeasureOverride(availableSize);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            this._child?.Arrange(new Rect(finalSize));
            return this._child?.RenderSize ?? base.ArrangeOverride(finalSize);
        }

        protected override Visual GetVisualChild(int index) => this._child;

        /// <summary>
        /// AffectsMeasure makes every Content change trigger a new measure pass.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(LogicalParentLiftAdapter), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, OnContentChanged));
    }
}
