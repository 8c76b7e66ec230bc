/*
 * Provides the same search-box behaviour as a distinct TextBox type with its own default style
 * key, so it can be given its own template. Releasing Enter or clicking the search button raises
 * SearchStarted. Releasing Escape, clicking the cancel button or emptying the text raises
 * SearchCanceled. Named template parts are fetched in OnApplyTemplate and are later used for
 * button wiring, cancel-button visibility and height-based corner rounding.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;

namespace ProPresenter.UI.Common
{
    public class RVSocialMediaSearchTextBox : TextBox
    {
        #region Public Events

        public event EventHandler SearchCanceled;

        public event EventHandler SearchStarted;

        #endregion

        #region Construction

        /// <summary>
        /// Makes WPF resolve this type's own default style instead of falling back to the TextBox
        /// style.
        /// </summary>
        static RVSocialMediaSearchTextBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RVSocialMediaSearchTextBox),
                new FrameworkPropertyMetadata(typeof(RVSocialMediaSearchTextBox)));
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Reads the named parts each time a template is applied; an absent or mistyped part leaves
        /// its field null.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _textBoxBorder = GetTemplateChild(RVSocialMediaSearchTextBox.BorderName) as Border;

            _borderRectangle = GetTemplateChild(RVSocialMediaSearchTextBox.BorderRectangle) as Rectangle;

            _dropShadowEffectRectangle = GetTemplateChild(RVSocialMediaSearchTextBox.DropShadowEffectRectangle) as Rectangle;

            _lensPath = GetTemplateChild(RVSocialMediaSearchTextBox.LensPathName) as Path;

            _contentHost = GetTemplateChild(RVSocialMediaSearchTextBox.ContentHostName) as ScrollViewer;

            _cancelButton = GetTemplateChild(RVSocialMediaSearchTextBox.CancelButtonName) as Button;

            _searchButton = GetTemplateChild(RVSocialMediaSearchTextBox.SearchButton) as Button;

            AttachEvents();
        }

        /// <summary>
        /// Hooks the click handlers, and only when a cancel button exists in the template.
        /// </summary>
        private void AttachEvents()
        {
            if (_cancelButton != null)
            {
                _cancelButton.Click += _cancelButton_Click;
                _searchButton.Click += _searchButton_Click;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Names the template has to use for its elements to be picked up in OnApplyTemplate.
        /// </summary>
        private const string BorderName = "PART_DropShadowGlowBorder";
        private const string GridName = "PART_LayoutGrid";
        private const string LensPathName = "PART_LensPath";
        private const string ContentHostName = "PART_ContentHost";
        private const string CancelButtonName = "PART_CancelButton";

        private const string BorderRectangle = "PART_BorderRectangle";
        private const string DropShadowEffectRectangle = "PART_DropShadowEffectRectangle";
        private const string SearchButton = "Search_Button";

        private Border _textBoxBorder;
        private Rectangle _borderRectangle;
        private Rectangle _dropShadowEffectRectangle;
        private Path _lensPath;
        private ScrollViewer _contentHost;
        private Button _cancelButton;
        private Button _searchButton;

        #endregion

        #region Private Methods

        private void _cancelButton_Click(object sender, RoutedEventArgs e)
        {
            RaiseSearchCanceled();
        }

        /// <summary>
        /// Shared by Escape, the cancel button and empty text. It clears Text first, so listeners
        /// observe the cleared state.
        /// </summary>
        private void RaiseSearchCanceled()
        {
            Text = string.Empty;

            // Reading the delegate once into a local guards the invocation against a handler being
            // removed right after the null check.
            var handler = SearchCanceled;

            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raises SearchStarted without touching Text, so the current text remains available to
        /// listeners.
        /// </summary>
        private void OnSearchStarted()
        {
            var handler = SearchStarted;

            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }
        #endregion

        /// <summary>
        /// Rounds the border and rectangle corners to a quarter of the border's height. A
        /// 32-unit-high border, for example, gets a radius of 8 on each axis.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            _textBoxBorder.CornerRadius = new CornerRadius(_textBoxBorder.ActualHeight / 4.0);

            _borderRectangle.RadiusX = _textBoxBorder.ActualHeight / 4.0;
            _borderRectangle.RadiusY = _borderRectangle.RadiusX;
        }

        /// <summary>
        /// Reacts on key release. Marking all key-ups handled keeps handlers along the route that
        /// ignore handled events from seeing any of them.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.Key == Key.Escape)
            {
                RaiseSearchCanceled();
            }

            if(e.Key == Key.Enter)
            {
                OnSearchStarted();
            }

            e.Handled = true;
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);

            // Reaching empty text by any means cancels the search and hides the cancel button
            // while keeping its space. Any non-empty text shows the button again.
            if (string.Equals(Text, string.Empty))
            {
                RaiseSearchCanceled();

                if (_cancelButton != null)
                {
                    _cancelButton.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                if (_cancelButton != null)
                {
                    _cancelButton.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Click handler for the search button that starts a search; it is public and can also be
        /// invoked directly.
        /// </summary>
        public void _searchButton_Click(object sender, RoutedEventArgs e)
        {
            OnSearchStarted();
        }
    }
}
