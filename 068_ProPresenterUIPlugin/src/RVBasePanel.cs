/*
 * Defines a content control that carries its settings as dependency properties so a style or
 * template can bind to them: header text, header and footer visibility, and a footer object with
 * its DataTemplate. The static constructor overrides the default style key, so WPF looks up the
 * theme style keyed by RVBasePanel instead of the base control's style.
 */
using System.Windows;
using ProPresenter.UI.Common;
using ProPresenter.ViewModel;

namespace ProPresenter.UI.Plugin
{
    public class RVBasePanel : RVContentControl
    {

        public RVBasePanel()
        {
        }

        static RVBasePanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVBasePanel), new FrameworkPropertyMetadata(typeof(RVBasePanel)));
        }

        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register(
            "HeaderText", typeof(string), typeof(RVBasePanel), new FrameworkPropertyMetadata(""));

        public string HeaderText
        {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }

        /// <summary>
        /// No metadata is given, so the default is the enum's default value, Visibility.Visible.
        /// </summary>
        public static readonly DependencyProperty HeaderVisibilityProperty = DependencyProperty.Register(
            "HeaderVisibility", typeof(Visibility), typeof(RVBasePanel));

        public Visibility HeaderVisibility
        {
            get { return (Visibility)GetValue(HeaderVisibilityProperty); }
            set { SetValue(HeaderVisibilityProperty, value); }
        }

        /// <summary>
        /// Likewise defaults to Visibility.Visible.
        /// </summary>
        public static readonly DependencyProperty FooterVisibilityProperty = DependencyProperty.Register(
            "FooterVisibility", typeof(Visibility), typeof(RVBasePanel));

        public Visibility FooterVisibility
        {
            get { return (Visibility)GetValue(FooterVisibilityProperty); }
            set { SetValue(FooterVisibilityProperty, value); }
        }

        /// <summary>
        /// Holds arbitrary footer content, which can be paired with FooterTemplate below.
        /// </summary>
        public static readonly DependencyProperty FooterProperty = DependencyProperty.Register(
            "Footer", typeof(object), typeof(RVBasePanel), new FrameworkPropertyMetadata());

        public object Footer
        {
            get { return GetValue(FooterProperty); }
            set { SetValue(FooterProperty, value); }
        }

        public static readonly DependencyProperty FooterTemplateProperty = DependencyProperty.Register(
            "FooterTemplate", typeof(DataTemplate), typeof(RVBasePanel), new FrameworkPropertyMetadata());
        
        public DataTemplate FooterTemplate
        {
            get { return (DataTemplate)GetValue(FooterTemplateProperty); }
            set { SetValue(FooterTemplateProperty, value); }
        }
    }
}
