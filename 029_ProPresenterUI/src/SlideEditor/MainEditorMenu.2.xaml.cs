/*
 * Mirrors editor state from the menu layout view model into private dependency properties. When
 * the DataContext changes, the PropertyChanged subscription moves from the old view model to the
 * new one. A changed EditorCommandTarget is resolved through CommandTargets.FindTarget and stored.
 * A changed EditorTextCommandTarget that resolves to a TextInspector rebinds the four text-format
 * properties to that inspector.
 */
using ProPresenter.UI.SlideEditor.Inspectors;
using ProPresenter.UI.ViewModels;
using Pro.UI.Utility;
using Binding = System.Windows.Data.Binding;
using DependencyProperty = System.Windows.DependencyProperty;
using DependencyPropertyChangedEventArgs = System.Windows.DependencyPropertyChangedEventArgs;
using MenuItem = System.Windows.Controls.MenuItem;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Interaction logic for MainEditorMenu.xaml
    /// </summary>
    public partial class MainEditorMenu
    {
        /// <summary>
        /// Registered without metadata, so it defaults to null; it holds the resolved target
        /// object, not the raw value from the view model.
        /// </summary>
        private static readonly DependencyProperty EditorCommandTargetProperty =
            DependencyProperty.Register("EditorCommandTarget", typeof (object), typeof (MainEditorMenu));

        /// <summary>
        /// Registered without metadata, so it reads false until a TextInspector binding supplies a
        /// value.
        /// </summary>
        private static readonly DependencyProperty LigaturesEnabledProperty =
            DependencyProperty.Register("LigaturesEnabled", typeof (bool), typeof (MainEditorMenu));

        private static readonly DependencyProperty CapitalizationTypeProperty =
            DependencyProperty.Register("CapitalizationType", typeof (Pro.Text.CapitalizationType), typeof (MainEditorMenu));

        private static readonly DependencyProperty ParagraphAlignmentProperty =
            DependencyProperty.Register("ParagraphAlignment", typeof (Pro.Text.ParagraphAlignment), typeof (MainEditorMenu));

        private static readonly DependencyProperty DocumentAlignmentProperty =
            DependencyProperty.Register("DocumentAlignment", typeof(Pro.Text.DocumentAlignment), typeof(MainEditorMenu));


        public MainEditorMenu()
        {
            this.InitializeComponent();
            // The handler detaches from the previous context itself, so one subscription here
            // covers every later DataContext change.
            this.DataContextChanged += this.MenuLayout_DataContextChanged;
        }

        private object EditorCommandTarget
        {
            get { return this.GetValue(EditorCommandTargetProperty); }
            set { this.SetValue(EditorCommandTargetProperty, value); }
        }

        private bool LigaturesEnabled
        {
            get { return (bool)this.GetValue(LigaturesEnabledProperty); }
            set { this.SetValue(LigaturesEnabledProperty, value); }
        }

        private Pro.Text.CapitalizationType CapitalizationType
        {
            get { return (Pro.Text.CapitalizationType)this.GetValue(CapitalizationTypeProperty); }
            set { this.SetValue(CapitalizationTypeProperty, value); }
        }

        private Pro.Text.ParagraphAlignment ParagraphAlignment
        {
            get { return (Pro.Text.ParagraphAlignment)this.GetValue(ParagraphAlignmentProperty); }
            set { this.SetValue(ParagraphAlignmentProperty, value); }
        }

        private Pro.Text.DocumentAlignment DocumentAlignment
        {
            get { return (Pro.Text.DocumentAlignment)this.GetValue(DocumentAlignmentProperty); }
            set { this.SetValue(DocumentAlignmentProperty, value); }
        }

        /// <summary>
        /// Unsubscribing the old view model stops stale updates and keeps its event from holding
        /// this menu alive; contexts that are null or not IMenuLayoutVM are skipped.
        /// </summary>
        private void MenuLayout_DataContextChanged(object? sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is IMenuLayoutVM oldMenuLayoutVM)
            {
                oldMenuLayoutVM.PropertyChanged -= this.MenuLayoutVM_PropertyChanged;
            }

            if (e.NewValue is IMenuLayoutVM newMenuLayoutVM)
            {
                newMenuLayoutVM.PropertyChanged += this.MenuLayoutVM_PropertyChanged;
            }
        }

        /// <summary>
        /// Acts only on change notifications, so values already set when a view model is attached
        /// are not read until it raises PropertyChanged again; other property names are ignored.
        /// </summary>
        private void MenuLayoutVM_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is IMenuLayoutVM menuLayout)
            {
                if (e.PropertyName == "EditorCommandTarget")
                {
                    // SetCurrentValue changes the effective value without replacing any binding or
                    // local value source on the property.
                    this.SetCurrentValue(EditorCommandTargetProperty, CommandTargets.FindTarget(menuLayout.EditorCommandTarget));
                }
                else if (e.PropertyName == "EditorTextCommandTarget")
                {
                    // If the target does not resolve to a TextInspector, the existing bindings
                    // stay on the previous inspector.
                    if (CommandTargets.FindTarget(menuLayout.EditorTextCommandTarget) is TextInspector textInspector)
                    {
                        // SetBinding replaces the earlier binding on each property, so every new
                        // inspector takes over all four values.
                        this.SetBinding(LigaturesEnabledProperty, new Binding(nameof(TextInspector.LigaturesEnabled)) { Source = textInspector });
                        this.SetBinding(CapitalizationTypeProperty, new Binding(nameof(TextInspector.Capitalization)) { Source = textInspector });
                        this.SetBinding(ParagraphAlignmentProperty, new Binding(nameof(TextInspector.ParagraphAlignment)) { Source = textInspector });
                        this.SetBinding(DocumentAlignmentProperty, new Binding(nameof(TextInspector.DocumentAlignment)) { Source = textInspector });
                    }
                }
            }
        }
    }
}
