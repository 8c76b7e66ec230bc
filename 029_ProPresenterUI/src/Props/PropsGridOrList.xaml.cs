/*
 * Host control that carries caller-supplied list, grid and header elements, plus search text, a
 * view type, footer visibility and a row capacity, all as bindable dependency properties. The
 * code-behind only registers these properties and loads its markup. None of them has a change
 * callback or coercion, so setting one runs no code here.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO;

namespace ProPresenter.UI.Props
{
    public partial class PropsGridOrList : UserControl
    {
        /// <summary>
        /// Each element property holds a whole FrameworkElement, and WPF lets an element have only
        /// one logical parent, so an instance can be hosted in one place at a time.
        /// </summary>
        public static readonly DependencyProperty ListElementProperty =
            DependencyProperty.Register(
                nameof(ListElement),
                typeof(FrameworkElement),
                typeof(PropsGridOrList));

        public static readonly DependencyProperty GridElementProperty =
            DependencyProperty.Register(
                nameof(GridElement),
                typeof(FrameworkElement),
                typeof(PropsGridOrList));

        public static readonly DependencyProperty HeaderElementProperty =
            DependencyProperty.Register(
                nameof(HeaderElement),
                typeof(FrameworkElement),
                typeof(PropsGridOrList));

        /// <summary>
        /// With no metadata, SearchText starts as null rather than an empty string.
        /// </summary>
        public static readonly DependencyProperty SearchTextProperty =
            DependencyProperty.Register(
                nameof(SearchText),
                typeof(string),
                typeof(PropsGridOrList));

        /// <summary>
        /// ViewType starts at the enum's zero value until it is set.
        /// </summary>
        public static readonly DependencyProperty ViewTypeProperty =
            DependencyProperty.Register(
                nameof(ViewType),
                typeof(PanelViewType),
                typeof(PropsGridOrList));

        /// <summary>
        /// Defaults to Visibility.Visible, the enum's zero value; bindings must name it
        /// FooterVisiblility exactly.
        /// </summary>
        public static readonly DependencyProperty FooterVisiblilityProperty =
            DependencyProperty.Register(
                nameof(FooterVisiblility),
                typeof(Visibility),
                typeof(PropsGridOrList));

        /// <summary>
        /// Starts at 0 and has no validation callback, so any int, including a negative one, is
        /// stored as given.
        /// </summary>
        public static readonly DependencyProperty RowCapacityProperty = DependencyProperty.Register(
           nameof(RowCapacity),
           typeof(int),
           typeof(PropsGridOrList));

        /// <summary>
        /// The wrappers only call GetValue and SetValue; bindings and styles set values without
        /// going through them, so no extra logic belongs here.
        /// </summary>
        public FrameworkElement ListElement
        {
            get => (FrameworkElement)GetValue(ListElementProperty);
            set => SetValue(ListElementProperty, value);
        }

        public FrameworkElement GridElement
        {
            get => (FrameworkElement)GetValue(GridElementProperty);
            set => SetValue(GridElementProperty, value);
        }

        public FrameworkElement HeaderElement
        {
            get => (FrameworkElement)GetValue(HeaderElementProperty);
            set => SetValue(HeaderElementProperty, value);
        }

        public string SearchText
        {
            get => (string)GetValue(SearchTextProperty);
            set => SetValue(SearchTextProperty, value);
        }

        public Visibility FooterVisiblility
        {
            get => (Visibility)GetValue(FooterVisiblilityProperty);
            set => SetValue(FooterVisiblilityProperty, value);
        }

        public PanelViewType ViewType
        {
            get => (PanelViewType)GetValue(ViewTypeProperty);
            set => SetValue(ViewTypeProperty, value);
        }

        public int RowCapacity
        {
            get => (int)GetValue(RowCapacityProperty);
            set => SetValue(RowCapacityProperty, value);
        }

        public PropsGridOrList()
        {
            InitializeComponent();
        }
    }
}
