/*
 * Lets the user choose what a text element is linked to from a button's context menu. Bindable
 * dependency properties supply the choices (link types, timers, shape elements) and the current
 * selections, and three command properties receive the user's pick. MenuItem_Click reads the
 * clicked item's data context and sends it to the timer, element or plain link-type command. A
 * nested style selector, installed in the constructor, styles the top-level link-type items by
 * whether they are Timer, Element or another type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DO = ProPresenter.DO;
using Pro.UI.Components;
using Pro.UI.Utility;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    /// <summary>
    /// Interaction logic for LinkedTextTypeSelector.xaml
    /// </summary>
    public partial class LinkedTextTypeSelector : UserControl
    {
        /// <summary>
        /// Registered without metadata, so it defaults to the enum's zero value and has no change
        /// callback; it is only stored for bindings.
        /// </summary>
        public static readonly DependencyProperty LinkedTextTypeProperty = DependencyProperty.Register("LinkedTextType", typeof(DO.Slide.Links.LinkedTextType), typeof(LinkedTextTypeSelector));
        public DO.Slide.Links.LinkedTextType LinkedTextType
        {
            get { return (DO.Slide.Links.LinkedTextType)GetValue(LinkedTextTypeProperty); }
            set { SetValue(LinkedTextTypeProperty, value); }
        }

        /// <summary>
        /// Holds the top-level menu entries; the style selector picks a per-type style only for the
        /// LinkedTextType values among them.
        /// </summary>
        public static readonly DependencyProperty AvailableLinkedTextTypesProperty = DependencyProperty.Register("AvailableLinkedTextTypes", typeof(CompositeCollection), typeof(LinkedTextTypeSelector));
        public CompositeCollection AvailableLinkedTextTypes
        {
            get { return (CompositeCollection)GetValue(AvailableLinkedTextTypesProperty); }
            set { SetValue(AvailableLinkedTextTypesProperty, value); }
        }

        /// <summary>
        /// Menu items whose data context is a ClosedBezierPath are sent to ElementTextLinkCommand
        /// when clicked.
        /// </summary>
        public static readonly DependencyProperty AvailableElementsCollectionProperty = DependencyProperty.Register("AvailableElementsCollection", typeof(IEnumerable<DO.Slide.Custom.Elements.ClosedBezierPath>), typeof(LinkedTextTypeSelector));
        public IEnumerable<DO.Slide.Custom.Elements.ClosedBezierPath> AvailableElementsCollection
        {
            get { return (IEnumerable<DO.Slide.Custom.Elements.ClosedBezierPath>)GetValue(AvailableElementsCollectionProperty); }
            set { SetValue(AvailableElementsCollectionProperty, value); }
        }

        /// <summary>
        /// Menu items whose data context is a TimerData go to TimerTextLinkCommand rather than
        /// TextLinkCommand.
        /// </summary>
        public static readonly DependencyProperty AvailableTimerCollectionProperty = DependencyProperty.Register("AvailableTimerCollection", typeof(DO.Timer.TimerCollection), typeof(LinkedTextTypeSelector));
        public DO.Timer.TimerCollection AvailableTimerCollection
        {
            get { return (DO.Timer.TimerCollection)GetValue(AvailableTimerCollectionProperty); }
            set { SetValue(AvailableTimerCollectionProperty, value); }
        }

        public static readonly DependencyProperty SlideTargetSourceModeProperty = DependencyProperty.Register("SlideTargetSourceMode", typeof(DO.Slide.Links.SlideTargetSourceMode), typeof(LinkedTextTypeSelector));
        public DO.Slide.Links.SlideTargetSourceMode SlideTargetSourceMode
        {
            get { return (DO.Slide.Links.SlideTargetSourceMode)GetValue(SlideTargetSourceModeProperty); }
            set { SetValue(SlideTargetSourceModeProperty, value); }
        }

        public static readonly DependencyProperty SlideTextSourceModeProperty = DependencyProperty.Register("SlideTextSourceMode", typeof(DO.Slide.Links.SlideTextSourceMode), typeof(LinkedTextTypeSelector));
        public DO.Slide.Links.SlideTextSourceMode SlideTextSourceMode
        {
            get { return (DO.Slide.Links.SlideTextSourceMode)GetValue(SlideTextSourceModeProperty); }
            set { SetValue(SlideTextSourceModeProperty, value); }
        }

        /// <summary>
        /// Registered with the non-generic ICommand type while the wrapper casts to
        /// ICommand&lt;TimerData&gt;, so a bound value must implement the generic interface for the
        /// getter's cast to succeed.
        /// </summary>
        public static readonly DependencyProperty TimerTextLinkCommandProperty = DependencyProperty.Register("TimerTextLinkCommand", typeof(System.Windows.Input.ICommand), typeof(LinkedTextTypeSelector));
        public ICommand<DO.Timer.TimerData> TimerTextLinkCommand
        {
            get { return (ICommand<DO.Timer.TimerData>)GetValue(TimerTextLinkCommandProperty); }
            set { SetValue(TimerTextLinkCommandProperty, value); }
        }

        public static readonly DependencyProperty ElementTextLinkCommandProperty = DependencyProperty.Register("ElementTextLinkCommand", typeof(ICommand<DO.Slide.Custom.Elements.ClosedBezierPath>), typeof(LinkedTextTypeSelector));
        public ICommand<DO.Slide.Custom.Elements.ClosedBezierPath> ElementTextLinkCommand
        {
            get { return (ICommand<DO.Slide.Custom.Elements.ClosedBezierPath>)GetValue(ElementTextLinkCommandProperty); }
            set { SetValue(ElementTextLinkCommandProperty, value); }
        }

        /// <summary>
        /// Receives link types chosen directly from the menu; Element is never sent here, but Timer
        /// is when the clicked item's data context is the Timer value itself.
        /// </summary>
        public static readonly DependencyProperty TextLinkCommandProperty = DependencyProperty.Register("TextLinkCommand", typeof(ICommand<DO.Slide.Links.LinkedTextType>), typeof(LinkedTextTypeSelector));
        public ICommand<DO.Slide.Links.LinkedTextType> TextLinkCommand
        {
            get { return (ICommand<DO.Slide.Links.LinkedTextType>)GetValue(TextLinkCommandProperty); }
            set { SetValue(TextLinkCommandProperty, value); }
        }

        /// <summary>
        /// The current timer and element link selections, exposed only for binding; this
        /// code-behind never reads or writes them.
        /// </summary>
        public static readonly DependencyProperty SelectedTimerTextLinkProperty = DependencyProperty.Register("SelectedTimerTextLink", typeof(DO.Slide.Links.TimerLinkedObject), typeof(LinkedTextTypeSelector));
        public DO.Slide.Links.TimerLinkedObject SelectedTimerTextLink
        {
            get { return (DO.Slide.Links.TimerLinkedObject)GetValue(SelectedTimerTextLinkProperty); }
            set { SetValue(SelectedTimerTextLinkProperty, value); }
        }

        public static readonly DependencyProperty SelectedElementTextLinkProperty = DependencyProperty.Register("SelectedElementTextLink", typeof(DO.Slide.Links.ElementTextLinkedObject), typeof(LinkedTextTypeSelector));
        public DO.Slide.Links.ElementTextLinkedObject SelectedElementTextLink
        {
            get { return (DO.Slide.Links.ElementTextLinkedObject)GetValue(SelectedElementTextLinkProperty); }
            set { SetValue(SelectedElementTextLinkProperty, value); }
        }

        public LinkedTextTypeSelector()
        {
            InitializeComponent();
            // InitializeComponent must run first, since it creates LinkedTextTypeSelectorButton
            // and loads Resources; the button's ContextMenu must already exist here. Passing the
            // control's own Resources lets the selector resolve the style keys defined on this
            // control.
            LinkedTextTypeSelectorButton.ContextMenu.ItemContainerStyleSelector = new LinkedTextTypeStyleSelector(Resources);
        }

        /// <summary>
        /// Handles clicks from every menu level. The checks run in order: TimerData first, then any
        /// LinkedTextType except Element, then ClosedBezierPath. A click on the Element entry
        /// itself therefore invokes nothing, and an unset command is skipped by the
        /// null-conditional call.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // OriginalSource is the innermost element clicked, and its DataContext is the menu
            // item data it was generated for.
            var dataContext = (e.OriginalSource as FrameworkElement).DataContext;
            if (dataContext is DO.Timer.TimerData itemTimer)
            {
                TimerTextLinkCommand?.Invoke(itemTimer);
            }
            else if (dataContext is DO.Slide.Links.LinkedTextType sourceType && sourceType != DO.Slide.Links.LinkedTextType.Element)
            {
                TextLinkCommand?.Invoke(sourceType);
            }
            else if (dataContext is DO.Slide.Custom.Elements.ClosedBezierPath textElement)
            {
                ElementTextLinkCommand?.Invoke(textElement);
            }
        }

        /// <summary>
        /// Chooses container styles for the context menu's items by key from the dictionary given
        /// in its constructor.
        /// </summary>
        class LinkedTextTypeStyleSelector : StyleSelector
        {
            private const string ParentOnlyStyle = "ParentOnlyStyle";
            private const string TimerStyle = "TimerStyle";
            private const string ElementStyle = "ElementStyle";

            /// <summary>
            /// The owning control's resource dictionary, looked up by key on every SelectStyle
            /// call.
            /// </summary>
            private readonly ResourceDictionary _resources;
            public LinkedTextTypeStyleSelector(ResourceDictionary resources)
            {
                this._resources = resources;
            }

            public override Style SelectStyle(object item, DependencyObject container)
            {
                // Example: a LinkedTextType other than Timer or Element gets ParentOnlyStyle,
                // while Timer and Element get their own styles in the next branches.
                if (item is DO.Slide.Links.LinkedTextType && (DO.Slide.Links.LinkedTextType)item != DO.Slide.Links.LinkedTextType.Timer && (DO.Slide.Links.LinkedTextType)item != DO.Slide.Links.LinkedTextType.Element)
                {
                    return (Style)_resources[ParentOnlyStyle];
                }
                else if (item is DO.Slide.Links.LinkedTextType && (DO.Slide.Links.LinkedTextType)item == DO.Slide.Links.LinkedTextType.Timer)
                {
                    return (Style)_resources[TimerStyle];
                }
                else if (item is DO.Slide.Links.LinkedTextType && (DO.Slide.Links.LinkedTextType)item == DO.Slide.Links.LinkedTextType.Element)
                {
                    return (Style)_resources[ElementStyle];
                }
                // Items that are not LinkedTextType values fall back to the base StyleSelector,
                // which returns null, so their container keeps its default style.
                return base.SelectStyle(item, container);
            }
        }
    }
}
