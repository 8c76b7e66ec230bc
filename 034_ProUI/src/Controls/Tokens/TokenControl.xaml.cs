/*
 * Exposes a token and three brushes as dependency properties, together with a ContentControl
 * property that holds the element shown as content. The constructor fills that property from the
 * control's own resources, so the default can be replaced by assigning ContentControl later. No
 * defaults or change callbacks are registered for any of these properties, so new values take
 * effect only where markup reads them.
 */
using Pro.DO.Token;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
namespace Pro.UI.Controls.Tokens
{
    public partial class TokenControl : UserControl
    {
        public static readonly DependencyProperty ContentControlProperty =
            DependencyProperty.Register(nameof(ContentControl), typeof(FrameworkElement), typeof(TokenControl));

        public static readonly DependencyProperty TokenProperty =
            DependencyProperty.Register(nameof(Token), typeof(TokenBase), typeof(TokenControl));

        public static readonly DependencyProperty TokenForegroundProperty =
            DependencyProperty.Register(nameof(TokenForeground), typeof(Brush), typeof(TokenControl));

        public static readonly DependencyProperty TokenBackgroundProperty =
            DependencyProperty.Register(nameof(TokenBackground), typeof(Brush), typeof(TokenControl));
        public static readonly DependencyProperty TokenBorderProperty =
           DependencyProperty.Register(nameof(TokenBorder), typeof(Brush), typeof(TokenControl));

        public FrameworkElement ContentControl
        {
            get => (FrameworkElement)GetValue(ContentControlProperty);
            set => SetValue(ContentControlProperty, value);
        }

        public TokenBase Token
        {
            get => (TokenBase)GetValue(TokenProperty);
            set => SetValue(TokenProperty, value);
        }
        public Brush TokenForeground
        {
            get => (Brush)GetValue(TokenForegroundProperty);
            set => SetValue(TokenForegroundProperty, value);
        }

        public Brush TokenBackground
        {
            get => (Brush)GetValue(TokenBackgroundProperty);
            set => SetValue(TokenBackgroundProperty, value);
        }
        public Brush TokenBorder
        {
            get => (Brush)GetValue(TokenBorderProperty);
            set => SetValue(TokenBorderProperty, value);
        }

        /// <summary>
        /// Must match the key of a resource declared in this control's XAML.
        /// </summary>
        private const string DefaultContentKey = "DefaultContent";
        public TokenControl()
        {
            InitializeComponent();
            // This has to follow InitializeComponent, which loads the XAML resources; if the key
            // is absent, the indexer returns null and ContentControl stays empty.
            SetValue(ContentControlProperty, Resources[DefaultContentKey]);
        }
    }
}
